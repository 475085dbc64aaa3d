namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// Values of DataFieldDto.FieldType. The DAOs match a String (4) field as text and compare the
    /// other types as values.
    /// </summary>
    public static class DataType
    {
        public const int Int = 1;
        public const int String = 4;
        public const int Bool = 5;
    }
}

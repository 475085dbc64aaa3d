namespace Landavio.Store.Common
{
    /// <summary>
    /// Weight units of a scale, by their unit codes (the ids of the tare measure units).
    /// </summary>
    public enum ScaleUnitEnum
    {
        KGM,
        GRM,
        LBR
    }
}

namespace Landavio.Store.Foundation.Enum
{
    /// <summary>
    /// A task's IsEnabled value.
    /// </summary>
    public enum EnbledEnum
    {
        Disabled = 0,
        Enabled = 1
    }
}

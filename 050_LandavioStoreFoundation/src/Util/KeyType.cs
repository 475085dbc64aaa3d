namespace Landavio.Store.Foundation.Util
{
    /// <summary>
    /// What a preset key shows; the values are the display modes the key print reads
    /// (0 name, 1 number, 2 both).
    /// </summary>
    public enum KeyType
    {
        ONLY_NAME = 0,
        ONLY_ID = 1,
        BOTH = 2
    }
}

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// The groups of the system settings tree (ctlSystemSetting), kept as each node's tag.
    /// </summary>
    public enum SettingType
    {
        SystemParam,
        MenuToolConfig,
        ScaleKeyParam,
        ScaleKeyProfessionParam
    }
}

namespace Landavio.Store.Foundation.Domain
{
    /// <summary>
    /// Scale setting categories; a category id is the member's name.
    /// </summary>
    public enum ConfigTypeEnum
    {
        StoreInformation,
        StoreMark,
        ScaleInformation,
        RunningMessage,
        FooterBottomText,
        CommonLabelFormat,
        MarkDown,
        Market,
        Password,
        QrFormat,
        Advertisement,
        PlayList,
        File
    }
}

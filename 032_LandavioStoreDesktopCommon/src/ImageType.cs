/*
 * Declares a plain enumeration of image kinds; with no explicit values, members are numbered from
 * zero in listed order, so New is 0.
 */
namespace Landavio.Store.Desktop.Common
{
    public enum ImageType
    {
        New, Clone, View, Edit, EditSome, Delete, DeleteAll, Send, DelBalance,
        ClearSend, Recover, NotUse, Use, Refresh, ClassManager, PskSet, SelectAll, NoneSelect,
        ExpandAll, CollapseAll, Clear, Search, FilterSort, Zone, Save, FieldSet, Timing, Print, ExportExcel,
        ScaleTypeSet, Import, Export, empty, Show, Hide, btn_OK, User20, Config
    }
}

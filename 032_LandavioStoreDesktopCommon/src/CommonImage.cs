/*
 * Maps each toolbar action kind in ImageType to a PNG icon name and loads it through
 * IconHelper.GetImage. This gives every form one place to look up the image for buttons such as
 * add, edit, delete, filter, import or export. Each case uses its own file name, so changing one
 * icon means editing only its case here. Values without a case fall through to the default and
 * yield null, so callers must cope with a missing image.
 */
using System.Drawing;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.Common
{
    public class CommonImage
    {
        /// <summary>
        /// Returns whatever IconHelper.GetImage gives for the mapped file name. The name is passed
        /// exactly as written here, including its case, so a renamed resource file must be renamed
        /// in the matching case too.
        /// </summary>
        public static Image GetImage(ImageType type)
        {
            switch (type)
            {
                // Each case returns at once, so the order of the cases does not change the result.
                case ImageType.New:
                    return IconHelper.GetImage("add.png");
                case ImageType.Clone:
                    return IconHelper.GetImage("copy.png");
                case ImageType.View:
                    return IconHelper.GetImage("view.png");
                case ImageType.Edit:
                    return IconHelper.GetImage("edit.png");
                case ImageType.EditSome:
                    return IconHelper.GetImage("batch_edit.png");
                case ImageType.Delete:
                    return IconHelper.GetImage("delete.png");
                case ImageType.DeleteAll:
                    return IconHelper.GetImage("delete_all.png");
                case ImageType.Send:
                    return IconHelper.GetImage("send_scale.png");
                case ImageType.DelBalance:
                    return IconHelper.GetImage("delete_scale.png");
                case ImageType.ClearSend:
                    return IconHelper.GetImage("clear_send_scale.png");
                case ImageType.Recover:
                    return IconHelper.GetImage("receive_scale.png");
                case ImageType.NotUse:
                    return IconHelper.GetImage("disable.png");
                case ImageType.Use:
                    return IconHelper.GetImage("enable.png");
                case ImageType.Refresh:
                    return IconHelper.GetImage("refresh.png");
                case ImageType.ClassManager:
                    return IconHelper.GetImage("class_manage.png");
                case ImageType.PskSet:
                    return IconHelper.GetImage("presetkey.png");
                case ImageType.SelectAll:
                    return IconHelper.GetImage("select_all.png");
                case ImageType.NoneSelect:
                    return IconHelper.GetImage("select_none.png");
                case ImageType.ExpandAll:
                    return IconHelper.GetImage("unfold_all.png");
                case ImageType.CollapseAll:
                    return IconHelper.GetImage("fold.png");
                case ImageType.Clear:
                    return IconHelper.GetImage("clear_filter.png");
                case ImageType.Search:
                    return IconHelper.GetImage("filter.png");
                case ImageType.FilterSort:
                    return IconHelper.GetImage("adv_filter.png");
                case ImageType.Zone:
                    return IconHelper.GetImage("zone.png");
                case ImageType.Save:
                    return IconHelper.GetImage("save.png");
                case ImageType.FieldSet:
                    return IconHelper.GetImage("available_fields.png");
                case ImageType.Timing:
                    return IconHelper.GetImage("timing.png");
                case ImageType.Print:
                    return IconHelper.GetImage("print.png");
                case ImageType.ExportExcel:
                    return IconHelper.GetImage("exportExcel.png");
                case ImageType.ScaleTypeSet:
                    return IconHelper.GetImage("scaleTypeSet.png");
                case ImageType.Import:
                    return IconHelper.GetImage("leading_in.png");
                case ImageType.Export:
                    return IconHelper.GetImage("export.png");
                // The member named empty still maps to a real file, so asking for it yields an
                // image, unlike an unmapped value.
                case ImageType.empty:
                    return IconHelper.GetImage("emptyImg.png");
                case ImageType.Show:
                    return IconHelper.GetImage("show.png");
                case ImageType.Hide:
                    return IconHelper.GetImage("hide.png");
                // Any ImageType value without a case here, including one added to the enum later,
                // returns null instead of throwing.
                default:
                    return null;
            }
        }

    }
}

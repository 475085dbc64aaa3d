/*
 * Separator choices with implicit values cr=0 through other=6; unlike most enums here, each
 * Description holds a short literal label such as CRLF or TAB rather than a lowercase underscore
 * key.
 */
using Landavio.Store.Common.ResourceLib;
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum BarcodeTypeSepratorSelectEnum
    {
        [DescriptionAttribute("CR")]
        cr,
        [DescriptionAttribute("CRLF")]
        crlf,
        [DescriptionAttribute("LF")]
        lf,
        [DescriptionAttribute("LFCR")]
        lfcr,
        [DescriptionAttribute("TAB")]
        tab,
        [DescriptionAttribute("SPACE")]
        space,
        [DescriptionAttribute("other")]
        other
    }
}

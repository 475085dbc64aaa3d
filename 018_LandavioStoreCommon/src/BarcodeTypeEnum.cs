/*
 * Two barcode type choices, Index=0 and BarcodeFormat=1, each carrying a key string in its
 * Description attribute.
 */
using Landavio.Store.Common.ResourceLib;
using System;
using System.ComponentModel;


namespace Landavio.Store.Common
{
    public enum BarcodeTypeEnum
    {
        [DescriptionAttribute("ui_barcode_format_index")]
        Index,
        [DescriptionAttribute("ui_fields_barcode_format")]
        BarcodeFormat
    }
}

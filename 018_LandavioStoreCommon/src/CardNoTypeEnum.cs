/*
 * Whether a card number is taken as text (String=0) or as digits (Integer=1), each with a
 * Description key.
 */
using System;
using System.ComponentModel;
using Landavio.Store.Common.ResourceLib;


namespace Landavio.Store.Common
{
    public enum CardNoTypeEnum
    {
        [DescriptionAttribute("ui_settings_enum_sas_string")]
        String,
        [DescriptionAttribute("ui_settings_enum_sas_digital")]
        Integer
    }
}

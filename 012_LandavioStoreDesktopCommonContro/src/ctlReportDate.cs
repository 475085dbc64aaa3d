/*
 * Trade-time variant of the date-and-range control, which GetSearchCtl uses for the
 * REPORT.TradeTime field. After the base setup it switches both CalcEdit ends to whole-number
 * input, enables them and relabels the begin side.
 */
using System;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Domain.Helper;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// tradetime
    /// </summary>
    public class ctlReportDate : ctlDateAndAreaDate
    {

        public override void SetTag(DataFields dataFields, string format)
        {
            base.SetTag(dataFields, format);

            ((DevExpress.XtraEditors.CalcEdit)txtAreaBegin).Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.CalcEdit)txtAreaEnd).Properties.IsFloatValue = false;

            ((DevExpress.XtraEditors.CalcEdit)txtAreaBegin).Enabled = true;
            ((DevExpress.XtraEditors.CalcEdit)txtAreaEnd).Enabled = true;
            // Only the text before the first colon of the translated string is used; if it has no
            // colon, the whole text is used.
            string[] strs= LanguageTranslate.GetText("PM_Caption_endtime").Split(new char[]{':'});
            lblBegin.Text = strs[0];
        }
    }
}

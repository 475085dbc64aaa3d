/*
 * Sets up the edit form's TraceNo box on load according to the TraceIndexType setting. A value of
 * 1 makes it a numeric box initialized from the field's validation info; any other value,
 * including a missing or unparsable setting, makes it a free-text box limited to 50 characters.
 */
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using System;
using System.Collections.Generic;
namespace Landavio.Store.Desktop.TraceInfoModule
{
    public class ctlNewTraceInfo : ctlBaseNewEdit
    {
        private DataFields df;

        #region 控件对象

        //流水号
        private MyTextBox txtTraceNo;

        #endregion

        #region 构造函数
        public ctlNewTraceInfo()
        {
            // The box is set up on each Load event, not in the constructor.
            this.Load += ctlNewTraceInfo_Load;
        }
        #endregion

        #region 窗体加载

        void ctlNewTraceInfo_Load(object sender, EventArgs e)
        {
            InitTrace();
        }

        #endregion

        #region 设置流水号规则

        private void InitTrace()
        {
            // Stays 0 when the setting is absent or TryParse fails, and 0 selects the text branch.
            int traceIndexType = 0;
            List<ScaleKeyConfig> listKeyConfig = CommonControl.MyModule.Instance.LoadAllScaleKeyConfig(0);
            if (listKeyConfig != null && listKeyConfig.Count > 0)
            {
                foreach (ScaleKeyConfig mycon in listKeyConfig)
                {
                    if (mycon.Id == "TraceIndexType")
                    {
                        // Only the first config entry with this Id is read.
                        int.TryParse(mycon.ConfigValue, out traceIndexType);
                        break;
                    }
                }
            }

            if (traceIndexType == 1)//是整数
            {
                var ctl = GetCtlByName("TraceNo");
                if (ctl == null)
                {
                    return;
                }
                txtTraceNo = ctl as MyTextBox;
                // The control's Tag carries the field definition whose validation info sets up the
                // numeric box.
                df = ctl.Tag as DataFields;
                if (txtTraceNo == null)
                {
                    return;
                }

                txtTraceNo.Init(df.ValidationInfo);
                txtTraceNo.IsNumber = true;
            }
            else
            {
                var ctl = GetCtlByName("TraceNo");
                if (ctl == null)
                {
                    return;
                }
                txtTraceNo = ctl as MyTextBox;
                if (txtTraceNo == null)
                {
                    return;
                }
                txtTraceNo.IsNumber = false;
                // Fixed 50-character limit; the hint text is built from the same "50".
                txtTraceNo.Properties.MaxLength = 50;
                txtTraceNo.SetShowText(CommonMethods.GetTxtShowText("50"));
            }   
        }

        #endregion
    }
}

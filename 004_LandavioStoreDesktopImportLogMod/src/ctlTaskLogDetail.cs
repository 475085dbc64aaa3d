/*
 * Read-only dialog body that loads one import log by id through MyModule and shows the note text
 * that ImportHelper builds from it.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.ImportLogModule {
    public partial class ctlTaskLogDetail : XtraUserControl {
        public ctlTaskLogDetail() {
            InitializeComponent();
            //初始化国际化
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnCancel.Click += new EventHandler(btnCancel_Click);        

        }
        public void FillData(string id) {
           var importLog = MyModule.Instance.LoadImportLogDetail(id);
            string errText = ImportHelper.GetImportLogNote(importLog);
           // An empty note leaves the memo as it is.
           if (string.IsNullOrEmpty(errText)) return;
           newMemoEdit1.Text = errText;
           // Putting the caret near the end and scrolling to it shows the last part of a long
           // note.
           newMemoEdit1.SelectionStart = this.newMemoEdit1.Text.Length - 1;
           newMemoEdit1.ScrollToCaret();
        }

        #region 退出操做与保存验证
        void btnCancel_Click(object sender, EventArgs e) {//关闭窗口
            // Closes whichever form hosts this control, such as the dialog from ViewLog.
            FindForm().Close();
        }
        #endregion

    }
}

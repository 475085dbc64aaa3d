/*
 * A read-only memo box that fills the control and shows whatever text SetText is given, over the
 * shared form background colour.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    public partial class ctlExportInfo : DevExpress.XtraEditors.XtraUserControl
    {
        public ctlExportInfo()
        {
            InitializeComponent();
            this.BackColor = CommonMethods.FormBackColor;
        }
        public void SetText(String text)
        {
            this.newMemoEdit1.Text = text;
        }
    }
}

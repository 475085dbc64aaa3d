/*
 * Dialog body that lists the given page types in a drop-down and returns the chosen one. OK closes
 * the dialog with OK only while an item is selected.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    /// <summary>
    /// Picks the page type of a new fresh-base keyboard tab among the types not yet shown.
    /// </summary>
    public class ctlNewFreshbaseType : XtraUserControl
    {
        private ComboBoxEdit cbeType;
        private MyButton btnOK;
        private MyButton btnCancel;

        public ctlNewFreshbaseType()
        {
            InitializeComponent();
            // Typing is turned off, so the selection can only be one of the listed items.
            cbeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnOK.Click += (s, e) =>
            {
                if (cbeType.SelectedItem != null)
                {
                    FindForm().DialogResult = DialogResult.OK;
                }
            };
            btnCancel.Click += (s, e) => FindForm().Close();
        }

        public void Init(List<PageTypeData> lstPageData)
        {
            // Clearing first lets Init be called again with a new list.
            cbeType.Properties.Items.Clear();
            foreach (PageTypeData ptd in lstPageData)
            {
                cbeType.Properties.Items.Add(ptd);
            }
            // The first type is preselected. An empty list selects nothing, so OK does nothing and
            // GetValue returns null.
            if (lstPageData.Count > 0)
            {
                cbeType.SelectedIndex = 0;
            }
        }

        public PageTypeData GetValue()
        {
            return cbeType.SelectedItem as PageTypeData;
        }

        private void InitializeComponent()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            cbeType = new ComboBoxEdit();
            btnOK = new MyButton();
            btnCancel = new MyButton();
            SuspendLayout();
            table.ColumnCount = 1;
            table.RowCount = 2;
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            table.Dock = DockStyle.Fill;
            table.Controls.Add(cbeType, 0, 0);
            table.Controls.Add(buttons, 0, 1);
            cbeType.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Fill;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(table);
            Name = "ctlNewFreshbaseType";
            Size = new System.Drawing.Size(270, 90);
            ResumeLayout(false);
        }
    }
}

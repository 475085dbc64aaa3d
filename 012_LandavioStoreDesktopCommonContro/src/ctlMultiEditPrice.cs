/*
 * An ICommonCtl editor whose SetValue, SetDefaultValue and CheckMust do nothing, and whose
 * GetValue reports only whether a value was typed. It starts on the set method, and for display it
 * joins the method and the value into one text.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The price editor of a multi-edit: add to each price, multiply it, or set it
    /// (cbePriceMethod in the order of OperatorCharacter, then "set"), by the value in txtISplit.
    /// The multi-edit reads both directly.
    /// </summary>
    public class ctlMultiEditPrice : XtraUserControl, ICommonCtl
    {
        public ComboBoxEdit cbePriceMethod;
        public NewTextBox txtISplit;

        public ctlMultiEditPrice(DataFields dataFields)
        {
            InitializeComponent();
            cbePriceMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbePriceMethod.Properties.Items.AddRange(new object[] { LanguageTranslate.GetText("ui_common_price_add"),
                LanguageTranslate.GetText("ui_common_price_multiply"), LanguageTranslate.GetText("ui_common_price_set") });
            // Index 2 is the set method, the third item added above.
            cbePriceMethod.SelectedIndex = 2;
            txtISplit.IsNegative = true;
            txtISplit.SetDecimalPlace(3, 10);
            SetTag(dataFields);
        }

        public void CheckMust(bool isMust)
        {
        }

        public void SetValue(object obj)
        {
        }

        public void SetDefaultValue()
        {
        }

        /// <summary>
        /// obj is left as passed. The result is true as soon as any text is in the value box.
        /// </summary>
        public bool GetValue(ref object obj)
        {
            return !string.IsNullOrEmpty(txtISplit.Text);
        }

        public void SetReadOnly(bool isReadOnly)
        {
            cbePriceMethod.Properties.ReadOnly = isReadOnly;
            txtISplit.Properties.ReadOnly = isReadOnly;
        }

        public int GetCtlHeight()
        {
            return 28;
        }

        public void SetFocus()
        {
            txtISplit.Focus();
        }

        public bool GetSingleValue(string fieldName, ref object value)
        {
            value = txtISplit.Text;
            return !string.IsNullOrEmpty(txtISplit.Text);
        }

        public bool GetTextValue(ref string value)
        {
            // With 1.5 typed this gives the method text followed by " 1.5". It returns true even
            // when the value box is empty.
            value = cbePriceMethod.Text + " " + txtISplit.Text;
            return true;
        }

        public void SetSingleValue(object obj)
        {
            txtISplit.Text = obj == null ? "" : obj.ToString();
        }

        public void SetTag(DataFields dataFields)
        {
            this.Tag = dataFields;
        }

        public int GetSpanRowCount()
        {
            return 1;
        }

        /// <summary>
        /// txtISplit is added before cbePriceMethod. Docking handles the last-added control first,
        /// so the combo takes its 90 pixels on the left and the text box fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbePriceMethod = new ComboBoxEdit();
            this.txtISplit = new NewTextBox();
            this.SuspendLayout();
            this.cbePriceMethod.Dock = DockStyle.Left;
            this.cbePriceMethod.Width = 90;
            this.cbePriceMethod.Name = "cbePriceMethod";
            this.txtISplit.Dock = DockStyle.Fill;
            this.txtISplit.Name = "txtISplit";
            this.Controls.Add(this.txtISplit);
            this.Controls.Add(this.cbePriceMethod);
            this.Name = "ctlMultiEditPrice";
            this.Size = new Size(250, 26);
            this.ResumeLayout(false);
        }
    }
}

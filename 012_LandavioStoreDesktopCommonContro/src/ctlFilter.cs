using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Field filter dialog body: the child lists the fields with a check box each (shown or not),
    /// and OK keeps the choice. Subclasses add their own checks through Checking, SelfChecing and
    /// m_IsOk.
    /// </summary>
    public class ctlFilter : ctlBaseDialog
    {
        public ctlFilter()
        {
            this.Name = "ctlFilter";
        }

        public ctlFilterChild ctlFilterChild1;

        /// <summary>
        /// A subclass's own OK handler, attached before Init, clears this to keep the dialog open;
        /// the base OK handler then sets it back and stops.
        /// </summary>
        protected bool m_IsOk = true;
        private List<DataFields> m_lstResult;
        private ctlBaseView1 m_ctlBaseView1;

        public void Init(List<DataFields> lstDataFields, ctlBaseView1 ctlView)
        {
            m_ctlBaseView1 = ctlView;
            Init(lstDataFields);
        }

        public void Init(List<DataFields> lstDataFields)
        {
            ctlFilterChild1 = new ctlFilterChild(GetFolderNo(m_ctlBaseView1));
            AddChild(ctlFilterChild1);
            ctlFilterChild1.Init(lstDataFields);

            checkEdit1.Text = CommonText.GetCommonText(TextType.SelectAll);
            checkEdit1.Checked = ctlFilterChild1.IsAllSelect();

            this.Load += new EventHandler(ctlFilter_Load);
            btnOK.Click += new EventHandler(btnOK_Click);
            checkEdit1.Click += new EventHandler(checkEdit1_Click);
            ctlFilterChild1.CheckChanged += new EventHandler(ctlFilterChild1_CheckChanged);
        }

        /// <summary>
        /// The fields as the user left them; null until OK was accepted.
        /// </summary>
        public List<DataFields> GetValue()
        {
            return m_lstResult;
        }

        public Control GetCtlByName(string columnName)
        {
            return ctlFilterChild1.FindCtrByColumnName(columnName);
        }

        public virtual bool Checking()
        {
            return true;
        }

        public virtual bool SelfChecing(out string errText)
        {
            errText = "";
            return true;
        }

        private void ctlFilter_Load(object sender, EventArgs e)
        {
            CommonCtlHelper.SetFrmHeight(ctlFilterChild1.GetHeight(), this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!m_IsOk)
            {
                m_IsOk = true;
                return;
            }
            if (!Checking())
            {
                return;
            }
            string errText;
            if (!SelfChecing(out errText))
            {
                XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            m_lstResult = ctlFilterChild1.GetValue();
            if (m_lstResult == null)
            {
                return;
            }
            CloseDialog(DialogResult.OK);
        }

        private void checkEdit1_Click(object sender, EventArgs e)
        {
            ctlFilterChild1.SetCheckAll(checkEdit1.Checked);
        }

        private void ctlFilterChild1_CheckChanged(object sender, EventArgs e)
        {
            checkEdit1.Checked = ctlFilterChild1.IsAllSelect();
        }
    }
}

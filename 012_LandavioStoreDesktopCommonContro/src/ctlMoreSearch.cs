using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// "More conditions" dialog body: the child lists the searchable fields with a check box and
    /// an editor each, and OK returns the ticked conditions. Subclasses hook InitCtl, which runs
    /// after select-all changes the checks.
    /// </summary>
    public class ctlMoreSearch : ctlBaseDialog
    {
        public ctlMoreSearch()
        {
            this.Name = "ctlMoreSearch";
        }

        public ctlMoreSearchChild ctlMoreSearchChild1;

        private List<DataFieldDto> m_lstResult;
        private List<DataFieldDto> m_lstValue;

        public void Init(List<DataFields> lstDataFields, ctlBaseView1 ctlView)
        {
            ctlMoreSearchChild1 = new ctlMoreSearchChild(GetFolderNo(ctlView));
            AddChild(ctlMoreSearchChild1);
            ctlMoreSearchChild1.Init(lstDataFields);

            checkEdit1.Text = CommonText.GetCommonText(TextType.SelectAll);

            this.Load += new EventHandler(ctlMoreSearch_Load);
            btnOK.Click += new EventHandler(btnOK_Click);
            checkEdit1.Click += new EventHandler(checkEdit1_Click);
            ctlMoreSearchChild1.CheckChanged += new EventHandler(ctlMoreSearchChild1_CheckChanged);
        }

        /// <summary>
        /// The conditions to show again; they are filled in when the dialog loads.
        /// </summary>
        public void SetValue(List<DataFieldDto> lst)
        {
            m_lstValue = lst;
        }

        /// <summary>
        /// The ticked conditions; null until OK was accepted.
        /// </summary>
        public List<DataFieldDto> GetValue()
        {
            return m_lstResult;
        }

        public Control FindCtrByColumnName(string columnName)
        {
            return ctlMoreSearchChild1.FindCtrByColumnName(columnName);
        }

        /// <summary>
        /// Hook called after select-all changes the checks.
        /// </summary>
        public virtual void InitCtl()
        {
        }

        private void ctlMoreSearch_Load(object sender, EventArgs e)
        {
            if (m_lstValue != null)
            {
                ctlMoreSearchChild1.SetValue(m_lstValue);
            }
            checkEdit1.Checked = ctlMoreSearchChild1.IsAllSelect();
            CommonCtlHelper.SetFrmHeight(ctlMoreSearchChild1.GetHeight(), this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_lstResult = ctlMoreSearchChild1.GetValue();
            if (m_lstResult == null)
            {
                return;
            }
            CloseDialog(DialogResult.OK);
        }

        private void checkEdit1_Click(object sender, EventArgs e)
        {
            ctlMoreSearchChild1.SetCheckAll(checkEdit1.Checked);
            InitCtl();
        }

        private void ctlMoreSearchChild1_CheckChanged(object sender, EventArgs e)
        {
            checkEdit1.Checked = ctlMoreSearchChild1.IsAllSelect();
        }
    }
}

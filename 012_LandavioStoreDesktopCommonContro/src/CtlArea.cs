/*
 * Shows a from/to range as two text boxes with a "~" between them, and turns them into a range
 * pair for a DataFieldDto. SetTag must run first: it stores the DataFields whose FieldName and
 * ValidationInfo both boxes use. Checking validates each non-empty box on its own, then compares
 * the two as decimals. GetValue runs Checking, then writes the parsed values into DataValueFrom
 * and DataValueTo. SetFocus moves to whichever box Checking last marked as failing.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain;
using Landavio.Store.Service;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using Landavio.Store.Domain.Business;
using System.Linq;
using log4net;
using DevExpress.Utils;
using Landavio.Store.Desktop.CommonControl;

namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlArea : DevExpress.XtraEditors.XtraUserControl, ICommonCtl
    {
        /// <summary>
        /// Set by SetTag; Checking and GetValue read its FieldName, so SetTag has to be called
        /// before either of them.
        /// </summary>
        private DataFields m_dataFields;
        public ctlArea()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Holds the box that failed the last Checking call, or null after a pass; SetFocus reads
        /// it.
        /// </summary>
        private MyTextBox m_errorCtl;

        //检查
        public bool Checking()
        {
            // Clears tips left by an earlier run so that a box the user has corrected no longer
            // shows its old message.
            ErrorNote.ShowTip(myTextBox1, "");
            ErrorNote.ShowTip(myTextBox2, "");

            m_errorCtl = null;

            object value1 = null;
            // An empty box is not validated, so a blank side is accepted and later yields null.
            if (!string.IsNullOrEmpty(myTextBox1.Text) && !myTextBox1.GetSingleValue(m_dataFields.FieldName, ref value1))
            {
                m_errorCtl = myTextBox1;
                return false;
            }

            object value2 = null;
            if (!string.IsNullOrEmpty(myTextBox2.Text) && !myTextBox2.GetSingleValue(m_dataFields.FieldName, ref value2))
            {
                m_errorCtl = myTextBox2;
                return false;
            }

            //如果两个栏位都有值，检查大小
            if (!string.IsNullOrEmpty(myTextBox1.Text) && !string.IsNullOrEmpty(myTextBox2.Text))
            {
                // A value that does not parse stays at 0, so two non-numeric values compare as 0
                // and 0 and pass.
                decimal from = 0;
                decimal to = 0;
                decimal.TryParse(value1.ToString(), out from);
                decimal.TryParse(value2.ToString(), out to);

                // For example, 10 in the first box and 5 in the second gives 10 > 5, so the second
                // box is marked and gets the tip.
                if (from > to)
                {
                    m_errorCtl = myTextBox2;
                    ErrorNote.ShowTip(myTextBox2, LanguageTranslate.GetText("message_error_from_gt_to"));
                    return false;
                }
                else
                {
                    ErrorNote.ShowTip(myTextBox2, "");
                }
            }
            
            return true;
        }

        //设置控件值
        public void SetValue(object obj)
        {
            DataFieldDto dataFieldDto = obj as DataFieldDto;
            // Null ends show as empty boxes, which GetValue then turns back into null.
            this.myTextBox1.Text = dataFieldDto.DataValueFrom == null ? "" : dataFieldDto.DataValueFrom.ToString();
            this.myTextBox2.Text = dataFieldDto.DataValueTo == null ? "" : dataFieldDto.DataValueTo.ToString();
        }

        public void SetDefaultValue()
        {
        }

        //获得控件值
        public bool GetValue(ref object obj)
        {
            // Checking's parsed values are locals and are not kept, so each non-empty box is
            // parsed again below.
            if (!Checking()) return false;

            object value1 = null;
            object value2 = null;
            if (!string.IsNullOrEmpty(myTextBox1.Text))
            {
                myTextBox1.GetSingleValue(m_dataFields.FieldName, ref value1);
            }
            if (!string.IsNullOrEmpty(myTextBox2.Text))
            {
                myTextBox2.GetSingleValue(m_dataFields.FieldName, ref value2);
            }


            // Any other kind of obj is left unchanged, and the call still reports success.
            if (obj is DataFieldDto)
            {
                DataFieldDto dataFieldDto = obj as DataFieldDto;
                dataFieldDto.DataValueFrom = value1;
                dataFieldDto.DataValueTo = value2;
                return true;
            }
            return true;
        }

        //设置ReadOnly
        public void SetReadOnly(bool isReadOnly)
        {
            myTextBox1.Properties.ReadOnly = isReadOnly;
            myTextBox2.Properties.ReadOnly = isReadOnly;
        }

        //获得控件的高度
        public int GetCtlHeight()
        {
            // Used by ctlFilterChild as the absolute row height, the same 28 it uses for rows
            // without a value control.
            return 28;
        }

        //光标移到控件
        public void SetFocus()
        {
            // Relies on a failed Checking call having set m_errorCtl first.
            m_errorCtl.Focus();
        }

        public bool GetSingleValue(string fieldName, ref object value)
        {
            return true;
        }

        public void SetSingleValue(object obj)
        {
        }

        //设置必须背景色
        public void CheckMust(bool isMust)
        {
        }

        //设置Tag
        public void SetTag(DataFields dataFields)
        {
            this.m_dataFields = dataFields;
            if (m_dataFields == null)
            {
                return;
            }
            Tag = m_dataFields;
            // Giving the control the field's name lets ctlFilterChild.FindCtrByColumnName find it;
            // the suffixes "1" and "2" keep the inner boxes' names distinct from it.
            Name = m_dataFields.FieldName;

            // Both boxes are set to not-required, so neither gets the required background.
            myTextBox1.CheckMust(false);
            myTextBox1.Init((dataFields.ValidationInfo));

            myTextBox1.Name = dataFields.FieldName + "1";
            myTextBox1.Tag = m_dataFields;

            myTextBox2.Init((dataFields.ValidationInfo));
            myTextBox2.CheckMust(false);
            myTextBox2.Tag = m_dataFields;
            myTextBox2.Name = dataFields.FieldName + "2";
        }

        //得到控件占有的行数
        public int GetSpanRowCount()
        {
            return 1;
        }

        public bool GetTextValue(ref string value)
        {
            return true;
        }

    }
}

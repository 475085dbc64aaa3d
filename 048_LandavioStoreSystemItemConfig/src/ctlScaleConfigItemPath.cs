/*
 * A user control that lets the user pick a parent XML file path and a child XML file path. The two
 * text boxes are read-only, so within this class they change only through their browse buttons.
 * Callers read the chosen paths back with GetPpath and GetCpath.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.SystemItemConfig
{
    public partial class ctlScaleConfigItemPath : XtraUserControl
    {
        public ctlScaleConfigItemPath()
        {
            InitializeComponent();
            // The handlers are wired after InitializeComponent because the buttons do not exist
            // until it runs.
            initEvent();
        }
        /// <summary>
        /// 获取父路径的 值
        /// </summary>
        /// <returns></returns>
        public string GetPpath()
        {
            // Empty until a file is chosen, since the designer starts the box with an empty
            // string.
            return this.txtPfile.Text;
        }
        /// <summary>
        /// 获取子路径的 值
        /// </summary>
        /// <returns></returns>
        public string GetCpath()
        {
            return this.txtCfile.Text;
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void initEvent()
        {
            btnSelectPFile.Click += new EventHandler(btnSelectPFile_Click);
            btnSelectCFile.Click += new EventHandler(btnSelectCFile_Click);
        }

        /// <summary>
        /// 选择 C文件路径 的按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnSelectCFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Filter = @"(*.xml)|*.xml";
            // Cancelling the dialog leaves the previous path unchanged.
            if (ofg.ShowDialog() == DialogResult.OK)
            {
                txtCfile.Text = ofg.FileName;
            }
        }

        void btnSelectPFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Filter = @"(*.xml)|*.xml";
            if (ofg.ShowDialog() == DialogResult.OK)
            {
                txtPfile.Text = ofg.FileName;
            }
        }
    }
}

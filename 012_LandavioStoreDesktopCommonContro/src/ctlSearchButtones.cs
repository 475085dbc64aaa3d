/*
 * Lays out the search bar's buttons and script picker in one row. The buttons are public, so the
 * owning view wires their clicks. The script picker and its save button start hidden and appear
 * only after ShowScript(true). ClearScript and canClear together let the owner skip exactly one
 * clearing of the script name.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The buttons of the top search bar: search, clear, more conditions, and for reports the
    /// saved-script picker with its save button. The owning view handles the clicks.
    /// </summary>
    public class ctlSearchButtones : XtraUserControl
    {
        /// <summary>
        /// When false, the next ClearScript keeps the chosen script once (a load started by
        /// choosing a script); it is set back to true then.
        /// </summary>
        public bool canClear = true;
        private TableLayoutPanel tableLayoutPanel1;
        public MyButton btnSearch;
        public MyButton btnClearSearch;
        public MyButton btnMore;
        public MyButton btnSaveScript;
        public ctlScriptSelect ctlScriptSelect1;

        public ctlSearchButtones()
        {
            InitializeComponent();
            btnSearch.Text = LanguageTranslate.GetText("ui_common_search");
            btnClearSearch.Text = LanguageTranslate.GetText("ui_common_clear");
            btnMore.Text = LanguageTranslate.GetText("ui_common_search_more");
            btnSaveScript.Text = LanguageTranslate.GetText("ui_import_quick_save_script");
            ShowScript(false);
        }

        public void ShowScript(bool isShow)
        {
            ctlScriptSelect1.Visible = isShow;
            btnSaveScript.Visible = isShow;
        }

        /// <summary>
        /// Clears the chosen script's name, unless canClear was turned off for this one load.
        /// </summary>
        public void ClearScript()
        {
            // For example, with canClear set to false and ClearScript called twice, the first call
            // keeps the name and the second clears it.
            if (!canClear)
            {
                canClear = true;
                return;
            }
            ctlScriptSelect1.Text = "";
        }

        /// <summary>
        /// Five auto-sized columns in one row hold, in order, search, clear, more, the script
        /// picker and save.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnSearch = new MyButton();
            this.btnClearSearch = new MyButton();
            this.btnMore = new MyButton();
            this.btnSaveScript = new MyButton();
            this.ctlScriptSelect1 = new ctlScriptSelect();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 5;
            for (int i = 0; i < 5; i++)
            {
                this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            }
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClearSearch, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnMore, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctlScriptSelect1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSaveScript, 4, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // buttons
            // 
            this.btnSearch.Anchor = AnchorStyles.Left;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 24);
            this.btnClearSearch.Anchor = AnchorStyles.Left;
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new Size(75, 24);
            this.btnMore.Anchor = AnchorStyles.Left;
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new Size(75, 24);
            this.btnSaveScript.Anchor = AnchorStyles.Left;
            this.btnSaveScript.Name = "btnSaveScript";
            this.btnSaveScript.Size = new Size(75, 24);
            // 
            // ctlScriptSelect1
            // 
            this.ctlScriptSelect1.Anchor = AnchorStyles.Left;
            this.ctlScriptSelect1.Name = "ctlScriptSelect1";
            this.ctlScriptSelect1.Size = new Size(150, 24);
            // 
            // ctlSearchButtones
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlSearchButtones";
            this.Size = new Size(560, 30);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Builds the data-type page of a USB import from a list of ImportTransType values and reads the
 * user's choices back. Init lays out one row per type in tlpTypes and asks GetEditor for that
 * type's extra editor, which stays disabled until the row's box is checked. Folder pickers are
 * kept per type id in m_folders, where GetFolderNo and Checking find them. The keyboard and
 * configuration editors are single fields reused on every Init. The protected fields let a
 * subclass change the folder source, the type ids it matches, and whether the import-only parts
 * appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The data page of a USB import: one check box per data type, and beside a checked type
    /// what it needs: the data folder, the keyboard name and its scale type, or the scale
    /// configuration type with its region. The export page (ctlExportData) is built the same way.
    /// </summary>
    public class ctlImportUsbData : XtraUserControl
    {
        public MyComboBoxEditEntity cbeeConfigValueType;
        public ctlScaleRegion ctlScaleRegion1;
        /// <summary>
        /// Folder source handed to every folder picker; it is Import unless a subclass sets
        /// another.
        /// </summary>
        protected string m_folderSource = FolderSourceTypeEnum.Import.ToString();
        protected string m_etType = DataTypeEnum.ET.ToString();
        protected string m_pskType = DataTypeEnum.PSK.ToString();
        protected string m_configType = DataTypeEnum.CEEPS.ToString();
        /// <summary>
        /// When false, the clear-before-save box and the keyboard scale type are hidden, and
        /// Checking does not require a scale type.
        /// </summary>
        protected bool m_isImport = true;
        /// <summary>
        /// Each listed type with its check box, in row order, which GetDataTypeList keeps.
        /// </summary>
        private readonly List<KeyValuePair<ImportTransType, CheckEdit>> m_types = new List<KeyValuePair<ImportTransType, CheckEdit>>();
        /// <summary>
        /// Folder pickers by type id, added by GetEditor only for types that have folders.
        /// </summary>
        private readonly Dictionary<string, ctlFolderSelect> m_folders = new Dictionary<string, ctlFolderSelect>();
        private MyComboBoxEditEntity cbePskName;
        private MyComboBoxEditEntity cbePskScaleType;
        private TableLayoutPanel tlpTypes;
        private CheckEdit ceClear;

        public ctlImportUsbData()
        {
            InitializeComponent();
            ceClear.Text = LanguageTranslate.GetText("ui_task_transtype_clear_retrieve");
            cbeeConfigValueType.SelectedIndexChanged += new EventHandler(cbeeConfigValueType_SelectedIndexChanged);
        }

        /// <summary>
        /// Rebuilds everything, so a second call replaces the rows and forgets the earlier folder
        /// pickers; a null list gives an empty table. A row is the editor's height plus 6, or 30
        /// with no editor: an editor 40 high gets a 46-pixel row.
        /// </summary>
        public void Init(List<ImportTransType> lstTypes)
        {
            ceClear.Visible = m_isImport;
            tlpTypes.Controls.Clear();
            tlpTypes.RowStyles.Clear();
            m_types.Clear();
            m_folders.Clear();
            int row = 0;
            foreach (ImportTransType type in lstTypes ?? new List<ImportTransType>())
            {
                CheckEdit ce = new CheckEdit() { Text = type.ToString(), Anchor = AnchorStyles.Left, Width = 180 };
                Control editor = GetEditor(type.Id);
                tlpTypes.RowStyles.Add(new RowStyle(SizeType.Absolute, editor == null ? 30F : editor.Height + 6F));
                tlpTypes.Controls.Add(ce, 0, row);
                if (editor != null)
                {
                    editor.Enabled = false;
                    tlpTypes.Controls.Add(editor, 1, row);
                    // ce and editor are declared inside the loop, so each box toggles only its own
                    // row's editor.
                    ce.CheckedChanged += delegate { editor.Enabled = ce.Checked; };
                }
                m_types.Add(new KeyValuePair<ImportTransType, CheckEdit>(type, ce));
                row++;
            }
            tlpTypes.RowCount = row;
        }

        /// <summary>
        /// The folder content type that a data type's folders are kept under.
        /// </summary>
        private string GetFolderType(string id)
        {
            return id == m_etType ? DataTypeEnum.ET.ToString() : id;
        }

        /// <summary>
        /// Folders are tested first, so a type that has folders gets a picker even if its id
        /// matches the keyboard or configuration id. The keyboard and configuration controls are
        /// the same instances on every call, and WrapEditors re-parents them into a new panel each
        /// time.
        /// </summary>
        private Control GetEditor(string id)
        {
            if (ImportHelper.IsHaveFolder(GetFolderType(id)))
            {
                ctlFolderSelect folder = new ctlFolderSelect() { Width = 300 };
                folder.Init(GetFolderType(id), m_folderSource);
                m_folders[id] = folder;
                return folder;
            }
            if (id == m_pskType)
            {
                cbePskName.Init(TableType.PskKeyboard.ToString(), null, false);
                cbePskScaleType.Init(TableType.PskKeyScaleType.ToString(), null, false);
                cbePskScaleType.Visible = m_isImport;
                // Outside import mode only the name box is wrapped, so the panel is one editor
                // high.
                return WrapEditors(cbePskName, m_isImport ? cbePskScaleType : null);
            }
            if (id == m_configType)
            {
                cbeeConfigValueType.Init(TableType.ConfigValueType.ToString(), null, false);
                return WrapEditors(cbeeConfigValueType, ctlScaleRegion1);
            }
            return null;
        }

        /// <summary>
        /// Stacks one or two editors in a 300-wide panel with a 4-pixel gap: for editors 26 and 40
        /// high, the panel is 70 high and the second starts at y 30.
        /// </summary>
        private static Control WrapEditors(Control first, Control second)
        {
            Panel panel = new Panel() { Width = 300, Height = first.Height + (second == null ? 0 : second.Height + 4) };
            first.Location = new Point(0, 0);
            first.Width = 290;
            panel.Controls.Add(first);
            if (second != null)
            {
                second.Location = new Point(0, first.Height + 4);
                panel.Controls.Add(second);
            }
            return panel;
        }

        void cbeeConfigValueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the region control for the chosen item's scale type id. An empty string is
            // passed when nothing is chosen or the item has no scale type.
            PskKeyboardType type = cbeeConfigValueType.SelectedItem as PskKeyboardType;
            ctlScaleRegion1.Init(type == null || type.ScaleType == null ? "" : type.ScaleType.Id);
        }

        /// <summary>
        /// The checked data types, in their listed order.
        /// </summary>
        public List<ImportTransType> GetDataTypeList()
        {
            return m_types.Where(p => p.Value.Checked).Select(p => p.Key).ToList();
        }

        /// <summary>
        /// The folder number chosen for a data type; -1 when it has none.
        /// </summary>
        public int GetFolderNo(string id)
        {
            ctlFolderSelect folder;
            return m_folders.TryGetValue(id, out folder) ? folder.GetFolderNo() : -1;
        }

        public int GetEtFolderNo()
        {
            return GetFolderNo(m_etType);
        }

        public string GetPskName()
        {
            // Trimmed, so a name made only of spaces counts as empty in Checking.
            return cbePskName.Text.Trim();
        }

        public string GetPskScaleType()
        {
            return cbePskScaleType.GetCurrent();
        }

        public bool IsClearBeforeSave()
        {
            return ceClear.Checked;
        }

        public bool Checking()
        {
            // Clears earlier tips, then checks every ticked type and shows a tip on each failing
            // field, but focuses only the first failure found.
            ErrorNote.ClearAllNotes();
            List<ImportTransType> types = GetDataTypeList();
            Control error = null;
            if (types.Count <= 0)
            {
                ErrorNote.ShowTip(tlpTypes, LanguageTranslate.GetText("ui_common_must"));
                return false;
            }
            foreach (ImportTransType type in types)
            {
                ctlFolderSelect folder;
                // folder.Checking() comes before the error test, so every ticked folder is still
                // checked and can show its own tip after an earlier failure.
                if (m_folders.TryGetValue(type.Id, out folder) && !folder.Checking() && error == null)
                    error = folder;
                if (type.Id == m_pskType && string.IsNullOrEmpty(GetPskName()))
                {
                    ErrorNote.ShowTip(cbePskName, LanguageTranslate.GetText("ui_common_must"));
                    error = error ?? cbePskName;
                }
                if (type.Id == m_pskType && m_isImport && string.IsNullOrEmpty(GetPskScaleType()))
                {
                    ErrorNote.ShowTip(cbePskScaleType, LanguageTranslate.GetText("ui_common_must"));
                    error = error ?? cbePskScaleType;
                }
                // The configuration type counts as chosen only when the selected item is a
                // PskKeyboardType, the same type the region handler reads.
                if (type.Id == m_configType && cbeeConfigValueType.SelectedItem as PskKeyboardType == null)
                {
                    ErrorNote.ShowTip(cbeeConfigValueType, LanguageTranslate.GetText("ui_common_must"));
                    error = error ?? cbeeConfigValueType;
                }
            }
            if (error != null)
            {
                error.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// tlpTypes is added before ceClear, so the check box docks to the bottom first and the
        /// table fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpTypes = new TableLayoutPanel();
            this.ceClear = new CheckEdit();
            this.cbePskName = new MyComboBoxEditEntity();
            this.cbePskScaleType = new MyComboBoxEditEntity();
            this.cbeeConfigValueType = new MyComboBoxEditEntity();
            this.ctlScaleRegion1 = new ctlScaleRegion();
            this.SuspendLayout();
            this.tlpTypes.AutoScroll = true;
            this.tlpTypes.ColumnCount = 2;
            this.tlpTypes.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tlpTypes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpTypes.Dock = DockStyle.Fill;
            this.tlpTypes.Name = "tlpTypes";
            this.ceClear.Dock = DockStyle.Bottom;
            this.ceClear.Name = "ceClear";
            this.cbePskName.Name = "cbePskName";
            this.cbePskScaleType.Name = "cbePskScaleType";
            this.cbePskScaleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeeConfigValueType.Name = "cbeeConfigValueType";
            this.cbeeConfigValueType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctlScaleRegion1.Name = "ctlScaleRegion1";
            this.Controls.Add(this.tlpTypes);
            this.Controls.Add(this.ceClear);
            this.Name = "ctlImportUsbData";
            this.Size = new Size(600, 420);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Three selection-only combo boxes with captions, which Init fills from three table types for the
 * same scale type. The boxes are public, so the owner reads and sets the chosen values on them
 * directly.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The region, LPS/TPS and open market/chain store choices of a scale configuration, listed
    /// for one scale type.
    /// </summary>
    public class ctlScaleRegion : XtraUserControl
    {
        public MyComboBoxEditEntity cbeeRegionInfo;
        public MyComboBoxEditEntity cbeeLpsTps;
        public MyComboBoxEditEntity cbeeOmCs;
        private LabelControl lblRegionInfo;
        private LabelControl lblLpsTps;
        private LabelControl lblOmCs;

        public ctlScaleRegion()
        {
            InitializeComponent();
            lblRegionInfo.Text = LanguageTranslate.GetText("ui_fields_region_info");
            lblLpsTps.Text = LanguageTranslate.GetText("ui_fields_lps_tps");
            lblOmCs.Text = LanguageTranslate.GetText("ui_fields_openmarket_chainstore");
        }

        public void Init(string scaleType)
        {
            // Each box reads its own table type, and the same scale type and false are passed to
            // all three.
            cbeeRegionInfo.Init(TableType.ScaleRegionInfo.ToString(), scaleType, false);
            cbeeLpsTps.Init(TableType.ScaleLpsTps.ToString(), scaleType, false);
            cbeeOmCs.Init(TableType.ScaleOpenMarketChainStore.ToString(), scaleType, false);
        }

        /// <summary>
        /// Stacks the label and box pairs in 28-pixel rows, with each label 4 pixels lower than its
        /// box; for example, the third box sits at y 56 and its label at y 60.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRegionInfo = new LabelControl();
            this.lblLpsTps = new LabelControl();
            this.lblOmCs = new LabelControl();
            this.cbeeRegionInfo = new MyComboBoxEditEntity();
            this.cbeeLpsTps = new MyComboBoxEditEntity();
            this.cbeeOmCs = new MyComboBoxEditEntity();
            this.SuspendLayout();
            LabelControl[] labels = new LabelControl[] { this.lblRegionInfo, this.lblLpsTps, this.lblOmCs };
            MyComboBoxEditEntity[] boxes = new MyComboBoxEditEntity[] { this.cbeeRegionInfo, this.cbeeLpsTps, this.cbeeOmCs };
            for (int i = 0; i < 3; i++)
            {
                labels[i].Location = new Point(0, 4 + i * 28);
                boxes[i].Location = new Point(110, i * 28);
                boxes[i].Size = new Size(180, 24);
                boxes[i].Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            this.Name = "ctlScaleRegion";
            this.Size = new Size(292, 84);
            this.ResumeLayout(false);
        }
    }
}

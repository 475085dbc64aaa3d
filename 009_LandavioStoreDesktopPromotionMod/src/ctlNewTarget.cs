/*
 * Hosts a promotion-target editor: a combo box picks the target type, and a matching child editor
 * (PLU, category, group or sales total) is swapped into the group box. The selection handler
 * creates each editor the first time its index is chosen, and GetValue, FillData and Checking then
 * forward to the editor at the current index. OK and Cancel act on the hosting form, and the
 * form's caller reads the result through GetValue.
 */
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PromotionModule {
	public partial class ctlNewTarget : DevExpress.XtraEditors.XtraUserControl {
		/// <summary>
		/// These four editors stay null until their type is first selected; once made, each is
		/// kept, so entered values survive switching away and back.
		/// </summary>
		private ctlPluTarget ctlPluTarget1;
		private ctlGroupTarget ctlGroupTarget1;
		private ctlCategoryTarget ctlCategoryTarget1;
		private ctlSalesTotalTarget ctlSalesTotalTarget1;

		public ctlNewTarget() {
			InitializeComponent();
			SetLanguage();
			InitEvent();
            // InitEvent has already attached the selection handler, so setting SelectedIndex below
            // can reach it and load the first editor.
            this.cbeTargetType.Init("PromotionConditionTargetTypeEnum");
            this.cbeTargetType.SetTag(null);

            // After this removal, combo positions 0 to 3 line up with the branches in GetValue,
            // FillData, Checking and the selection handler.
            cbeTargetType.Properties.Items.RemoveAt(0);
            this.cbeTargetType.SelectedIndex = 0;
		}

		private void InitEvent() {
			btnOK.Click += new System.EventHandler(btnOK_Click);
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			this.cbeTargetType.SelectedIndexChanged += new System.EventHandler(this.cbeConditionType_SelectedIndexChanged);
		}

		/// <summary>
		/// Returns null when nothing is selected or the index is past 3.
		/// </summary>
		public PromotionTarget GetValue() {
			if (this.cbeTargetType.SelectedIndex == 0)
				return this.ctlPluTarget1.GetValue();

			if (this.cbeTargetType.SelectedIndex == 1)
				return this.ctlCategoryTarget1.GetValue();

			if (this.cbeTargetType.SelectedIndex == 2)
				return this.ctlGroupTarget1.GetValue();

            if (this.cbeTargetType.SelectedIndex == 3)
                return this.ctlSalesTotalTarget1.GetValue();

			return null;
		}

		public void FillData(PromotionTarget data) {
            // Enum.Parse throws on a name it does not know; the member's numeric value is used
            // directly as the combo position, so a value of 2 selects the group editor.
            int index = (int)PromotionConditionTargetTypeEnum.Parse(typeof(PromotionConditionTargetTypeEnum), data.TargetType);
		    // Changing the selection here runs the handler, which creates the editor before
		    // FillData below calls it.
		    this.cbeTargetType.SelectedIndex = index;

            if (this.cbeTargetType.SelectedIndex == 0) {
                this.ctlPluTarget1.FillData(data);
                return;
            }

            if (this.cbeTargetType.SelectedIndex == 1) {
                this.ctlCategoryTarget1.FillData(data);
                return;
            }

            if (this.cbeTargetType.SelectedIndex == 2) {
                this.ctlGroupTarget1.FillData(data);
                return;
            }

            if (this.cbeTargetType.SelectedIndex == 3) {
                this.ctlSalesTotalTarget1.FillData(data);
                return;
            }
		}

		private void cbeConditionType_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (this.cbeTargetType.SelectedIndex == 0) {
				if (this.ctlPluTarget1 == null) {
					this.ctlPluTarget1 = new ctlPluTarget();
					this.ctlPluTarget1.Dock = DockStyle.Fill;
				}

				// Clear detaches the previous editor without disposing it, so the field can add it
				// again later.
				this.groupControl1.Controls.Clear();
				this.groupControl1.Controls.Add(this.ctlPluTarget1);
				return;
			}

			if (this.cbeTargetType.SelectedIndex == 1) {
				if (this.ctlCategoryTarget1 == null) {
					this.ctlCategoryTarget1 = new ctlCategoryTarget();
					this.ctlCategoryTarget1.Dock = DockStyle.Fill;
				}

				this.groupControl1.Controls.Clear();
				this.groupControl1.Controls.Add(this.ctlCategoryTarget1);
				return;
			}

			if (this.cbeTargetType.SelectedIndex == 2) {
				if (this.ctlGroupTarget1 == null) {
					this.ctlGroupTarget1 = new ctlGroupTarget();
					this.ctlGroupTarget1.Dock = DockStyle.Fill;
				}

				this.groupControl1.Controls.Clear();
				this.groupControl1.Controls.Add(this.ctlGroupTarget1);
				return;
			}

            if (this.cbeTargetType.SelectedIndex == 3) {
                if (this.ctlSalesTotalTarget1 == null) {
                    this.ctlSalesTotalTarget1 = new ctlSalesTotalTarget();
                    this.ctlSalesTotalTarget1.Dock = DockStyle.Fill;
                }

                this.groupControl1.Controls.Clear();
                this.groupControl1.Controls.Add(this.ctlSalesTotalTarget1);
                return;
            }
		}

		private void btnCancel_Click(object sender, System.EventArgs e) {
            // Closes the form without setting DialogResult.
            this.FindForm().Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e) {
			if (!Checking())
				return;

            // Setting DialogResult on a form shown with ShowDialog closes it; on a failed check
            // the form stays open.
            this.FindForm().DialogResult = DialogResult.OK;
		}

        private bool Checking() {
            if (this.cbeTargetType.SelectedIndex == 0)
                return this.ctlPluTarget1.Checking();

            if (this.cbeTargetType.SelectedIndex == 1)
                return this.ctlCategoryTarget1.Checking();

            if (this.cbeTargetType.SelectedIndex == 2)
                return this.ctlGroupTarget1.Checking();

            if (this.cbeTargetType.SelectedIndex == 3)
                return this.ctlSalesTotalTarget1.Checking();

            // With no editor selected there is nothing to validate, so OK is allowed.
            return true;
        }

		private void SetLanguage() {
			// Replaces the designer's fixed texts with strings looked up by key.
			this.lblTargetType.Text = LanguageTranslate.GetText("ui_promotion_target_type");
			this.btnOK.Text = LanguageTranslate.GetText("ui_common_ok");
			this.btnCancel.Text = LanguageTranslate.GetText("ui_common_quit");
			this.groupControl1.Text = LanguageTranslate.GetText("ui_barcode_parameters");
		}
	}
}

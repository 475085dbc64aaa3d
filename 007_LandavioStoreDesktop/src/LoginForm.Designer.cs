namespace Landavio.Store.Desktop
{
    partial class LoginForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.btnLogin = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.newTextBox2 = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.myButton1 = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnRepail = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.newMemoEdit1 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.btnCheckPorts = new Landavio.Store.Desktop.BaseControl.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newTextBox2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newMemoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.Appearance.Options.UseFont = true;
            this.btnLogin.Location = new System.Drawing.Point(117, 296);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(83, 37);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登陆";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(312, 296);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 37);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(117, 159);
            this.comboBoxEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.comboBoxEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit1.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBoxEdit1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.comboBoxEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            serializableAppearanceObject1.Options.UseFont = true;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(324, 30);
            this.comboBoxEdit1.TabIndex = 0;
            // 
            // newTextBox2
            // 
            this.newTextBox2.IsNumber = false;
            this.newTextBox2.Location = new System.Drawing.Point(117, 233);
            this.newTextBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.newTextBox2.Name = "newTextBox2";
            this.newTextBox2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTextBox2.Properties.Appearance.Options.UseFont = true;
            this.newTextBox2.Properties.Appearance.Options.UseForeColor = true;
            this.newTextBox2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.newTextBox2.Properties.AppearanceFocused.Options.UseFont = true;
            this.newTextBox2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.newTextBox2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.newTextBox2.Properties.PasswordChar = '*';
            this.newTextBox2.Size = new System.Drawing.Size(324, 26);
            this.newTextBox2.TabIndex = 1;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(20, 343);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(103, 22);
            this.lblVersion.TabIndex = 7;
            this.lblVersion.Text = "labelControl1";
            // 
            // myButton1
            // 
            this.myButton1.Appearance.Options.UseFont = true;
            this.myButton1.Location = new System.Drawing.Point(425, 328);
            this.myButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(75, 37);
            this.myButton1.TabIndex = 9;
            this.myButton1.Text = "取消";
            // 
            // btnRepail
            // 
            this.btnRepail.Appearance.Options.UseFont = true;
            this.btnRepail.Location = new System.Drawing.Point(315, 328);
            this.btnRepail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnRepail.Name = "btnRepail";
            this.btnRepail.Size = new System.Drawing.Size(75, 37);
            this.btnRepail.TabIndex = 8;
            this.btnRepail.Text = "修复";
            // 
            // newMemoEdit1
            // 
            this.newMemoEdit1.EditValue = "";
            this.newMemoEdit1.Location = new System.Drawing.Point(20, 142);
            this.newMemoEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.newMemoEdit1.Name = "newMemoEdit1";
            this.newMemoEdit1.Properties.AcceptsTab = true;
            this.newMemoEdit1.Properties.Appearance.Options.UseFont = true;
            this.newMemoEdit1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.newMemoEdit1.Properties.AppearanceFocused.Options.UseFont = true;
            this.newMemoEdit1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.newMemoEdit1.Properties.ReadOnly = true;
            this.newMemoEdit1.Size = new System.Drawing.Size(514, 176);
            this.newMemoEdit1.TabIndex = 10;
            // 
            // btnCheckPorts
            // 
            this.btnCheckPorts.Appearance.Options.UseFont = true;
            this.btnCheckPorts.Location = new System.Drawing.Point(205, 328);
            this.btnCheckPorts.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCheckPorts.Name = "btnCheckPorts";
            this.btnCheckPorts.Size = new System.Drawing.Size(75, 37);
            this.btnCheckPorts.TabIndex = 11;
            this.btnCheckPorts.Text = "诊断";
            this.btnCheckPorts.Click += new System.EventHandler(this.btnCheckPorts_Click);
            // 
            // LoginForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(557, 376);
            this.Controls.Add(this.btnCheckPorts);
            this.Controls.Add(this.newMemoEdit1);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.btnRepail);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.newTextBox2);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scale Manager Login";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newTextBox2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newMemoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Landavio.Store.Desktop.BaseControl.MyButton btnLogin;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private Landavio.Store.Desktop.BaseControl.NewTextBox newTextBox2;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private Landavio.Store.Desktop.BaseControl.MyButton myButton1;
        private Landavio.Store.Desktop.BaseControl.MyButton btnRepail;
        private Landavio.Store.Desktop.BaseControl.NewMemoEdit newMemoEdit1;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCheckPorts;
    }
}

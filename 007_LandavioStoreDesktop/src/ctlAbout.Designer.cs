namespace Landavio.Store.Desktop
{
    partial class ctlAbout
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ctlAboutImg1 = new Landavio.Store.Desktop.ctlAboutImg();
            this.SuspendLayout();
            // 
            // ctlAboutImg1
            // 
            this.ctlAboutImg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAboutImg1.Location = new System.Drawing.Point(0, 0);
            this.ctlAboutImg1.Margin = new System.Windows.Forms.Padding(0);
            this.ctlAboutImg1.Name = "ctlAboutImg1";
            this.ctlAboutImg1.Size = new System.Drawing.Size(550, 344);
            this.ctlAboutImg1.TabIndex = 0;
            this.ctlAboutImg1.Text = "ctlAboutImg1";
            // 
            // ctlAbout
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ctlAboutImg1);
            this.DoubleBuffered = true;
            this.Name = "ctlAbout";
            this.Size = new System.Drawing.Size(550, 344);
            this.ResumeLayout(false);

        }

        #endregion

        private ctlAboutImg ctlAboutImg1;
    }
}

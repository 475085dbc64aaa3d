// Stand-in for DevExpress (DevExpress.XtraBars.Alerter), built on System.Windows.Forms: not the real library.
// An alert is a small topmost window near a screen corner that closes itself after AutoFormDelay.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>
    /// Imitates the alert control: Show builds a plain WinForms tool window with one label, places
    /// it 4 pixels inside the chosen corner of the owner's screen working area (or the primary
    /// screen's), and closes it when a timer fires or the text is clicked.
    /// </summary>
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text)
        {
            Caption = caption;
            Text = text;
        }

        public string Caption { get; set; }
        public string Text { get; set; }
    }

    public class AlertControl : Component
    {
        public AlertControl()
        {
            AutoFormDelay = 7000;
            FormLocation = AlertFormLocation.BottomRight;
        }

        public int AutoFormDelay { get; set; }
        public AlertFormLocation FormLocation { get; set; }

        /// <summary>Shows the alert window; it closes after AutoFormDelay milliseconds or on a click.</summary>
        public void Show(Form owner, AlertInfo info)
        {
            Form form = new Form();
            form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            form.ShowInTaskbar = false;
            form.TopMost = true;
            form.StartPosition = FormStartPosition.Manual;
            form.Text = info.Caption ?? string.Empty;
            form.Size = new Size(260, 110);
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Padding = new Padding(8);
            label.Text = info.Text ?? string.Empty;
            label.Click += delegate { form.Close(); };
            form.Controls.Add(label);
            Rectangle area = owner != null ? Screen.FromControl(owner).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            int x = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.BottomLeft ? area.Left + 4 : area.Right - form.Width - 4;
            int y = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight ? area.Top + 4 : area.Bottom - form.Height - 4;
            form.Location = new Point(x, y);
            Timer timer = new Timer();
            timer.Interval = Math.Max(1, AutoFormDelay);
            timer.Tick += delegate
            {
                timer.Stop();
                timer.Dispose();
                if (!form.IsDisposed) form.Close();
            };
            form.FormClosed += delegate { timer.Dispose(); form.Dispose(); };
            form.Show();
            timer.Start();
        }
    }
}

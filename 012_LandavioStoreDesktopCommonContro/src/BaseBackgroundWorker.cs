using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// A background worker that, while it runs, covers the control it was started for with a
    /// translucent layer and a waiting text. The first optional flag turns the layer off (false).
    /// </summary>
    public class BaseBackgroundWorker : BackgroundWorker
    {
        private readonly bool m_isShowWait;
        private MyOpaqueLayer m_layer;
        private LabelControl m_lblWait;

        public BaseBackgroundWorker(params bool[] isShowWait)
        {
            m_isShowWait = isShowWait == null || isShowWait.Length == 0 || isShowWait[0];
            RunWorkerCompleted += delegate { CloseWaitBeforeLogin(); };
        }

        /// <summary>
        /// Shows the waiting layer over ctl (when asked for) and starts the work.
        /// </summary>
        public void StartThread(Control ctl)
        {
            if (m_isShowWait && ctl != null && ctl.Parent != null)
            {
                m_layer = new MyOpaqueLayer(125) { BackColor = Color.White, Bounds = ctl.Bounds };
                m_lblWait = new LabelControl() { Text = LanguageTranslate.GetText("ui_import_loading"), AutoSize = true };
                m_layer.Controls.Add(m_lblWait);
                m_lblWait.Location = new Point(System.Math.Max(0, (ctl.Width - m_lblWait.Width) / 2), System.Math.Max(0, (ctl.Height - m_lblWait.Height) / 2));
                ctl.Parent.Controls.Add(m_layer);
                m_layer.BringToFront();
            }
            RunWorkerAsync();
        }

        public void SetWaiteText(string text)
        {
            if (m_lblWait != null && !m_lblWait.IsDisposed)
            {
                m_lblWait.Text = text;
            }
        }

        /// <summary>
        /// Removes the waiting layer; the work itself goes on.
        /// </summary>
        public void CloseWaitBeforeLogin()
        {
            if (m_layer == null)
            {
                return;
            }
            MyOpaqueLayer layer = m_layer;
            m_layer = null;
            m_lblWait = null;
            if (layer.InvokeRequired)
            {
                layer.BeginInvoke(new MethodInvoker(layer.Dispose));
            }
            else
            {
                layer.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseWaitBeforeLogin();
            }
            base.Dispose(disposing);
        }
    }
}

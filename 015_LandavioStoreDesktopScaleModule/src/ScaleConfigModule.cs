using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Opens a configuration panel from the main menu: a "ScaleConfig,&lt;id&gt;" page sends
    /// SHOW_CONFIG with "&lt;id&gt;;&lt;page name&gt;", the user picks the scales, and the panel of
    /// that setting (ScaleConfigHelper.ShowConfig) opens for them.
    /// </summary>
    public class ScaleConfigModule : Landavio.Store.Foundation.Module.Module
    {
        public override string ModuleName
        {
            get
            {
                return "ScaleConfigModule";
            }
        }

        public override IList<string> ListNotificationInterests()
        {
            return new List<string> { "SHOW_CONFIG" };
        }

        public override void HandleNotification(INotification notification)
        {
            string[] config = (notification.Body as string ?? "").Split(';');
            if (config.Length < 2)
            {
                return;
            }
            List<Scale> lstScales = new TaskSend().ShowSelectScale(false, null, false, null);
            Control ctl = ScaleConfigHelper.ShowConfig(config[0], config[1], lstScales);
            if (ctl == null)
            {
                return;
            }
            Form form = CommonMethods.CreateForm(ctl, config[1]);
            form.MinimizeBox = false;
            form.Size = new Size(800, 560);
            form.ShowDialog();
            form.Dispose();
        }
    }
}

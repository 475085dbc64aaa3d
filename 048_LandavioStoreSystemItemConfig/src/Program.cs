/*
 * Hosts a ctlScaleConfigItem in a top-level form from CommonMethods.CreateForm, fixes it as a 500
 * by 700 taskbar dialog and runs the message loop.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.SystemItemConfig
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, which is why it comes before the control and
            // the form.
            Application.SetCompatibleTextRenderingDefault(false);
            ctlScaleConfigItem ctlMain = new ctlScaleConfigItem();
            Form formParent = CommonMethods.CreateForm(ctlMain, @"秤配置文件管理");//创建一个顶级窗体
            formParent.ShowInTaskbar = true;
            formParent.Size = new System.Drawing.Size(500, 700);
            formParent.MaximizeBox = false;
            formParent.MinimizeBox = false;
            formParent.FormBorderStyle = FormBorderStyle.FixedDialog;
            Application.Run(formParent);

        }
    }
}

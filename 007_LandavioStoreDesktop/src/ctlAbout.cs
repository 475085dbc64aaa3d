#region namespace

using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Landavio.Store.Desktop.Common;
using Timer = System.Windows.Forms.Timer;
using Landavio.Store.Common;
using System.Configuration;
using System.Linq;

#endregion

namespace Landavio.Store.Desktop
{
    public partial class ctlAbout : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set by the worker thread when loading ends and polled by the timer on the UI thread.
        /// </summary>
        private bool isFinish;

        public ctlAbout(bool isShowClose)
        {
            this.InitializeComponent();
            this.BackColor = Color.White;

            this.BorderStyle = BorderStyle.None;

            this.BackgroundImage = IconHelper.GetImage("about1.png");

            string version = "1.00.001";
            string versionKey = "1.00.001";
            string companyStr = "Copyright © 2013-2020 Synerex-Alnolor. All Rights Reserved.";
            object objectConfig = ConfigurationManager.GetSection("versionSettings");
            string key = "";
            if (objectConfig != null)
            {
                System.Collections.Specialized.NameValueCollection ssoConfig = (System.Collections.Specialized.NameValueCollection)objectConfig;
                //Key0:AppVersion, Key1:AppVerionKey, Key2:CompanyName
                if (ssoConfig != null && ssoConfig.Keys != null && ssoConfig.Keys.Count >= 3)
                {
                    // Values are read by index, so the order of entries in the section decides
                    // which field each one fills; empty values keep their defaults.
                    string Key0 = ssoConfig.GetKey(0);
                    string configDetail = ssoConfig.Get(Key0);
                    if (!string.IsNullOrEmpty(configDetail))
                    {
                        string curVersion = configDetail.Trim();
                        string[] verList = curVersion.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                        string verTemp = "";
                        if (verList.Count() <= 2)
                        {
                            verTemp = "";
                        }

                        version = curVersion + verTemp;
                    }

                    key = ssoConfig.GetKey(1);
                    string configDetail2 = ssoConfig.Get(key);
                    if (!string.IsNullOrEmpty(configDetail2))
                    {
                        versionKey = configDetail2;
                    }

                    string key2 = ssoConfig.GetKey(2);
                    string configDetail3 = ssoConfig.Get(key2);
                    if (!string.IsNullOrEmpty(configDetail3))
                    {
                        companyStr = configDetail3;
                    }
                }
            }

            // A non-empty ScaleKeyVersion replaces whatever version key came from the
            // configuration.
            string updateVer = GetScaleKeyVersion();
            if(!string.IsNullOrEmpty(updateVer))
            {
                versionKey = updateVer;
            }

            this.ctlAboutImg1.m_isShowClose = isShowClose;
            this.ctlAboutImg1.Init(version, versionKey, companyStr);
        }

        private string GetScaleKeyVersion()
        {
            return IniSetting.ScaleKeyVersion;
        }
        /// <summary>
        /// Must be called on the UI thread with a running message loop, since a Windows Forms timer
        /// ticks there; it checks every 10 ms whether the worker has finished.
        /// </summary>
        public void Init()
        {
            Thread th = new Thread(this.InitModule);
            th.Start();
            Timer t = new Timer();
            t.Tick += this.timer_Tick;
            t.Interval = 10;
            t.Enabled = true;
        }

        /// <summary>
        /// Once loading has finished, stops the timer and closes the form hosting this control, on
        /// the UI thread where Tick is raised.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (this.isFinish)
            {
                Timer myTimer = sender as Timer;
                myTimer.Enabled = false;
                this.FindForm().Close();
            }
        }

        private void InitModule()
        {
            try
            {
                LandavioAppFacade.Instance.TryRetrieveModule("DesktopMainModule");
                MyModule.Instance.LoadSystemConfig();
  
            }
            catch { }
            // Exceptions from loading are swallowed, so isFinish is always set and the form closes
            // whether or not the module and system configuration loaded.
            this.isFinish = true;
        }
    }
}

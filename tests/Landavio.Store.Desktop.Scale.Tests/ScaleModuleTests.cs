/*
 * Exercises the scale module and the device-upgrade module through the desktop's module facade and
 * Spring context, against the configured database. Helpers fetch modules and services, reach
 * private fields and handlers by reflection, host controls in a form, poll while pumping messages,
 * and close the windows an action opens. Each test creates its own scales, departments, folders,
 * log rows or devices, drives a view, panel or notification, and checks what the module, the
 * database or the drawn control then shows. Each finally block removes those rows. New task rows
 * are told apart by comparing transmission lists taken before and after an action.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.ScaleModule;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Service;
using Spring.Context.Support;
using Npgsql;
using System.Collections.Specialized;
using System.Configuration;
using Xunit;

namespace Landavio.Store.Desktop.Scale.Tests
{
    /// <summary>
    /// The scale screen (015) and the device-upgrade screen (016) through their modules as the desktop gets
    /// them from its Spring configuration (007 App.config, Modules.Objects.xml), on the seeded database
    /// (scripts/db.sh) with the broker up, under Xvfb. Each test makes and removes its own rows.
    /// </summary>
    public class ScaleModuleTests
    {
        /// <summary>
        /// Private instance members. Call adds Public to these flags.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static T Module<T>(string moduleName) where T : class
        {
            // With as, a module that is absent or of another type gives null, and the assert stops
            // the test there.
            T module = LandavioAppFacade.Instance.TryRetrieveModule(moduleName) as T;
            Assert.NotNull(module);
            return module;
        }

        private static T Service<T>(string id)
        {
            return (T)ContextRegistry.GetContext()[id];
        }

        private static ScaleModule.MyModule Scales()
        {
            // The common-control module is retrieved before the scale module each time.
            Module<CommonControl.MyModule>("CommonControl");
            return Module<ScaleModule.MyModule>("ScaleModule");
        }

        private static T Field<T>(object owner, string name)
        {
            // Looks the field up on the runtime type. If the name is not found, GetValue is called
            // on null and throws.
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        private static void Call(object owner, string name, params object[] args)
        {
            // GetMethod by name throws an AmbiguousMatchException if the name is overloaded.
            owner.GetType().GetMethod(name, Private | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Runs the action with a timer closing every window it opens (dialogs and message boxes).</summary>
        private static void ClosingDialogs(Action action)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    // The result is set to Cancel before closing, so a caller waiting on a modal
                    // dialog sees Cancel.
                    open.DialogResult = DialogResult.Cancel;
                    open.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
        }

        /// <summary>Shows the control in a window and pumps messages until the condition holds or 20 s pass.</summary>
        private static Form Show(Control control)
        {
            // Only creates and shows the form. The caller closes the returned form in its finally
            // block, and waiting is done separately with WaitFor.
            Form form = new Form { Size = new Size(1000, 700) };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            return form;
        }

        private static bool WaitFor(Func<bool> condition)
        {
            // Polls for up to 20 s with 50 ms sleeps and returns one last evaluation of the
            // condition.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return condition();
        }

        private static Domain.Entity.Scale NewScale(ScaleModule.MyModule module, int scaleNo, int onlineStatus)
        {
            string errorText;
            // The last part of the address is scaleNo % 200 + 20. For example, 9161 gives 161 + 20
            // = 181 and 9163 gives 183.
            Domain.Entity.Scale scale = module.InsertOrUpdate(new Domain.Entity.Scale
            {
                ScaleNo = scaleNo, ScaleName = "B16 scale " + scaleNo, ScaleIp = "127.0.0." + (scaleNo % 200 + 20), ScalePort = 3001,
                StoreNo = "1", IsEnabled = 1, OnlineStatus = onlineStatus, ConnType = new ScaleConnType { Id = "Network" },
                ScaleType = new ScaleType { Id = "bComS" }, SubType = new PskKeyboardType { Id = "0005" }, MDatetime = DateTime.Now, CDatetime = DateTime.Now
            }, out errorText);
            Assert.Equal("", errorText);
            return scale;
        }

        /// <summary>Rows the tests made, removed outright (the program only marks scales and tasks deleted).</summary>
        private static void Sql(string sql, string[] ids)
        {
            using (var db = new NpgsqlConnection(((NameValueCollection)ConfigurationManager.GetSection("databaseSettings"))["db.connectionString"]))
            using (var command = new NpgsqlCommand(sql, db))
            {
                db.Open();
                // The whole id array is bound to one parameter, which = any(@ids) matches against.
                command.Parameters.AddWithValue("ids", ids);
                command.ExecuteNonQuery();
            }
        }

        private static void Remove(ScaleModule.MyModule module, params Domain.Entity.Scale[] scales)
        {
            // Null entries are dropped, so a scale that was never created (added in the detection
            // test) does not break the cleanup.
            string[] ids = scales.Where(p => p != null).Select(p => p.Id).ToArray();
            module.DeleteScale(ids.ToList(), out string errorText);
            Assert.Equal("", errorText);
            // After the module's delete, SQL removes the scale's online-log rows first and then
            // the scale rows themselves.
            Sql("delete from t_scale_online_log where scale = any(@ids); delete from t_scale where id = any(@ids)", ids);
        }

        private static List<TaskTransmission> Transmissions(string field, string value)
        {
            CommonFilter filter = new CommonFilter();
            // A single Include filter on the given field and value.
            filter.FieldList.Add(new DataFieldDto { FieldName = field, DataValue = value, SearchMethod = FieldsSearchMode.Include, FilterType = FieldsFilterInfo.And, FieldType = 4 });
            return Service<ITaskTransmissionService>("TaskTransmissionService").List(filter).ToList();
        }

        private static void RemoveTasksAfter(List<TaskTransmission> before, string field, string value)
        {
            // Task ids of transmissions missing from the before list. Distinct is needed because
            // several transmissions can point to one task.
            string[] ids = Transmissions(field, value).Where(p => !before.Any(b => b.Id == p.Id)).Select(p => p.Task.Id).Distinct().ToArray();
            // Child rows go first: scale links of executions, log details, logs and executions,
            // then the tasks.
            Sql("delete from t_trans_exec_scale where trans_exec in (select id from t_trans_exec where task = any(@ids));"
                + " delete from t_task_trans_log_detail where task_trans_log in (select id from t_task_trans_log where task = any(@ids));"
                + " delete from t_task_trans_log where task = any(@ids); delete from t_trans_exec where task = any(@ids); delete from t_task where id = any(@ids)", ids);
        }

        [Fact]
        public void ScaleListShowsTheOnlineCountAndFollowsStatusUpdates()
        {
            ScaleModule.MyModule module = Scales();
            Domain.Entity.Scale scale = NewScale(module, 9161, 1);
            // The module's view is shown in a form so that its list loads.
            Form form = Show((Control)module.ViewComponent);
            try
            {
                ctlScaleListView list = Field<ctlScaleListView>(module, "m_ctlScaleListView");
                DevExpress.XtraEditors.LabelControl online = Field<DevExpress.XtraEditors.LabelControl>(list, "lblOnLineCount");
                // Waits until the tree holds a node tagged with the new scale.
                Assert.True(WaitFor(() => Field<BaseControl.NewTreeList>(list, "newTreeList1").Nodes.Cast<TreeListNode>().Any(n => ((Domain.Entity.Scale)n.Tag).Id == scale.Id)));
                int onlineBefore = int.Parse(online.Text);
                // The scale was created online, so the count is at least 1.
                Assert.True(onlineBefore >= 1);

                // the task service reports the scale offline (SCALE_ONLINE_MONITOR, as 011's listener raises it)
                scale.OnlineStatus = 0;
                // The same scale is sent with an offline status, so the shown count should drop by
                // exactly one.
                module.SendNotification("SCALE_ONLINE_MONITOR", new ScaleUpdatedBean { ScaleList = new List<Domain.Entity.Scale> { scale } });
                Assert.True(WaitFor(() => online.Text == (onlineBefore - 1).ToString()));
                Assert.NotNull(module.ctlScaleView1);
            }
            finally
            {
                form.Close();
                Remove(module, scale);
            }
        }

        [Fact]
        public void ScaleAddedInTheGridIsSavedAndDeletedFromIt()
        {
            ScaleModule.MyModule module = Scales();
            ctlScaleView view = new ctlScaleView();
            // Neither connection type nor enabled flag is given here. The asserts expect the view
            // to fill in Network and 1.
            Domain.Entity.Scale scale = (Domain.Entity.Scale)view.InsertOrUpdate(new Domain.Entity.Scale
            {
                ScaleNo = 9162, ScaleName = "B16 grid", ScaleIp = "127.0.0.162", ScalePort = 3001, StoreNo = "1",
                ScaleType = new ScaleType { Id = "bComS" }, SubType = new PskKeyboardType { Id = "0005" }
            }, out string errorText);
            try
            {
                Assert.Equal("", errorText);
                Assert.Equal("Network", scale.ConnType.Id);
                Assert.Equal(1, scale.IsEnabled);
                // First 10000 rows with no condition.
                Assert.Contains(module.LoadDatasByCondition(0, 10000, null, out errorText), p => p.Id == scale.Id);

                // Deleted through the view, after which the list must no longer contain it.
                view.DeleteDispose(new List<object> { scale }, out errorText);
                Assert.Equal("", errorText);
                Assert.DoesNotContain(module.LoadDatasByCondition(0, 10000, null, out errorText), p => p.Id == scale.Id);
            }
            finally
            {
                // Still runs after the view's delete, and Remove asserts that the module's delete
                // of the same id reports no error.
                Remove(module, scale);
            }
        }

        [Fact]
        public void DetectedScaleIsMarkedOnlineOrAddedWhenNotSaved()
        {
            ScaleModule.MyModule module = Scales();
            Domain.Entity.Scale saved = NewScale(module, 9163, 0);
            Domain.Entity.Scale added = null;
            try
            {
                // Two detected scales with the same number 9163. One has the saved scale's address
                // and the other has a new one. The first must resolve to the saved id. Both must
                // come back online, and the new one gets another number plus subtype 0005 and
                // Network.
                ScaleUpdatedBean bean = module.SaveDetectedScales(new List<Domain.Entity.Scale>
                {
                    new Domain.Entity.Scale { ScaleNo = 9163, ScaleIp = saved.ScaleIp, ScalePort = 3001, ScaleName = "found" },
                    new Domain.Entity.Scale { ScaleNo = 9163, ScaleIp = "127.0.0.164", ScalePort = 3001, ScaleName = "new", ScaleType = new ScaleType { Id = "bComS" } }
                });
                // Set before the other asserts, so the finally block removes the new scale even if
                // one of them fails.
                added = bean.ScaleList.Single(p => p.ScaleIp == "127.0.0.164");
                Assert.Equal(saved.Id, bean.ScaleList.Single(p => p.ScaleIp == saved.ScaleIp).Id);
                Assert.All(bean.ScaleList, p => Assert.Equal(1, p.OnlineStatus));
                Assert.NotEqual(9163, added.ScaleNo);
                Assert.Equal("0005", added.SubType.Id);
                Assert.Equal("Network", added.ConnType.Id);
            }
            finally
            {
                Remove(module, saved, added);
            }
        }

        [Fact]
        public void OnlineReportDrawsEachScaleFromItsLogRows()
        {
            ScaleModule.MyModule module = Scales();
            Domain.Entity.Scale scale = NewScale(module, 9165, 1);
            IScaleOnlineLogService logs = Service<IScaleOnlineLogService>("ScaleOnlineLogService");
            DateTime today = DateTime.Today;
            // Two log rows today: offline at 01:00, then online from 06:00.
            List<string> ids = logs.Create(new List<ScaleOnlineLog>
            {
                new ScaleOnlineLog { Scale = scale, CheckDatetime = today.AddHours(1), OnlineStatus = 0, LastOnlineStatus = 0 },
                new ScaleOnlineLog { Scale = scale, CheckDatetime = today.AddHours(6), OnlineStatus = 1, LastOnlineStatus = 0 }
            }).ToList();
            try
            {
                ScaleOnlineReport report = new ScaleOnlineReport { Size = new Size(1100, 100) };
                report.Init(new List<Domain.Entity.Scale> { scale });
                Bitmap bitmap = new Bitmap(1100, 100);
                report.DrawToBitmap(bitmap, new Rectangle(0, 0, 1100, 100));
                // offline from 01:00 to 06:00 (40 px an hour from x 20), online from 06:00 until now
                int y = 20 + 25 / 2;
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(20 + 40 * 3, y).ToArgb());
                if (DateTime.Now.Hour >= 7)
                {
                    Assert.Equal(Color.Green.ToArgb(), bitmap.GetPixel(20 + 40 * 6 + 20, y).ToArgb());
                }
            }
            finally
            {
                logs.Delete(ids);
                Remove(module, scale);
            }
        }

        [Fact]
        public void ScalesAssignedToADepartmentAreSaved()
        {
            ScaleModule.MyModule module = Scales();
            Domain.Entity.Scale scale = NewScale(module, 9166, 0);
            IDeptService depts = Service<IDeptService>("DeptService");
            // The department reuses 9166 as its number.
            string deptId = depts.Create(new Dept { DeptNo = 9166, DeptName = "B16 dept", StoreNo = "1", CDatetime = DateTime.Now, MDatetime = DateTime.Now });
            try
            {
                ctlGroupByDept assign = new ctlGroupByDept(false);
                TreeListNode deptNode = Field<BaseControl.NewTreeList>(assign, "newTreeList1").Nodes.Cast<TreeListNode>().Single(n => ((Dept)n.Tag).Id == deptId);
                TreeListNode scaleNode = Field<BaseControl.NewTreeList>(assign, "newTreeList2").Nodes.Cast<TreeListNode>().Single(n => ((Domain.Entity.Scale)n.Tag).Id == scale.Id);
                // Checking one department and one scale, then clicking Add, links them. The
                // private SaveData must then report success.
                deptNode.Checked = true;
                scaleNode.Checked = true;
                Call(assign, "btnAdd_Click", null, EventArgs.Empty);
                Assert.True((bool)assign.GetType().GetMethod("SaveData", Private).Invoke(assign, null));

                Dept saved = module.LoadDeptDatasByCondition("", out string errorText).Single(p => p.Id == deptId);
                Assert.Contains(saved.Scales, p => p.Id == scale.Id);
            }
            finally
            {
                // The scale's departments are cleared and saved before both rows are deleted.
                scale.Depts = new List<Dept>();
                module.ScaleDeptUpdate(new List<Domain.Entity.Scale> { scale }, out string errorText);
                Remove(module, scale);
                depts.Delete(new List<string> { deptId });
            }
        }

        [Fact]
        public void MarketPanelSavesAndCreatesItsSendTask()
        {
            ScaleModule.MyModule module = Scales();
            Domain.Entity.Scale scale = NewScale(module, 9167, 1);
            // Existing MARKET transmissions, so the new one can be picked out after the send.
            List<TaskTransmission> before = Transmissions("ContentInfo", "MARKET");
            Market market = module.LoadMarket("0005", out string errorText);
            // Kept so that the finally block can restore the market's name.
            string name = market.MarketName;
            try
            {
                CommonMethods.SasIsOk = true;
                // Opens the Market panel for the one scale.
                ctlMarket panel = (ctlMarket)ScaleConfigHelper.ShowConfig("Market", "Market", new List<Domain.Entity.Scale> { scale });
                Field<Control>(panel, "txtMarketName").Text = "B16 market";
                // Dialogs opened by the send handler are cancelled and closed by the timer.
                ClosingDialogs(() => Call(panel, "bbiSend_Click", null, EventArgs.Empty));

                Assert.Equal("B16 market", module.LoadMarket("0005", out errorText).MarketName);
                // Exactly one new transmission is expected. It holds the scale id as its scales
                // and the subtype as its content.
                TaskTransmission sent = Transmissions("ContentInfo", "MARKET").Single(p => !before.Any(b => b.Id == p.Id));
                Assert.Equal(scale.Id, sent.Scales);
                Assert.Equal("0005", sent.ContentData);
            }
            finally
            {
                market.MarketName = name;
                module.UpdateMarket(market, out errorText);
                RemoveTasksAfter(before, "ContentInfo", "MARKET");
                Remove(module, scale);
            }
        }

        [Fact]
        public void AdvancedSettingsOutOfTheirRangeAreRefusedAndOthersSaved()
        {
            ScaleModule.MyModule module = Scales();
            Domain.Entity.Scale scale = NewScale(module, 9168, 0);
            try
            {
                ctlCommonConfig panel = (ctlCommonConfig)ScaleConfigHelper.ShowConfig("Printing", "Printing", new List<Domain.Entity.Scale> { scale });
                // Edits are keyed by setting name.
                DevExpress.XtraEditors.TextEdit copies = Field<Dictionary<string, DevExpress.XtraEditors.TextEdit>>(panel, "m_Edits")["PrintCopies"];
                Assert.Equal("1", copies.Text);
                // 12 is refused, so Save returns false. 3 is saved under ADV_bComS_PrintCopies for
                // the scale type, and the value is then set back to 1 so later runs start from it.
                copies.Text = "12";
                Assert.False(panel.Save());
                copies.Text = "3";
                Assert.True(panel.Save());
                Assert.Equal("3", module.LoadScaleAdvConfigValueList(null, "Printing", "bComS", null, null, null).Single(p => p.Id == "ADV_bComS_PrintCopies").ConfigValue);
                copies.Text = "1";
                Assert.True(panel.Save());
            }
            finally
            {
                Remove(module, scale);
            }
        }

        [Fact]
        public void RightsRetrievedFromAScaleFillTheOpenRightsEditor()
        {
            ScaleModule.MyModule module = Scales();
            ctlRoleMain editor = new ctlRoleMain();
            Form form = Show(editor);
            try
            {
                bool isError = false;
                // The editor holds no rights before the notification.
                Assert.Null(editor.GetValue(ref isError));
                // RETRIEVE_SCALE_ROLE as 011's AccessRightsMessageListener raises it
                module.SendNotification("RETRIEVE_SCALE_ROLE", new AccessRights { MenuNode = new MenuNode[0], Function = new Function[0], Domain = new Domain.Business.Domain[0] });
                Assert.True(WaitFor(() => editor.GetValue(ref isError) != null));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void BackupIntoAFolderCreatesARetrieveTaskForTheScale()
        {
            ScaleModule.MyModule module = Scales();
            Domain.Entity.Scale scale = NewScale(module, 9169, 1);
            IDataFolderService folders = Service<IDataFolderService>("DataFolderService");
            // The folder number matches the scale's number, 9169.
            DataFolder folder = new DataFolder { FolderNo = 9169, FolderName = "B16 backup", ContentType = DataTypeEnum.ScaleList.ToString(), CDatetime = DateTime.Now, MDatetime = DateTime.Now };
            folder.Id = folders.Create(folder);
            // Transmissions already linked to the scale, so the new one can be picked out.
            List<TaskTransmission> before = Transmissions("Scales", scale.Id);
            try
            {
                CommonMethods.SasIsOk = true;
                ctlScaleView view = new ctlScaleView();
                // The tree is bound to the test scale alone, and its node is checked so the
                // back-up covers it.
                view.MyNewTreeList.DataSource = new List<Domain.Entity.Scale> { scale };
                view.MyNewTreeList.Nodes[0].Checked = true;
                // the folder dialog is answered with the test's folder, then the progress window is closed
                Timer ok = new Timer { Interval = 100 };
                ok.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        CommonControl.ctlRecoverFolderSelect select = Descendants(open).OfType<CommonControl.ctlRecoverFolderSelect>().FirstOrDefault();
                        if (select != null)
                        {
                            ok.Stop();
                            Field<CommonControl.ctlFolderSelect>(select, "ctlFolderSelect").cbeeList.EditValue = ((System.Collections.IList)Field<CommonControl.ctlFolderSelect>(select, "ctlFolderSelect").cbeeList.m_datas).Cast<DataFolder>().Single(p => p.Id == folder.Id);
                            Call(select, "btnOK_Click", null, EventArgs.Empty);
                        }
                    }
                };
                ok.Start();
                // The private handler is run with true while other windows are cancelled and
                // closed.
                ClosingDialogs(() => view.GetType().GetMethod("BackupOrRestore", Private).Invoke(view, new object[] { true }));
                ok.Stop();

                TaskTransmission retrieve = Transmissions("Scales", scale.Id).Single(p => !before.Any(b => b.Id == p.Id));
                // The new transmission must have type 2 and carry the scale id as its content.
                Assert.Equal(2, retrieve.TransType);
                Assert.Equal(scale.Id, retrieve.ContentData);
            }
            finally
            {
                RemoveTasksAfter(before, "Scales", scale.Id);
                folders.Delete(new List<string> { folder.Id });
                Remove(module, scale);
            }
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Every control below this one, each followed by its own descendants.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        [Fact]
        public void FirmwareUpdateReachesTheScaleOverSshAndReportsItsFailure()
        {
            ScaleModule.MyModule module = Scales();
            // Two empty temporary files passed as firmware and installer. Both are deleted in
            // finally.
            string firmware = Path.GetTempFileName(), installer = Path.GetTempFileName();
            // a scale on a local port where no SSH server answers
            Domain.Entity.Scale scale = new Domain.Entity.Scale { Id = "B16_SSH", ScaleIp = "127.0.0.1", IsEnabled = 1, ScaleNo = 1 };
            // Constructing and showing the control is all the test does to start the update.
            ctlSyncProgress progress = new ctlSyncProgress(new List<Domain.Entity.Scale> { scale }, firmware, installer);
            Form form = Show(progress);
            try
            {
                TreeListNode row = Field<BaseControl.NewTreeList>(progress, "newTreeList1").Nodes[0];
                // Waits for column 7 of the scale's row to start with the translated failure text.
                Assert.True(WaitFor(() => (row.GetValue(7) as string ?? "").StartsWith(LanguageTranslate.GetText("ui_scale_firmware_update_failed"))));
                // Waits for the private flag that lets the control be closed.
                Assert.True(WaitFor(() => Field<bool>(progress, "m_isCanClose")));
            }
            finally
            {
                form.Close();
                File.Delete(firmware);
                File.Delete(installer);
            }
        }

        [Fact]
        public void DeviceUpgradeListShowsDevicesAndFollowsDeviceUpdates()
        {
            Module<CommonControl.MyModule>("CommonControl");
            var mota = Module<MotaUpgradeModule.MyModule>("MotaUpgradeModule");
            IMotaDeviceService devices = Service<IMotaDeviceService>("MotaDeviceService");
            IMotaUpgradeService upgrades = Service<IMotaUpgradeService>("MotaUpgradeService");
            MotaDevice device = new MotaDevice { StoreNo = "1", DeviceType = "bComS", IpAddress = "127.0.0.171", MotaVersion = "1.0", CDatetime = DateTime.Now, MDatetime = DateTime.Now };
            device.Id = devices.Create(device);
            // An upgrade record that points to the device.
            string upgradeId = upgrades.Create(new MotaUpgrade { MotaDevice = device });
            Form form = Show((Control)mota.ViewComponent);
            try
            {
                var view = mota.ctlMotaUpgradeView1;
                // Finds the device's node through the view's GetTagByNode. The later check reads
                // the node's Tag directly.
                Assert.True(WaitFor(() => view.MyNewTreeList.Nodes.Cast<TreeListNode>().Any(n => (view.GetTagByNode(n) as MotaDevice)?.Id == device.Id)));
                Assert.Contains(mota.LoadMotaUpgrade(device.Id), p => p.Id == upgradeId);

                // the device reports a new version (UPGRADE_MOTA_DEVICE, as 011's listener raises it)
                device.MotaVersion = "2.0";
                // The new version is saved first, because the notification carries only the device
                // id.
                devices.Update(device);
                mota.SendNotification("UPGRADE_MOTA_DEVICE", device.Id);
                Assert.True(WaitFor(() => view.MyNewTreeList.Nodes.Cast<TreeListNode>().Any(n => (n.Tag as MotaDevice)?.MotaVersion == "2.0")));
            }
            finally
            {
                form.Close();
                // The upgrade record is removed before the device it points to.
                upgrades.Delete(new List<string> { upgradeId });
                devices.Delete(new List<string> { device.Id });
            }
        }
    }
}

/*
 * Binds the scale list to the shared base view. The overrides below supply its module type, data
 * loading, editing and deleting. Initialize wires the toolbar buttons to modal dialogs that act on
 * the checked scales. Each save or delete goes through MyModule.Instance, then patches the tree
 * list's List<Scale> data source in place and sends the changed ids to the task service through
 * SendMsgToMonitor. GetCheckedScales feeds the toolbar actions, so each action works on whatever
 * rows are checked when its button is clicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// The scale grid shown over the scale list: add, edit and delete scales, and the scale
    /// functions of the toolbar (departments and groups, configuration, online report, user
    /// rights, firmware update, back-up and restore into a folder).
    /// </summary>
    public class ctlScaleView : ctlBaseView1
    {
        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.ScaleManager;
        }

        public override object GetObjectType()
        {
            return new Scale();
        }

        public override string GetMoudleUrl()
        {
            return MyModule.Instance.ModuleName;
        }

        /// <summary>
        /// The same send type is passed to the folder picker in BackupOrRestore.
        /// </summary>
        public override string GetSendType()
        {
            return DataTypeEnum.ScaleList.ToString();
        }

        /// <summary>
        /// The lambdas call GetCheckedScales when a button is clicked, not when they are wired, so
        /// every action sees the check state of that moment. ReInit runs only after every handler
        /// is attached.
        /// </summary>
        public override void Initialize()
        {
            BtnBack.ItemClick += (s, e) => this.Visible = false;
            BtnGroupByDept.ItemClick += BtnGroupByDept_ItemClick;
            // Both configuration buttons open the same control. false lists the menus that have
            // their own panel, and true (the next button) lists the advanced menus.
            BtnScaleConfig.ItemClick += (s, e) => ShowForm(new ctlScaleConfig(GetCheckedScales(), false), LanguageTranslate.GetText("ui_scale_config"), new Size(900, 600));
            BtnScaleAdvConfig.ItemClick += (s, e) => ShowForm(new ctlScaleConfig(GetCheckedScales(), true), LanguageTranslate.GetText("ui_scale_config_advanced"), new Size(900, 600));
            BtnOnlineReport.ItemClick += BtnOnlineReport_ItemClick;
            // Only the first checked scale goes to the role editor. With none checked,
            // SelectedScale is null.
            BtnScaleRoleManagerment.ItemClick += (s, e) => ShowForm(new ctlRoleMain { SelectedScale = GetCheckedScales().FirstOrDefault() }, LanguageTranslate.GetText("ui_scale_role"), new Size(800, 600));
            BtnUpdateSoft.ItemClick += BtnUpdateSoft_ItemClick;
            BtnBackupScaleDb.ItemClick += (s, e) => BackupOrRestore(true);
            BtnRestoreScaleDb.ItemClick += (s, e) => BackupOrRestore(false);
            ReInit();
        }

        public List<Scale> GetCheckedScales()
        {
            return GetCheckedDatas().OfType<Scale>().ToList();
        }

        /// <summary>
        /// Shows the control in a modal form of the given size, disposes the form once it closes,
        /// and returns the button it was closed with so callers can react to OK.
        /// </summary>
        private static DialogResult ShowForm(Control ctl, string caption, Size size)
        {
            Form form = CommonMethods.CreateForm(ctl, caption);
            form.MinimizeBox = false;
            form.Size = size;
            DialogResult result = form.ShowDialog();
            form.Dispose();
            return result;
        }

        private void BtnGroupByDept_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The control gets the inverse of the current IsGroupByDept flag. Only an OK result
            // reloads the grid, so cancelling leaves it as it was.
            if (ShowForm(new ctlGroupByDept(!CommonMethods.IsGroupByDept), LanguageTranslate.GetText("ui_scale_group_by_dept"), new Size(900, 600)) == DialogResult.OK)
            {
                ReLoadData();
            }
        }

        private void BtnOnlineReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report loads its scales before the dialog opens.
            ctlOnlineReport report = new ctlOnlineReport();
            report.InitScales();
            ShowForm(report, LanguageTranslate.GetText("ui_scale_online_report"), new Size(1000, 600));
        }

        /// <summary>
        /// Asks for the firmware file and then the program that installs it, and copies both to
        /// the checked scales over SSH.
        /// </summary>
        private void BtnUpdateSoft_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The two files are asked for in turn: the firmware goes to files[0] and its installer
            // to files[1]. Cancelling either dialog leaves the method before anything is sent.
            string[] files = new string[2];
            for (int i = 0; i < files.Length; i++)
            {
                OpenFileDialog dialog = new OpenFileDialog();
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                files[i] = dialog.FileName;
            }
            ShowForm(new ctlSyncProgress(GetCheckedScales(), files[0], files[1]), LanguageTranslate.GetText("ui_scale_update_soft"), new Size(820, 450));
        }

        /// <summary>
        /// Backs the checked scale's data up into a data folder, or restores it from one.
        /// </summary>
        private void BackupOrRestore(bool isBackup)
        {
            List<Scale> lstScales = GetCheckedScales();
            ctlRecoverFolderSelect folderSelect = new ctlRecoverFolderSelect();
            folderSelect.Init(GetSendType());
            // With no checked scale, the count test short-circuits, so the folder dialog is never
            // shown. The caption uses the retrieve text for a backup and the send text for a
            // restore.
            if (lstScales.Count <= 0 || ShowForm(folderSelect, LanguageTranslate.GetText(isBackup ? "ui_common_retrieve" : "ui_common_send"), new Size(350, 140)) != DialogResult.OK)
            {
                return;
            }
            TaskSend send = new TaskSend();
            if (isBackup)
            {
                // The flag is true when the user picked an existing folder rather than a new one.
                // The first checked scale's id is passed along with the whole list.
                send.DoBackUpScaleData(lstScales, "", !folderSelect.isNewFolder, folderSelect.FolderNo, lstScales[0].Id);
            }
            else
            {
                // A restore sends all the scale data of the chosen folder number to every checked
                // scale.
                send.DoSendAllScaleData(lstScales, false, folderSelect.FolderNo, lstScales[0].Id);
            }
        }

        public override object GetUpdateObj(TreeListNode node)
        {
            Scale scale = GetTagByNode(node) as Scale;
            // Hands the editor the result of Clone on the node's scale, not the scale object
            // itself.
            return scale.Clone() as Scale;
        }

        public override ctlMultiEditr GetMultiEditCtl(List<DataFields> lstDataFields, List<object> lstDatas, ctlBaseView1 ctlView)
        {
            ctlMultiEditScale edit = new ctlMultiEditScale();
            edit.Init(lstDataFields, lstDatas, ctlView);
            return edit;
        }

        public override object GetData(out string errText)
        {
            // Loads the page between BeginIndex and EndIndex that matches the current search
            // filter.
            return MyModule.Instance.LoadDatasByCondition(BeginIndex, EndIndex, GetSearchFilter(), out errText);
        }

        public override string GetSendDatas()
        {
            // Puts a comma after each checked id; for example, ids A and B give "A,B,". With
            // nothing checked the result is an empty string.
            StringBuilder sbData = new StringBuilder();
            foreach (Scale scale in GetCheckedScales())
            {
                sbData.Append(scale.Id + ",");
            }
            return sbData.ToString();
        }

        /// <summary>
        /// A new scale is enabled, on the network and in no folder; the task service is told of
        /// the change so that it checks the scale.
        /// </summary>
        public override object InsertOrUpdate(object obj, out string errText)
        {
            errText = "";
            Scale scale = obj as Scale;
            if (scale == null)
            {
                return null;
            }
            DateTime now = DateTime.Now;
            // An empty Id marks a new scale, and only then are the creator, creation time and
            // defaults set. A new scale with no connection type gets Network, while one that
            // already has a type keeps it.
            if (string.IsNullOrEmpty(scale.Id))
            {
                scale.Creator = CurrentUser.Id;
                scale.CDatetime = now;
                scale.IsEnabled = 1;
                scale.IsTransmit = 1;
                scale.ConnType = scale.ConnType ?? new ScaleConnType { Id = "Network" };
            }
            // The modifier and modification time are stamped on every save. For a new scale they
            // take the same now as the creation time.
            scale.Modifier = CurrentUser.Id;
            scale.MDatetime = now;
            // The scale the module returns replaces the local one, so the grid row and the id sent
            // to the monitor come from the stored result.
            scale = MyModule.Instance.InsertOrUpdate(scale, out errText);
            // Only a save with no error text updates the grid and notifies the task service. On
            // failure the error text goes back through errText, and the returned scale is still
            // returned.
            if (string.IsNullOrEmpty(errText))
            {
                UpdateListDatas(new List<Scale> { scale });
                MyModule.Instance.SendMsgToMonitor(new List<string> { scale.Id }, false, false, false);
            }
            return scale;
        }

        public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
        {
            errText = "";
            // An empty or null field list returns at once, so nothing is saved and neither the
            // check state nor the count is refreshed.
            if (lstobj == null || lstobj.Count <= 0)
            {
                return;
            }
            // With no single scale given, the change applies to all checked scales; otherwise it
            // applies only to the given one.
            List<string> ids = one == null ? GetCheckedScales().Select(p => p.Id).ToList() : new List<string> { ((Scale)one).Id };
            List<Scale> lstScales = MyModule.Instance.MultiScaleUpdate(lstobj, ids, out errText);
            if (string.IsNullOrEmpty(errText))
            {
                UpdateListDatas(lstScales);
                MyModule.Instance.SendMsgToMonitor(ids, false, false, false);
            }
            // The check state and count are refreshed even when the update reported an error.
            SetAllCheckStatus();
            SetCount();
        }

        /// <summary>
        /// Deletes the given scales; the list beside the grid and the task service learn of it.
        /// </summary>
        public override void DeleteDispose(List<object> lstDatas, out string errText)
        {
            errText = "";
            // Only Scale objects count. A null list, or one holding no scales, returns before any
            // delete.
            List<string> lstIds = (lstDatas ?? new List<object>()).OfType<Scale>().Select(p => p.Id).ToList();
            if (lstIds.Count <= 0)
            {
                return;
            }
            MyModule.Instance.DeleteScale(lstIds, out errText);
            if (string.IsNullOrEmpty(errText))
            {
                // The deleted rows are removed from the bound list itself. The data source is then
                // set to null and back so the tree list shows the change.
                List<Scale> lstAllDatas = MyNewTreeList.DataSource as List<Scale>;
                if (lstAllDatas != null)
                {
                    lstAllDatas.RemoveAll(p => lstIds.Contains(p.Id));
                    MyNewTreeList.DataSource = null;
                    MyNewTreeList.DataSource = lstAllDatas;
                }
                // This call passes true as its first flag, while the saves above pass false.
                MyModule.Instance.SendMsgToMonitor(lstIds, true, false, false);
            }
        }

        public void UpdateListDatas(List<Scale> lstDatas)
        {
            if (lstDatas == null || lstDatas.Count <= 0)
            {
                return;
            }
            // With no bound list, a new one is started, so the first saved scale becomes the only
            // row.
            List<Scale> lstOriginDatas = MyNewTreeList.DataSource as List<Scale> ?? new List<Scale>();
            foreach (Scale item in lstDatas)
            {
                // Rows are matched by Id. A known scale replaces its row and keeps its position;
                // an unknown one is appended. For example, saving existing B into [A,B,C] keeps
                // A,B,C, and saving new D gives A,B,C,D.
                int index = lstOriginDatas.FindIndex(p => p.Id == item.Id);
                if (index >= 0)
                {
                    lstOriginDatas[index] = item;
                }
                else
                {
                    lstOriginDatas.Add(item);
                }
            }
            // Setting the source to null and back makes the tree list rebuild from the same list
            // object. BeginUpdate and EndUpdate group the rebuild into one redraw.
            MyNewTreeList.BeginUpdate();
            MyNewTreeList.DataSource = null;
            MyNewTreeList.DataSource = lstOriginDatas;
            MyNewTreeList.EndUpdate();
            SetAllCheckStatus();
        }
    }
}

/*
 * Builds a child scale profile from a parent profile. Load reads both paths from the path control
 * and fills a checkbox tree with one node per parent mode and one child node per setting. Save
 * loads the parent again from disk, keeps in each mode only the settings whose nodes are checked,
 * and writes the result to the child path. The tree is the only state the two buttons share, so
 * Save needs Load to have filled it, and it matches modes and settings by their text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using PRIRONOR.Common.Serialization.XmlSerialize;

namespace Landavio.Store.SystemItemConfig
{
    /// <summary>
    /// Scale configuration file management: lists the settings of the parent profile by mode, checked as the child
    /// profile holds them (all when it has none), and saves the checked ones as the child profile.
    /// </summary>
    public class ctlScaleConfigItem : XtraUserControl
    {
        private ctlScaleConfigItemPath ctlPath = new ctlScaleConfigItemPath();
        private TreeView tvItems = new TreeView();
        private MyButton btnLoad = new MyButton();
        private MyButton btnSave = new MyButton();

        public ctlScaleConfigItem()
        {
            // Right-to-left flow puts btnSave, added first, at the right edge, with btnLoad to its
            // left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            btnSave.Text = "保存";
            btnLoad.Text = "加载";
            buttons.Controls.Add(btnSave);
            buttons.Controls.Add(btnLoad);
            ctlPath.Dock = DockStyle.Top;
            ctlPath.Height = 75;
            tvItems.Dock = DockStyle.Fill;
            tvItems.CheckBoxes = true;
            // WinForms docks the last-added control first, so ctlPath claims the top, the buttons
            // the bottom, and the tree fills what remains.
            Controls.Add(tvItems);
            Controls.Add(buttons);
            Controls.Add(ctlPath);
            btnLoad.Click += new EventHandler(btnLoad_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            tvItems.AfterCheck += new TreeViewEventHandler(tvItems_AfterCheck);
        }

        private static profiles Load(string path)
        {
            // An empty or null path returns null instead of throwing; any other path goes to the
            // deserializer with no check that the file exists.
            return string.IsNullOrEmpty(path) ? null : MTXmlSerializer.DeserializeFromFile<profiles>(path);
        }

        void btnLoad_Click(object sender, EventArgs e)
        {
            profiles parent = Load(ctlPath.GetPpath());
            if (parent == null)
            {
                XtraMessageBox.Show("请选择父文件");
                return;
            }
            // With no child path, child stays null and every setting starts checked.
            profiles child = Load(ctlPath.GetCpath());
            tvItems.Nodes.Clear();
            foreach (application_mode mode in parent.configuration_profiles.configuration_profile)
            {
                // Child modes are matched to the parent's by sub_mode, and the first match wins if
                // the child repeats a mode.
                application_mode childMode = child == null ? null
                    : child.configuration_profiles.configuration_profile.FirstOrDefault(m => m.sub_mode == mode.sub_mode);
                TreeNode modeNode = tvItems.Nodes.Add(mode.sub_mode);
                foreach (setting set in mode.settings ?? new setting[0])
                {
                    TreeNode node = modeNode.Nodes.Add(set.setting_name);
                    // A setting is checked if there is no child profile, or if the child's
                    // matching mode has a setting of the same name. A child file that lacks this
                    // mode leaves all of the mode's settings unchecked.
                    node.Checked = child == null
                        || (childMode != null && (childMode.settings ?? new setting[0]).Any(s => s.setting_name == set.setting_name));
                }
                modeNode.Expand();
            }
        }

        /// <summary>
        /// Checks made in code arrive with Action Unknown and are skipped, so setting the children
        /// here does not cascade again. Checking a single setting runs the loop over an empty node
        /// list.
        /// </summary>
        void tvItems_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checking a mode checks or clears all of its settings.
            if (e.Action != TreeViewAction.Unknown)
            {
                foreach (TreeNode node in e.Node.Nodes)
                {
                    node.Checked = e.Node.Checked;
                }
            }
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            profiles parent = Load(ctlPath.GetPpath());
            // The parent is read from disk again, not taken from Load, so the saved result
            // reflects the parent file as it is now.
            if (parent == null || string.IsNullOrEmpty(ctlPath.GetCpath()) || tvItems.Nodes.Count == 0)
            {
                XtraMessageBox.Show("请选择父文件和子文件并加载");
                return;
            }
            // Each mode is changed in place on the new parent object, and that object is then
            // written as the child. A mode with no tree node keeps no settings.
            foreach (application_mode mode in parent.configuration_profiles.configuration_profile)
            {
                TreeNode modeNode = tvItems.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == mode.sub_mode);
                // For a mode with settings A, B and C where only B is checked, settings becomes
                // [B]. A null settings array becomes an empty one.
                mode.settings = (mode.settings ?? new setting[0]).Where(s => modeNode != null
                    && modeNode.Nodes.Cast<TreeNode>().Any(n => n.Checked && n.Text == s.setting_name)).ToArray();
            }
            CommonScaleConfigHelper.SaveScaleConfigXml(ctlPath.GetCpath(), parent);
            XtraMessageBox.Show("保存成功");
        }
    }
}

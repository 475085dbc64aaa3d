/*
 * Lets the user pick local package files for four package types (a .deb, two .tgz and a .zip),
 * prefilled from the packages MyModule reports as enabled. The constructor builds the controls,
 * translates the labels, wires the browse buttons and then loads the current paths. On OK, every
 * non-empty path is first checked for existence and then for its extension; only if all pass are
 * the four paths sent as the "MOTA_PATHS_OPERATE" notification, with a waiting dialog shown before
 * the host form is closed with OK. SaveOne, AddOne, getVersion and getImageName turn a path into a
 * MotaPackage record, deriving version and image name from the file name.
 */
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Observer;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlMotaPathSettings : XtraUserControl
    {
        public ctlMotaPathSettings()
        {
            // InitializeComponent must come first, because SetLanguage, SetEvent and InitData all
            // touch the controls it creates.
            InitializeComponent();
            SetLanguage();
            SetEvent();
            InitData();
        }
        private void InitData()
        {
            // Each enabled package fills the box for its type, so if several packages share a
            // type, the last one in the list wins. Scale packages and any other type have no box
            // and are skipped.
            List<MotaPackage> packages = MyModule.Instance.GetEnabledPackage();
            foreach (MotaPackage pkg in packages)
            {

                if (((short)MotaPackageTypeEnum.Portal).Equals(pkg.PackageType))
                {
                    txt1.Text = pkg.Url;
                }
                else if (((short)MotaPackageTypeEnum.AlgorithmFull).Equals(pkg.PackageType))
                {
                    txt2.Text = pkg.Url;
                }
                else if (((short)MotaPackageTypeEnum.AlgorithmUpdate).Equals(pkg.PackageType))
                {
                    txt3.Text = pkg.Url;
                }
                else if (((short)MotaPackageTypeEnum.Scale).Equals(pkg.PackageType))
                {
                }
                else if (((short)MotaPackageTypeEnum.Mota).Equals(pkg.PackageType))
                {
                    txt5.Text = pkg.Url;
                }
            }
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        private void SetLanguage()
        {
            // These overwrite the fixed texts set in the designer. Scale has no label, matching
            // the missing Scale box.
            lbl1.Text = LanguageTranslate.GetText("ui_enum_mota_package_type_portal");
            lbl2.Text = LanguageTranslate.GetText("ui_enum_mota_package_type_algorithm_full");
            lbl3.Text = LanguageTranslate.GetText("ui_enum_mota_package_type_algorithm_update");
            lbl5.Text = LanguageTranslate.GetText("ui_enum_mota_package_type_mota");

            btn_ok.Text = LanguageTranslate.GetText("ui_common_ok");
            btn_cancel.Text = LanguageTranslate.GetText("ui_common_quit");

        }

        /// <summary>
        /// 设置事件
        /// </summary>
        private void SetEvent()
        {
            // Only the browse buttons are wired here; OK and Cancel are already wired in
            // InitializeComponent, so adding them here too would run their handlers twice.
            this.btn1.Click += new EventHandler(btn1_Click);
            this.btn2.Click += new EventHandler(btn2_Click);
            this.btn3.Click += new EventHandler(btn3_Click);
            this.btn5.Click += new EventHandler(btn5_Click);
        }

        /// <summary>
        /// Cancelling the dialog leaves the existing text untouched; the chosen path is only
        /// written on OK.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Multiselect = false;
            ofg.Filter = "(*.deb)|*.deb";
            if (ofg.ShowDialog() == DialogResult.OK)
            {
                txt1.Text = ofg.FileName;
            }
        }
        /// <summary>
        /// Only Scale produces a name; every other type returns an empty string. The first three
        /// characters of the version are searched from the end of the text, and everything before
        /// the separator in front of them is returned. For example, "a_b_c_d_1.2.3" with version
        /// "1.2.3" finds "1.2" at index 8 and returns "a_b_c_d". A version shorter than three
        /// characters makes Substring throw.
        /// </summary>
        private string getImageName(MotaPackageTypeEnum type, string text, string version)
        {
            string result = string.Empty;
            if (MotaPackageTypeEnum.Scale.Equals(type))
            {
                int index = text.LastIndexOf(version.Substring(0, 3));
                // A match at index 0 (or none, -1) has no preceding separator, so the result stays
                // empty.
                if (index > 0)
                {
                    result = text.Substring(0, index - 1);
                }
            }
            return result;
        }
        /// <summary>
        /// Takes a file name without its extension and splits it on '_'. A name with no underscore
        /// gives an empty version for every type.
        /// </summary>
        private string getVersion(MotaPackageTypeEnum type, string text)
        {
            string[] version_split = text.Split(new char[] { '_' });
            string result = string.Empty;
            if (version_split.Length > 1)
            {
                switch (type)
                {
                    case MotaPackageTypeEnum.Portal:
                        // For example, "portal_1.0.2" gives "1.0.2".
                        result = version_split[1];
                        break;
                    case MotaPackageTypeEnum.AlgorithmFull:
                        result = version_split[0];
                        // If the first segment has at least four dot-separated parts, the leading
                        // part is dropped. For example, "eng.2.1.0_x" gives "2.1.0". With fewer
                        // parts, the whole first segment is kept.
                        var dt = result.Split(new char[] { '.' });
                        if (dt.Length > 3)
                        {
                            result = dt[1] + "." + dt[2] + "." + dt[3];
                        }
                        break;
                    case MotaPackageTypeEnum.AlgorithmUpdate:
                        result = version_split[0];
                        var dt2 = result.Split(new char[] { '.' });
                        if (dt2.Length > 3)
                        {
                            result = dt2[1] + "." + dt2[2] + "." + dt2[3];
                        }
                        break;
                    case MotaPackageTypeEnum.Scale:
                        // Only five- or six-part names yield a version. Six parts give
                        // "part4_part5" and five give part4. Any other count gives an empty
                        // string.
                        if (version_split.Length == 6)
                        {
                            result = version_split[4] + "_" + version_split[5];
                        }
                        else if (version_split.Length == 5)
                        {
                            result = version_split[4];
                        }

                        break;
                    case MotaPackageTypeEnum.Mota:
                        result = version_split[1];
                        break;
                }

            }
            return result;
        }
        /// <summary>
        /// An invalid path makes the FileInfo constructor throw, which is reported as 0, as is a
        /// file that does not exist. So 0 does not tell "empty file" apart from "no file".
        /// </summary>
        private long GetFileSize(string path)
        {
            FileInfo fileInfo = null;
            try
            {
                fileInfo = new FileInfo(path);
            }
            catch
            {
                return 0;
            }
            if (fileInfo != null && fileInfo.Exists)
            {
                return fileInfo.Length;
            }
            return 0;
        }
        private void btn2_Click(object sender, EventArgs e)
        {
            // Same pattern as btn1_Click, restricted to .tgz, for the full package.
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Multiselect = false;
            ofg.Filter = "(*.tgz)|*.tgz";
            if (ofg.ShowDialog() == DialogResult.OK)
            {
                txt2.Text = ofg.FileName;
            }
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            // Same .tgz filter, for the update package box.
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Multiselect = false;
            ofg.Filter = "(*.tgz)|*.tgz";
            if (ofg.ShowDialog() == DialogResult.OK)
            {
                txt3.Text = ofg.FileName;
            }
        }
        private void btn4_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Multiselect = false;
            ofg.Filter = "(*.zip)|*.zip";
            ofg.ShowDialog();
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            // .zip filter for the MOTA box; the file is checked again by checkMotaFile on OK.
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Multiselect = false;
            ofg.Filter = "(*.zip)|*.zip";
            if (ofg.ShowDialog() == DialogResult.OK)
            {
                txt5.Text = ofg.FileName;
            }
        }
        /// <summary>
        /// On a missing file, shows a message naming the path and returns false, so the caller only
        /// has to stop.
        /// </summary>
        private bool checkFileExist(string text)
        {
            bool result = true;
            if (!File.Exists(text))
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("ui_enum_task_resultdetail_file_not_exist") + ": " + text, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                result = false;
            }
            return result;
        }
        /// <summary>
        /// All existence checks run before any format check, and each failure returns at once, so
        /// the user sees at most one message per click. Empty boxes skip both checks.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            //校验文件是否都存在
            if (!string.IsNullOrEmpty(txt1.Text) && !checkFileExist(txt1.Text))
            {
                return;
            }
            if (!string.IsNullOrEmpty(txt2.Text) && !checkFileExist(txt2.Text))
            {
                return;
            }
            if (!string.IsNullOrEmpty(txt3.Text) && !checkFileExist(txt3.Text))
            {
                return;
            }
            if (!string.IsNullOrEmpty(txt5.Text) && !checkFileExist(txt5.Text))
            {
                return;
            }
            //校验文件是否为正确的识别引擎
            if (!string.IsNullOrEmpty(txt1.Text) && !checkFile(MotaPackageTypeEnum.Portal, txt1.Text))
            {
                return;
            }
            if (!string.IsNullOrEmpty(txt2.Text) && !checkFile(MotaPackageTypeEnum.AlgorithmFull, txt2.Text))
            {
                return;
            }
            if (!string.IsNullOrEmpty(txt3.Text) && !checkFile(MotaPackageTypeEnum.AlgorithmUpdate, txt3.Text))
            {
                return;
            }
            if (!string.IsNullOrEmpty(txt5.Text) && !checkFile(MotaPackageTypeEnum.Mota, txt5.Text))
            {
                return;
            }
            // Keys are the enum values as long. Empty boxes are still sent as empty strings, and
            // Scale is never included.
            MotaPathsOperateBean pathes = new MotaPathsOperateBean();
            pathes.paths = new Dictionary<long, string>();
            pathes.paths[(long)MotaPackageTypeEnum.Portal] = txt1.Text;
            pathes.paths[(long)MotaPackageTypeEnum.AlgorithmFull] = txt2.Text;
            pathes.paths[(long)MotaPackageTypeEnum.AlgorithmUpdate] = txt3.Text;
            pathes.paths[(long)MotaPackageTypeEnum.Mota] = txt5.Text;
            frmTestWaiting fr = new frmTestWaiting();

            // The notification goes out before the waiting form is shown. ShowDialog blocks here
            // until that form closes, and only then is the host form's DialogResult set, which
            // closes it when it is modal.
            MyModule.Instance.SendNotification("MOTA_PATHS_OPERATE", pathes);
            fr.SetText(LanguageTranslate.GetText("ui_import_saving"));
            fr.ShowDialog();
            fr.Dispose();
            //结束
            this.FindForm().DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Works with the first existing package of the type. An empty path disables it. A
        /// different path disables it and adds a fresh record built by AddOne. The same path
        /// changes nothing. With no existing package, a non-empty path adds a new record. The list
        /// passed in is modified in place and also returned.
        /// </summary>
        private List<MotaPackage> SaveOne(List<MotaPackage> packages, MotaPackageTypeEnum motaPackageTypeEnum, string text, List<MotaPackage> modifiedPackages)
        {
            List<MotaPackage> matchPackages = packages.Where(p => p.PackageType == ((short)motaPackageTypeEnum)).ToList();
            //更新
            if (matchPackages != null && matchPackages.Count > 0)
            {
                MotaPackage matchPackage = matchPackages.First();
                if (string.IsNullOrEmpty(text))
                {
                    matchPackage.IsEnabled = (short)0;
                    modifiedPackages.Add(matchPackage);
                }
                else
                {
                    if (!matchPackage.Url.Equals(text))
                    {
                        matchPackage.IsEnabled = (short)0;
                        modifiedPackages.Add(matchPackage);
                        modifiedPackages.Add(AddOne(motaPackageTypeEnum, text));
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(text))
                {
                    modifiedPackages.Add(AddOne(motaPackageTypeEnum, text));
                }
            }
            return modifiedPackages;
        }

        /// <summary>
        /// Types with no case in the switch keep result true. On failure, the format error message
        /// naming the path is shown here, so callers only have to stop.
        /// </summary>
        private bool checkFile(MotaPackageTypeEnum motaPackageTypeEnum, string text)
        {
            bool result = true;
            switch (motaPackageTypeEnum)
            {
                case MotaPackageTypeEnum.Portal:
                    result = checkPortalFile(text);
                    break;
                case MotaPackageTypeEnum.AlgorithmFull:
                    result = checkAlgorithmFullFile(text);
                    break;
                case MotaPackageTypeEnum.AlgorithmUpdate:
                    result = checkAlgorithmUpdateFile(text);
                    break;
                case MotaPackageTypeEnum.Scale:
                    result = checkScaleFile(text);
                    break;
                case MotaPackageTypeEnum.Mota:
                    result = checkMotaFile(text);
                    break;
            }
            if (!result)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("ui_scale_user_right_file_format_error") + " " + text, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return result;
        }
        /// <summary>
        /// The extension is taken after the last dot of the whole path and compared in lower case,
        /// so "C:\a\pkg.DEB" passes. A dot only in a folder name, as in "C:\v1.2\pkg", gives
        /// "2\pkg" and fails.
        /// </summary>
        private bool checkPortalFile(string text)
        {
            bool result = true;
            if (!System.IO.File.Exists(text))
            {
                return false;
            }
            //文件名称必须以.deb结尾
            int index = text.LastIndexOf(".");
            if (index < 0)
            {
                result = false;
            }
            else
            {
                string extend = text.Substring(index + 1, text.Length - index - 1);
                if (extend.ToLower() != "deb")
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Same rule as checkPortalFile, but requires "tgz"; a missing file returns false before
        /// the extension is looked at.
        /// </summary>
        private bool checkAlgorithmFullFile(string text)
        {
            bool result = true;
            if (!System.IO.File.Exists(text))
            {
                return false;
            }
            //文件名称必须以.tgz结尾
            int index = text.LastIndexOf(".");
            if (index < 0)
            {
                result = false;
            }
            else
            {
                string extend = text.Substring(index + 1, text.Length - index - 1);
                if (extend.ToLower() != "tgz")
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Identical to checkAlgorithmFullFile, for the update package.
        /// </summary>
        private bool checkAlgorithmUpdateFile(string text)
        {
            bool result = true;
            if (!System.IO.File.Exists(text))
            {
                return false;
            }
            //文件名称必须以.tgz结尾
            int index = text.LastIndexOf(".");
            if (index < 0)
            {
                result = false;
            }
            else
            {
                string extend = text.Substring(index + 1, text.Length - index - 1);
                if (extend.ToLower() != "tgz")
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Same rule with "zip", used for the Scale type, which this control never passes in from
        /// btn_ok_Click.
        /// </summary>
        private bool checkScaleFile(string text)
        {
            bool result = true;
            if (!System.IO.File.Exists(text))
            {
                return false;
            }
            //文件名称必须以.zip结尾
            int index = text.LastIndexOf(".");
            if (index < 0)
            {
                result = false;
            }
            else
            {
                string extend = text.Substring(index + 1, text.Length - index - 1);
                if (extend.ToLower() != "zip")
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// This check has no existence test of its own; in btn_ok_Click, checkFileExist has already
        /// rejected a missing file before this runs.
        /// </summary>
        private bool checkMotaFile(string text)
        {
            bool result = true;
            //文件名称必须以.zip结尾
            int index = text.LastIndexOf(".");
            if (index < 0)
            {
                result = false;
            }
            else
            {
                string extend = text.Substring(index + 1, text.Length - index - 1);
                if (extend.ToLower() != "zip")
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Builds a new record that is enabled and forced. The file name is cut after the last
        /// backslash and its extension removed. For example, "C:\p\portal_1.0.2.deb" gives
        /// "portal_1.0.2" and version "1.0.2". A name with no dot makes Substring(0, -1) throw.
        /// </summary>
        private MotaPackage AddOne(MotaPackageTypeEnum motaPackageTypeEnum, string text)
        {
            MotaPackage matchPackage = new MotaPackage();
            matchPackage.IsEnabled = (short)1;
            matchPackage.IsForced = (short)1;
            matchPackage.PackageType = (short)motaPackageTypeEnum;
            int index = text.LastIndexOf(@"\") + 1;
            string name = text.Substring(index, text.Length - index);
            int extindex = name.LastIndexOf(".");
            string filename = name.Substring(0, extindex);
            // The version must be set first, because getImageName reads it to find where the image
            // name ends.
            matchPackage.PackageVersion = getVersion(motaPackageTypeEnum, filename);
            matchPackage.ImageName = getImageName(motaPackageTypeEnum, filename, matchPackage.PackageVersion);
            matchPackage.Url = text;
            // MD5 and size are read from the file at this moment, so the file must still be
            // reachable.
            matchPackage.Md5 = Encryptor.GetFileMD5(text);
            matchPackage.Size = this.GetFileSize(text);
            // One timestamp is shared by the created and modified times, and the current user is
            // recorded as both creator and modifier.
            var nowTime = DateTime.Now;
            matchPackage.Creator = CurrentUser.Id;
            matchPackage.CDatetime = nowTime;
            matchPackage.MDatetime = nowTime;
            matchPackage.Modifier = CurrentUser.Id;

            return matchPackage;
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // The null check keeps Cancel from throwing when the control is not hosted in a form.
            if (this.FindForm() != null)
            {
                this.FindForm().DialogResult = DialogResult.Cancel;
            }
        }
    }
}

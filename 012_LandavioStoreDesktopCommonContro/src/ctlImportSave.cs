/*
 * Lets the user pick import folders and a save mode for an import task, and converts between those
 * choices and a TaskImport entity. Init shows or hides the folder rows and the "changed only"
 * option for a data type, which may be one type or two joined by a comma, and can prefill from
 * ImportHelper's most recent import. Checking validates the visible folder pickers. GetTaskImport
 * writes the folders as a JSON list into ContentInfo and sets the IsImportDiff and IsClear flags,
 * and FillData reads that JSON and those flags back into the controls. Init should run before
 * FillData, because FillData only fills pickers that Init left visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlImportSave : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the data type from the last Init call that showed folder pickers; it is left
        /// unchanged when the folders are hidden.
        /// </summary>
        private string m_dataType = "";

       public ctlImportSave()
        {
            InitializeComponent();
            // Captions come from the translation table after the designer has built the controls,
            // replacing the designer's fixed texts.
            SetLanguage();
        }

       public bool IsClearBeforeSave()
       {
           return rbtnClearBefore.Checked;
       }
        
       public int GetFolderNo1()
       {
           // These getters delegate to the pickers, and GetTaskImport treats a negative result as
           // "no folder" in the single-type case.
           return cbeeFolderSelect1.GetFolderNo();
       }

       public int GetFolderNo2()
       {
           return cbeeFolderSelect2.GetFolderNo();
       }

       public void Init(string dataType, bool isShowDefault)
       {
           // The "changed only" option is offered for goods, for sales, or for exactly
           // "Goods,Sale" in that order; "Sale,Goods" does not match.
           if (dataType == Store.Common.DataTypeEnum.Goods.ToString() || dataType == Store.Common.DataTypeEnum.Sale.ToString()
               || dataType == (Store.Common.DataTypeEnum.Goods.ToString() + "," + Store.Common.DataTypeEnum.Sale.ToString()))
           {
               rbtnUpdateChanged.Visible = true;
           }
           else
           {
               rbtnUpdateChanged.Visible = false;
               // Hiding the option also moves the selection to "update all", so the hidden radio
               // cannot stay the checked one.
               rbtnUpdateAll.Checked = true;
           }

           bool ishave = ImportHelper.IsHaveFolder(dataType);
           if (ishave)
           {
               lblFolder1.Visible = true;
               ctlRedStar1.Visible = true;
               cbeeFolderSelect1.Visible = true;
               lblFolder2.Visible = true;
               ctlRedStar2.Visible = true;
               cbeeFolderSelect2.Visible = true;
               m_dataType = dataType;
               // A comma means two types, and only the first two parts are used, each getting its
               // own label and picker.
               if (dataType.Contains(","))
               {
                   string[] dataTypeArr = dataType.Split(',');
                   lblFolder1.Text = ImportHelper.TranferType(dataTypeArr[0]);
                   lblFolder2.Text = ImportHelper.TranferType(dataTypeArr[1]);
                   cbeeFolderSelect1.Init(dataTypeArr[0], Store.Common.FolderSourceTypeEnum.Import.ToString());
                   cbeeFolderSelect2.Init(dataTypeArr[1], Store.Common.FolderSourceTypeEnum.Import.ToString());
                   if (isShowDefault && ImportHelper.m_ImportRecent != null)
                       FillData(ImportHelper.TranferTaskImport(ImportHelper.m_ImportRecent));
               }
               else
               {
                   lblFolder2.Visible = false;
                   ctlRedStar2.Visible = false;
                   cbeeFolderSelect2.Visible = false;
                   lblFolder1.Text = ImportHelper.TranferType(dataType);
                   cbeeFolderSelect1.Init(dataType, Store.Common.FolderSourceTypeEnum.Import.ToString());
                   if (isShowDefault && ImportHelper.m_ImportRecent != null)
                       FillData(ImportHelper.TranferTaskImport(ImportHelper.m_ImportRecent));
               }
           }
           else
           {
               lblFolder1.Visible = false;
               ctlRedStar1.Visible = false;
               cbeeFolderSelect1.Visible = false;
               lblFolder2.Visible = false;
               ctlRedStar2.Visible = false;
               cbeeFolderSelect2.Visible = false;
           }
           if (isShowDefault && ImportHelper.m_ImportRecent != null)
           {
               // This runs after FillData, so the recent task's IsClear value has the last word on
               // the clear option, even when no folder pickers are shown.
               rbtnClearBefore.Checked = ImportHelper.m_ImportRecent.IsClear == 1;
           }
       }

       public Control Checking1(Control errorCtl)
       {
           // Keeps an error control passed in from an earlier check and records a new one only if
           // none exists yet, so callers can chain checks across controls; unlike Checking, it
           // neither clears notes nor sets focus.
           if (cbeeFolderSelect1.Visible && !cbeeFolderSelect1.Checking() && errorCtl == null)
               errorCtl = cbeeFolderSelect1;
           if (cbeeFolderSelect2.Visible && !cbeeFolderSelect2.Checking() && errorCtl == null)
               errorCtl = cbeeFolderSelect2;
           return errorCtl;
       }

       public bool Checking()
       {
           // Old error notes are cleared first so that only the results of this pass stay shown.
           Desktop.BaseControl.ErrorNote.ClearAllNotes();
           Control errorCtl = null;

           // The null test comes last, so the second picker is still checked when the first fails
           // and both can show their notes; only the first failing picker gets focus.
           if (cbeeFolderSelect1.Visible && !cbeeFolderSelect1.Checking() && errorCtl == null)
               errorCtl = cbeeFolderSelect1;
           if (cbeeFolderSelect2.Visible && !cbeeFolderSelect2.Checking() && errorCtl == null)
               errorCtl = cbeeFolderSelect2;

           if (errorCtl != null)
           {
               errorCtl.Focus();
               return false;
           }

           return true;
       }

       //设置多语言
       private void SetLanguage()
       {
           rbtnClearBefore.Text = Store.Common.LanguageTranslate.GetText("ui_task_transtype_clear_retrieve");

           rbtnUpdateAll.Text = Store.Common.LanguageTranslate.GetText("ui_task_update_all_data");
           rbtnUpdateChanged.Text = Store.Common.LanguageTranslate.GetText("ui_task_update_different_records");
       }

       public Landavio.Store.Domain.Entity.TaskImport GetTaskImport(Landavio.Store.Domain.Entity.TaskImport taskImport)
       { 
           List<Domain.Business.ImportContentInfoDto> contentInfo=new List<Domain.Business.ImportContentInfoDto>();
           string contentType = taskImport.ImportType.Id;
           string scaleKeyType = taskImport.ImportType.ScalekeyType;
           // For example, Id "Goods,Sale" with ScalekeyType "X,Y" gives two entries, (Goods, X,
           // folder 1) and (Sale, Y, folder 2), so both strings must split into matching
           // positions.
           if (contentType.Contains(","))
           {
               string[] contentTypeArr = contentType.Split(',');
               string[] scaleKeyTypeArr = scaleKeyType.Split(',');
               int folderNo1 = this.GetFolderNo1();
               Domain.Business.ImportContentInfoDto contentInfo1 = new Landavio.Store.Domain.Business.ImportContentInfoDto()
               {
                   ImportType = contentTypeArr[0],
                   ImportScaleKeyType = scaleKeyTypeArr[0],
                   FolderNo = (int?)folderNo1
               };
               contentInfo.Add(contentInfo1);
               int folderNo2 = this.GetFolderNo2();
               Domain.Business.ImportContentInfoDto contentInfo2 = new Landavio.Store.Domain.Business.ImportContentInfoDto()
               {
                   ImportType = contentTypeArr[1],
                   ImportScaleKeyType = scaleKeyTypeArr[1],
                   FolderNo = (int?)folderNo2
               };
               contentInfo.Add(contentInfo2);
           }
           else
           {
               int folderNo1 = this.GetFolderNo1();
               Domain.Business.ImportContentInfoDto contentInfo1 = new Landavio.Store.Domain.Business.ImportContentInfoDto()
               {
                   ImportType = contentType,
                   ImportScaleKeyType = scaleKeyType,
               };
               // With a single type, FolderNo is set only for a folder number of zero or more; a
               // negative number leaves FolderNo at its default.
               if (folderNo1 >= 0)
                   contentInfo1.FolderNo = folderNo1 >= 0 ? (int?)folderNo1 : null;
               contentInfo.Add(contentInfo1);
           }

           // The list is stored as JSON text, and FillData parses the same format back.
           taskImport.ContentInfo = Newtonsoft.Json.JsonConvert.SerializeObject(contentInfo);

           // Each radio maps to one (IsImportDiff, IsClear) pair: update all gives (0,0), changed
           // only gives (1,0), and clear first gives (0,1). If no radio is checked, the flags keep
           // their incoming values.
           if (this.rbtnUpdateAll.Checked)
           {
               //更新全部数据
               taskImport.IsImportDiff = (short)0;
               taskImport.IsClear = (short)0;
           }
           else if (this.rbtnUpdateChanged.Checked)
           {
               //导入差异数据
               taskImport.IsImportDiff = (short)1;
               taskImport.IsClear = (short)0;
           }
           else if (this.rbtnClearBefore.Checked)
           {
               //清空后更新
               taskImport.IsImportDiff = (short)0;
               taskImport.IsClear = (short)1;
           }

           // The object passed in is changed in place and returned.
           return taskImport;
       }

       public void FillData(Domain.Entity.TaskImport taskImport)
       {
           if (taskImport == null)
               return;
           List<Domain.Business.ImportContentInfoDto> contentInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Domain.Business.ImportContentInfoDto>>(taskImport.ContentInfo);
           // A null or empty list stops here and leaves every control as it was.
           if (contentInfo == null || contentInfo.Count <= 0)
               return;
           string contentType = "";
           foreach (Domain.Business.ImportContentInfoDto contentInfo1 in contentInfo)
           {
               if (string.IsNullOrEmpty(contentType))
                   contentType = contentInfo1.ImportType;
               else
                   contentType = contentType + "," + contentInfo1.ImportType;
           }

           // One entry fills the first picker and two entries fill both in order; any other count
           // leaves the pickers unchanged, and hidden pickers are skipped.
           if (contentInfo.Count == 1)
           {
               if (cbeeFolderSelect1.Visible)
                   cbeeFolderSelect1.cbeeList.SetFolderNo(contentInfo[0].FolderNo);
           }
           else if (contentInfo.Count == 2)
           {
               if (cbeeFolderSelect1.Visible)
                   cbeeFolderSelect1.cbeeList.SetFolderNo(contentInfo[0].FolderNo);
               if (cbeeFolderSelect2.Visible)
                   cbeeFolderSelect2.cbeeList.SetFolderNo(contentInfo[1].FolderNo);
           }

           // IsClear takes priority over IsImportDiff. If the record asks for changed-only data
           // but that option is hidden for this data type, the clear option is chosen instead.
           if (taskImport.IsClear == (short)1)
               rbtnClearBefore.Checked = true;
           else
           {
               if (taskImport.IsImportDiff == (short)1)
               {
                   if (rbtnUpdateChanged.Visible)
                       rbtnUpdateChanged.Checked = true;
                   else
                       rbtnClearBefore.Checked = true;
               }
               else
               {
                   rbtnUpdateAll.Checked = true;
               }
           }
       }
    }
}

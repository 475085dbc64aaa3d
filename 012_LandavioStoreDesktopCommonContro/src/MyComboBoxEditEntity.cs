/*
 * A DevExpress combo box that fills its dropdown from one of many lookup lists, chosen by a
 * table-type key string, and converts between the chosen entry and a plain string key stored on a
 * data object. Init or InitTrceobiliby records the key in m_enumType, loads the list through
 * MyModule.Instance, keeps it in m_datas and copies it into the items. Later, SetSingleValue looks
 * up a key in m_datas and selects the matching entry, and GetCurrent turns the selection back into
 * that key. SetValue, GetValue, SetDefaultValue and ValidateData reach the data object through the
 * DataFields held in Tag, so SetTag and Init must both run before them.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Service;

namespace Landavio.Store.Desktop.CommonControl
{
    public class MyComboBoxEditEntity : DevExpress.XtraEditors.ComboBoxEdit, ICommonCtl
    {
        /// <summary>
        /// Holds the list loaded by the last Init branch, so its runtime type varies by branch: for
        /// example List&lt;ScaleType&gt;, List&lt;ScaleAdvConfigType&gt; or List&lt;DataOption&gt;.
        /// SetSingleValue, SetFolderNo and GetCurrent cast it back with "as" using m_enumType. If
        /// the two disagree, the cast yields null and those lookups find nothing.
        /// </summary>
        public object m_datas;
        /// <summary>
        /// The key string chosen at Init, compared against TableType member names through ToString.
        /// Any value matching no named branch, including the initial empty string, falls to the
        /// DataOption branches of GetCurrent and SetSingleValue.
        /// </summary>
        public string m_enumType = "";
        /// <summary>
        /// Condition passed to LoadDataFolderByCondition in the DataFolder branch of Init, so it
        /// must be set before Init is called with that type.
        /// </summary>
        public string FolderName = "PLU";

        public MyComboBoxEditEntity()
        {
            // Hides the text editor so a value can only be picked from the list, not typed.
            // ValidateData still compares Text against the items.
            Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        /// <summary>
        /// Returns the DataFields stored by SetTag, or null if Tag holds something else or nothing.
        /// SetValue, GetValue and ValidateData read its members directly, so SetTag has to be
        /// called before them.
        /// </summary>
        Landavio.Store.Domain.Entity.DataFields GetDataFields()
        {
            return this.Tag as Landavio.Store.Domain.Entity.DataFields;
        }

        /// <summary>
        /// Loads the import types and keeps only the two entries whose Id equals
        /// DataTypeEnum.XtrModelDataFile or DataTypeEnum.XtrTaxCodeDataFile. m_enumType is set to
        /// ImportType so that GetCurrent and SetSingleValue treat the items as ImportTransType.
        /// Because m_datas is the same list object that is then filtered in place, it ends up
        /// holding only the kept entries too.
        /// </summary>
        public void InitTrceobiliby()
        {
            string err = "";
            m_enumType = TableType.ImportType.ToString();
            this.Text = "";
            // Without a module instance, only Text and m_enumType have been reset and the existing
            // items stay as they are.
            if (MyModule.Instance == null) return;

            List<Landavio.Store.Domain.Entity.ImportTransType> datas = MyModule.Instance.LoadAllImportType(out err);
            m_datas = datas;
            if (datas != null)
            {
                // Walks backwards so RemoveAt never shifts an element not yet visited. For
                // example, with [A, Model, B]: i=2 removes B, i=1 keeps Model, and i=0 removes A,
                // leaving [Model].
                for (int i = datas.Count - 1; i >= 0; i--)
                {
                    if ( ( datas[i].Id != DataTypeEnum.XtrModelDataFile.ToString() )
                        && ( datas[i].Id != DataTypeEnum.XtrTaxCodeDataFile.ToString() ) )
                    {
                        datas.RemoveAt(i);
                    }
                }
                this.Properties.Items.Clear();
                // If nothing survives the filter, the items stay cleared with no blank entry.
                // Otherwise a leading empty string gives the user a way to choose nothing, and
                // GetCurrent maps that choice to "".
                if (datas == null || datas.Count <= 0) return;
                this.Properties.Items.Add("");
                this.Properties.Items.AddRange(datas);
            }
        }

        /// <summary>
        /// Picks the data source by enumType. configScaleType is used only by the three
        /// ScaleAdvConfigType branches, and isRemovePresetKeyboard only by the PskKeyboard branch.
        /// Most branches follow one pattern: load, store in m_datas, clear the items, stop if the
        /// list is empty, then add a blank entry and the loaded entries. When a load returns null,
        /// m_datas becomes null but the previous items are not cleared.
        /// </summary>
        public void Init(string enumType, string configScaleType, bool isRemovePresetKeyboard)
        {
            string err = "";

            m_enumType = enumType;
            this.Text = "";
            if (MyModule.Instance == null) return;

            if (enumType == TableType.ScaleType.ToString())
            {
                List<Landavio.Store.Domain.Entity.ScaleType> datas = MyModule.Instance.LoadAllScaleType(out err);
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.Role.ToString())
            {
                List<Landavio.Store.Domain.Entity.Role> datas = MyModule.Instance.LoadAllRoles();
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.PskKeyboardType.ToString())
            {
                List<Landavio.Store.Domain.Entity.PskKeyboardType> datas = MyModule.Instance.LoadAllPskKeyboardType(out err);
                m_datas = datas;
                if (datas != null)
                {
                    // Drops entries with Id "0031" and repoints m_datas at the filtered list. This
                    // keeps SetSingleValue from selecting an entry that is not in the dropdown.
                    datas = datas.Where(p => p.Id != "0031").ToList();
                    m_datas = datas;
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.PskKeyboard.ToString())
            {
                List<Landavio.Store.Domain.Entity.PskKeyboard> datas = MyModule.Instance.LoadAllPskKeyboard(out err);
                m_datas = datas;
                if (datas != null)
                {
                    if (isRemovePresetKeyboard)
                    {
                        // Only when isRemovePresetKeyboard is true are keyboards whose
                        // KeyboardType.Id is "0042" dropped. m_datas is then reassigned to match.
                        datas = datas.Where(p => p.KeyboardType.Id != "0042").ToList();
                    }
                    m_datas = datas;
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.DataFolder.ToString())
            {
                // Loads folders filtered by FolderName using the fixed arguments 0, 999999 and
                // null. SetFolderNo and GetFolderNo later read the FolderNo of these entries.
                List<Landavio.Store.Domain.Entity.DataFolder> datas = MyModule.Instance.LoadDataFolderByCondition(0, 999999, null, FolderName, out err);
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.ImportType.ToString())
            {
                List<Landavio.Store.Domain.Entity.ImportTransType> datas = MyModule.Instance.LoadAllImportType(out err);
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.SendType.ToString())
            {
                List<Landavio.Store.Domain.Entity.ImportTransType> datas = MyModule.Instance.LoadAllSendType(out err);
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.RetrieveType.ToString())
            {
                List<Landavio.Store.Domain.Entity.ImportTransType> datas = MyModule.Instance.GetEnabledRecoverType();
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.ExportType.ToString())
            {
                List<Landavio.Store.Domain.Entity.ImportTransType> datas = MyModule.Instance.LoadAllExportType(out err);
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.ImportAdaptor.ToString())
            {
                List<Landavio.Store.Domain.Entity.ImportAdaptor> datas = MyModule.Instance.LoadAllImportAdaptor(out err);
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.ConfigValueType.ToString())
            {
                // m_datas keeps every keyboard type, but only those whose TypeName contains one of
                // the listed substrings are shown. Matching is by substring, so a name such as
                // "FreshBase Plus T2T3" passes on the first listed term it contains.
                // SetSingleValue searches the full m_datas, not just the shown subset.
                List<Landavio.Store.Domain.Entity.PskKeyboardType> datas = MyModule.Instance.LoadAllPskKeyboardType(out err);
                m_datas = datas;
                List<Landavio.Store.Domain.Entity.PskKeyboardType> newDatas = new List<PskKeyboardType>();   
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");

                    foreach (PskKeyboardType data in datas)
                    {
                        if (  data.TypeName.Contains("Mobile") || data.TypeName.Contains("Drive") 
                            || data.TypeName.Contains("Skipper") || data.TypeName.Contains("Plus") 
                            || data.TypeName.Contains("ComS") || data.TypeName.Contains("FreshBase") 
                            || data.TypeName.Contains("FreshBase Plus") || data.TypeName.Contains("FreshBase Plus STD")
                            || data.TypeName.Contains("FreshBase Plus U2U3BG") || data.TypeName.Contains("FreshBase Plus T2T3")
                            || data.TypeName.Contains("bTouch") || data.TypeName.Contains("Ariva-S") || data.TypeName.Contains("Rider"))
                        {
                            newDatas.Add(data);
                        }
                    }
                    this.Properties.Items.AddRange(newDatas);
                }
            }
            else if (enumType == TableType.ScaleRegionInfo.ToString())
            {
                // Shows display strings rather than entities. Rows for configScaleType with a
                // non-empty RegionInfo contribute their RegionInfo_ text, and GetCurrent maps the
                // chosen text back to RegionInfo through m_datas. Here the null-or-empty check
                // comes before Clear, so when no rows are returned the previous items remain.
                List<Landavio.Store.Domain.Entity.ScaleAdvConfigType> datas = MyModule.Instance.LoadAllRegionByScaleType(configScaleType, out err);
                m_datas = datas;
                if (datas == null || datas.Count <= 0) return;
                this.Properties.Items.Clear();
                this.Properties.Items.Add("");
                // Distinct removes repeated display texts. If two rows share the RegionInfo_ "X",
                // it is listed once, and GetCurrent returns the RegionInfo of the first such row
                // in m_datas.
                List<string> newDatas = datas.Where(p => p.RegionInfo != string.Empty).Select(d => d.RegionInfo_).Distinct().ToList();
                this.Properties.Items.AddRange(newDatas);
            }
            else if (enumType == TableType.ScaleLpsTps.ToString())
            {
                List<Landavio.Store.Domain.Entity.ScaleAdvConfigType> datas = MyModule.Instance.LoadAllRegionByScaleType(configScaleType, out err);
                m_datas = datas;
                if (datas == null || datas.Count <= 0) return;
                this.Properties.Items.Clear();
                this.Properties.Items.Add("");
                // Same scheme as the region branch, using LpsTps as the stored key and LpsTps_ as
                // the shown text.
                List<string> newDatas = datas.Where(p => p.LpsTps != string.Empty).Select(d => d.LpsTps_).Distinct().ToList();
                this.Properties.Items.AddRange(newDatas);
            }
            else if (enumType == TableType.ScaleOpenMarketChainStore.ToString())
            {
                List<Landavio.Store.Domain.Entity.ScaleAdvConfigType> datas = MyModule.Instance.LoadAllRegionByScaleType(configScaleType, out err);
                m_datas = datas;
                if (datas == null || datas.Count <= 0) return;
                this.Properties.Items.Clear();
                this.Properties.Items.Add("");
                // Same scheme again, using OpenmarketChainstore as the stored key and
                // OpenmarketChainstore_ as the shown text.
                List<string> newDatas = datas.Where(p => p.OpenmarketChainstore != string.Empty).Select(d => d.OpenmarketChainstore_).Distinct().ToList();
                this.Properties.Items.AddRange(newDatas);
            }
            else if (enumType == TableType.PskKeyScaleType.ToString())
            {
                // Lists only scale types whose Id contains one of the listed substrings, with the
                // blank entry added after filtering. m_datas keeps the unfiltered list for
                // SetSingleValue.
                List<Landavio.Store.Domain.Entity.ScaleType> datas = MyModule.Instance.LoadAllScaleType(out err);
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    List<ScaleType> newDatas = new List<ScaleType>();
                    foreach (ScaleType data in datas)
                    {
                        if (data.Id.Contains("Mobile") || data.Id.Contains("Drive") || data.Id.Contains("Skipper") || data.Id.Contains("Plus") || data.Id.Contains("FreshBase") || data.Id.Contains("FreshBasePlus") || data.Id.Contains("Rider") || data.Id.Contains("bTouch") || data.Id.Contains("ComS"))
                        {
                            newDatas.Add(data);
                        }
                    }
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(newDatas);
                }
            }
            else if (enumType == TableType.FirmwareCountry.ToString())
            {
                // The three firmware branches add no blank entry, so the dropdown offers no empty
                // choice. Their keys are ScalekeyCountryName, GeoCode and ScalekeyLang rather than
                // Id.
                List<Landavio.Store.Domain.Entity.FirmwareCountry> datas = MyModule.Instance.LoadAllFirmwareCountry(out err);
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.FirmwareCountryGeo.ToString())
            {
                List<Landavio.Store.Domain.Entity.FirmwareCountryGeo> datas = MyModule.Instance.LoadAllFirmwareCountryGeo(out err);
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.AddRange(datas);
                }
            }
            else if (enumType == TableType.FirmwareCountryLang.ToString())
            {
                List<Landavio.Store.Domain.Entity.FirmwareCountryLang> datas = MyModule.Instance.LoadAllFirmwareCountryLang(out err);
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.AddRange(datas);
                }
            }
            else
            {
                // Any unrecognised enumType is passed to LoadAllDataOption as the category to
                // load, and the entries are keyed by DataOption.Id.
                List<Landavio.Store.Domain.Entity.DataOption> datas = MyModule.Instance.LoadAllDataOption(enumType);
                m_datas = datas;
                if (datas != null)
                {
                    this.Properties.Items.Clear();
                    if (datas == null || datas.Count <= 0) return;
                    this.Properties.Items.Add("");
                    this.Properties.Items.AddRange(datas);
                }
            }
        }
        
        /// <summary>
        /// The mandatory check in ValidateData applies only when this flag is true and
        /// DataFields.IsMandatory is StateEn.启用. CheckMust lets a caller switch the requirement off
        /// without changing the DataFields.
        /// </summary>
        bool m_isMust = true;
        public void CheckMust(bool isMust)
        {
            m_isMust = isMust;
        }

        /// <summary>
        /// Reads the field named by DataFields.FieldName from obj as a string through DataConvert,
        /// then selects the entry with that key. An empty result clears the text.
        /// </summary>
        public void SetValue(object obj)
        {
            string s = DataConvert.DataConvertGet(obj, GetDataFields().FieldName);
            SetSingleValue(s);
        }

        /// <summary>
        /// Applies DefaultValue as a key, exactly as SetSingleValue does, but only when a
        /// DataFields is attached, HasDefaultValue is StateEn.启用 and DefaultValue is non-empty.
        /// Otherwise the selection is left unchanged.
        /// </summary>
        public void SetDefaultValue()
        {
            DataFields builder = this.Tag as DataFields;
            if (builder == null)
                return;

            if (builder.HasDefaultValue == StateEn.启用 && !string.IsNullOrEmpty(builder.DefaultValue))
                SetSingleValue(builder.DefaultValue);
        }

        /// <summary>
        /// Validates first. On failure, obj is left untouched and false is returned. On success,
        /// the key from GetCurrent is written into the field named by DataFields.FieldName.
        /// </summary>
        public bool GetValue(ref object obj)
        {
            if (!this.ValidateData())
                return false;

            DataConvert.DataConvertFill(ref obj, GetDataFields().FieldName, this.GetCurrent());

            return true;
        }

        /// <summary>
        /// For an ImportTransType selection, returns its ScalekeyType instead of the Id that
        /// GetCurrent gives. Returns "" for the blank entry or any other selection.
        /// </summary>
        public string GetImportCurrent()
        {
            Landavio.Store.Domain.Entity.ImportTransType current = this.EditValue as Landavio.Store.Domain.Entity.ImportTransType;
            if (current != null)
            {
                return current.ScalekeyType;
            }
            return "";
        }

        /// <summary>
        /// The reverse of SetSingleValue: maps the selected entry to its string key according to
        /// m_enumType. The blank entry is a string, not an entity, so the cast gives null and the
        /// method falls through to the final "". For example, a selected Role with Id "R1" yields
        /// "R1".
        /// </summary>
        public string GetCurrent()
        {
            if (m_enumType == TableType.ScaleType.ToString())
            {
                Landavio.Store.Domain.Entity.ScaleType current = this.EditValue as Landavio.Store.Domain.Entity.ScaleType;
                if (current != null)
                {
                    return current.Id;
                }
            }
            else if (m_enumType == TableType.Role.ToString())
            {
                Landavio.Store.Domain.Entity.Role current = this.EditValue as Landavio.Store.Domain.Entity.Role;
                if (current != null)
                {
                    return current.Id;
                }
            }
            else if (m_enumType == TableType.PskKeyboardType.ToString())
            {
                Landavio.Store.Domain.Entity.PskKeyboardType current = this.EditValue as Landavio.Store.Domain.Entity.PskKeyboardType;
                if (current != null)
                {
                    return current.Id;
                }
            }
            else if (m_enumType == TableType.PskKeyboard.ToString())
            {
                Landavio.Store.Domain.Entity.PskKeyboard current = this.EditValue as Landavio.Store.Domain.Entity.PskKeyboard;
                if (current != null)
                {
                    return current.Id;
                }
            }
            else if (m_enumType == TableType.DataFolder.ToString())
            {
                Landavio.Store.Domain.Entity.DataFolder current = this.EditValue as Landavio.Store.Domain.Entity.DataFolder;
                if (current != null)
                {
                    return current.Id;
                }
            }
            else if (m_enumType == TableType.ImportType.ToString() || m_enumType == TableType.ExportType.ToString()
                || m_enumType == TableType.SendType.ToString() || m_enumType == TableType.RetrieveType.ToString())
            {
                Landavio.Store.Domain.Entity.ImportTransType current = this.EditValue as Landavio.Store.Domain.Entity.ImportTransType;
                if (current != null)
                {
                    return current.Id;
                }
            }
            else if (m_enumType == TableType.ImportAdaptor.ToString())
            {
                Landavio.Store.Domain.Entity.ImportAdaptor current = this.EditValue as Landavio.Store.Domain.Entity.ImportAdaptor;
                if (current != null)
                {
                    return current.Id;
                }
            }
            else if (m_enumType == TableType.PskKeyScaleType.ToString())
            {
                Landavio.Store.Domain.Entity.ScaleType current = this.EditValue as Landavio.Store.Domain.Entity.ScaleType;
                if (current != null)
                {
                    return current.Id;
                }
            }
            else if (m_enumType == TableType.ConfigValueType.ToString())
            {
                Landavio.Store.Domain.Entity.PskKeyboardType current = this.EditValue as Landavio.Store.Domain.Entity.PskKeyboardType;
                if (current != null)
                {
                    return current.Id;
                }
            }
            else if (m_enumType == TableType.ScaleRegionInfo.ToString())
            {
                // In the three string branches, EditValue is the shown text. m_datas is scanned
                // for the first row whose display field equals that text, and its raw field is
                // returned. Text with no matching row falls through to "".
                string current = this.EditValue as string;
                if (current != string.Empty)
                {
                    List<ScaleAdvConfigType> datas = m_datas as List<ScaleAdvConfigType>;
                    foreach (ScaleAdvConfigType data in datas)
                    {
                        if (data.RegionInfo_ == current)
                        {
                            return data.RegionInfo;
                        }
                    }
                }
                else
                {
                    return "";
                }
            }
            else if (m_enumType == TableType.ScaleLpsTps.ToString())
            {
                string current = this.EditValue as string;
                if (current != string.Empty)
                {
                    List<ScaleAdvConfigType> datas = m_datas as List<ScaleAdvConfigType>;
                    foreach (ScaleAdvConfigType data in datas)
                    {
                        if (data.LpsTps_ == current)
                        {
                            return data.LpsTps;
                        }
                    }
                }
                else
                {
                    return "";
                }
            }
            else if (m_enumType == TableType.ScaleOpenMarketChainStore.ToString())
            {
                string current = this.EditValue as string;
                if (current != string.Empty)
                {
                    List<ScaleAdvConfigType> datas = m_datas as List<ScaleAdvConfigType>;
                    foreach (ScaleAdvConfigType data in datas)
                    {
                        if (data.OpenmarketChainstore_ == current)
                        {
                            return data.OpenmarketChainstore;
                        }
                    }
                }
                else
                {
                    return "";
                }
            }
            else if (m_enumType == TableType.FirmwareCountry.ToString())
            {
                Landavio.Store.Domain.Entity.FirmwareCountry current = this.EditValue as Landavio.Store.Domain.Entity.FirmwareCountry;
                if (current != null)
                {
                    return current.ScalekeyCountryName;
                }
            }
            else if (m_enumType == TableType.FirmwareCountryGeo.ToString())
            {
                Landavio.Store.Domain.Entity.FirmwareCountryGeo current = this.EditValue as Landavio.Store.Domain.Entity.FirmwareCountryGeo;
                if (current != null)
                {
                    return current.GeoCode;
                }
            }
            else if (m_enumType == TableType.FirmwareCountryLang.ToString())
            {
                Landavio.Store.Domain.Entity.FirmwareCountryLang current = this.EditValue as Landavio.Store.Domain.Entity.FirmwareCountryLang;
                if (current != null)
                {
                    return current.ScalekeyLang;
                }
            }
            else
            {
                DataOption current = this.EditValue as DataOption;
                if (current != null)
                {
                    return current.Id;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the FolderNo of the selected folder as text, or "-1" when no DataFolder is
        /// selected (including the blank entry).
        /// </summary>
        public string GetFolderNo()
        {
            Landavio.Store.Domain.Entity.DataFolder current = this.EditValue as Landavio.Store.Domain.Entity.DataFolder;
            if (current != null)
            {
                return current.FolderNo.ToString();
            }
            return "-1";
        }

        /// <summary>
        /// Reloads all scale types on every call instead of using m_datas, and returns the first
        /// one whose ScalekeyType equals the argument. Returns null when none matches or the load
        /// gives null.
        /// </summary>
        public Landavio.Store.Domain.Entity.ScaleType GetScaleType(string scaleKeyType)
        {
            string err = "";
            List<Landavio.Store.Domain.Entity.ScaleType> datas = MyModule.Instance.LoadAllScaleType(out err);
            if (datas != null)
            {
                foreach (Landavio.Store.Domain.Entity.ScaleType data in datas)
                {
                    if (data.ScalekeyType == scaleKeyType)
                    {
                        return data;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Also reloads on every call. It compares the argument with PskKeyboardType.Id, not with a
        /// ScalekeyType field, and returns the first match or null.
        /// </summary>
        public Landavio.Store.Domain.Entity.PskKeyboardType GetScaleTypeByPsk(string scaleKeyType)
        {
            string err = "";
            List<Landavio.Store.Domain.Entity.PskKeyboardType> datas = MyModule.Instance.LoadAllPskKeyboardType(out err);
            if (datas != null)
            {
                foreach (Landavio.Store.Domain.Entity.PskKeyboardType data in datas)
                {
                    if (data.Id == scaleKeyType)
                    {
                        return data;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Clears any earlier tip, then checks in order. First, the mandatory rule fails on empty
        /// text. Second, non-empty text must equal the ToString of some item. The first failure
        /// shows its translated tip and returns false. Empty text on a non-mandatory field passes.
        /// </summary>
        public bool ValidateData()
        {
            Landavio.Store.Domain.Entity.DataFields dataFields = this.GetDataFields();
            string txt = this.Text;
            ErrorNote.ShowTip(this, "");
            if (dataFields.IsMandatory == StateEn.启用 && m_isMust && string.IsNullOrEmpty(txt))
            {
                ErrorNote.ShowTip(this, LanguageTranslate.GetText("ui_common_must"));
                return false;
            }
            if (!string.IsNullOrEmpty(this.Text))
            {
                bool isExist = false;
                // The membership test compares against each item's ToString, so entity items match
                // only through whatever text their ToString produces for display.
                foreach (object item in this.Properties.Items)
                {
                    if (item.ToString() == this.Text)
                    {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    ErrorNote.ShowTip(this, LanguageTranslate.GetText("ui_common_out_range"));
                    return false;
                }
            }
            return true;
        }

        public void SetReadOnly(bool isReadOnly)
        {
            Properties.ReadOnly = isReadOnly;
        }

        /// <summary>
        /// Fixed layout height reported to whatever arranges ICommonCtl controls.
        /// </summary>
        public int GetCtlHeight()
        {
            return 28;
        }


        public void SetFocus()
        {
            this.Focus();
        }

        /// <summary>
        /// Ignores fieldName. It validates, then hands back the key from GetCurrent, and returns
        /// false without touching value when validation fails.
        /// </summary>
        public bool GetSingleValue(string fieldName, ref object value)
        {
            if (!this.ValidateData())
                return false;

            value = this.GetCurrent();

            return true;
        }

        /// <summary>
        /// Acts only when the control was initialised as DataFolder and folderNo has a value. It
        /// selects the first folder with that FolderNo and leaves the selection unchanged when none
        /// matches.
        /// </summary>
        public void SetFolderNo(int? folderNo)
        {
            if (!folderNo.HasValue)
                return;
            if (m_enumType == TableType.DataFolder.ToString())
            {
                List<Landavio.Store.Domain.Entity.DataFolder> datas = m_datas as List<Landavio.Store.Domain.Entity.DataFolder>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.DataFolder data in datas)
                    {
                        if (data.FolderNo == folderNo)
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A null or empty key clears the text. Otherwise m_datas is searched for the entry whose
        /// key field (the same field GetCurrent returns) equals obj.ToString(), and the first match
        /// is selected. With no match, or m_datas of another type, the previous selection stays.
        /// </summary>
        public void SetSingleValue(object obj)
        {
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                this.Text = "";
                return;
            }
            if (m_enumType == TableType.ScaleType.ToString())
            {
                List<Landavio.Store.Domain.Entity.ScaleType> datas = m_datas as List<Landavio.Store.Domain.Entity.ScaleType>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.ScaleType data in datas)
                    {
                        if (data.Id == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.Role.ToString())
            {
                List<Landavio.Store.Domain.Entity.Role> datas = m_datas as List<Landavio.Store.Domain.Entity.Role>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.Role data in datas)
                    {
                        if (data.Id == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.PskKeyboardType.ToString())
            {
                List<Landavio.Store.Domain.Entity.PskKeyboardType> datas = m_datas as List<Landavio.Store.Domain.Entity.PskKeyboardType>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.PskKeyboardType data in datas)
                    {
                        if (data.Id == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.PskKeyboard.ToString())
            {
                List<Landavio.Store.Domain.Entity.PskKeyboard> datas = m_datas as List<Landavio.Store.Domain.Entity.PskKeyboard>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.PskKeyboard data in datas)
                    {
                        if (data.Id == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.DataFolder.ToString())
            {
                List<Landavio.Store.Domain.Entity.DataFolder> datas = m_datas as List<Landavio.Store.Domain.Entity.DataFolder>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.DataFolder data in datas)
                    {
                        if (data.Id == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.ImportType.ToString() || m_enumType == TableType.ExportType.ToString()
                || m_enumType == TableType.SendType.ToString() || m_enumType == TableType.RetrieveType.ToString())
            {
                List<Landavio.Store.Domain.Entity.ImportTransType> datas = m_datas as List<Landavio.Store.Domain.Entity.ImportTransType>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.ImportTransType data in datas)
                    {
                        if (data.Id == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.ImportAdaptor.ToString())
            {
                List<Landavio.Store.Domain.Entity.ImportAdaptor> datas = m_datas as List<Landavio.Store.Domain.Entity.ImportAdaptor>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.ImportAdaptor data in datas)
                    {
                        if (data.Id == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.PskKeyScaleType.ToString())
            {
                List<Landavio.Store.Domain.Entity.ScaleType> datas = m_datas as List<Landavio.Store.Domain.Entity.ScaleType>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.ScaleType data in datas)
                    {
                        if (data.Id == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.ConfigValueType.ToString())
            {
                List<Landavio.Store.Domain.Entity.PskKeyboardType> datas = m_datas as List<Landavio.Store.Domain.Entity.PskKeyboardType>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.PskKeyboardType data in datas)
                    {
                        if (data.Id == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.ScaleRegionInfo.ToString())
            {
                List<ScaleAdvConfigType> datas = m_datas as List<ScaleAdvConfigType>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (ScaleAdvConfigType data in datas)
                    {
                        if (data.RegionInfo == obj.ToString())
                        {
                            // Selects the shown text, not the row. For example, a row with
                            // RegionInfo "r" and RegionInfo_ "Region r" sets EditValue to "Region
                            // r", which GetCurrent maps back to "r".
                            this.EditValue = data.RegionInfo_;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.ScaleLpsTps.ToString())
            {
                List<ScaleAdvConfigType> datas = m_datas as List<ScaleAdvConfigType>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (ScaleAdvConfigType data in datas)
                    {
                        if (data.LpsTps == obj.ToString())
                        {
                            this.EditValue = data.LpsTps_;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.ScaleOpenMarketChainStore.ToString())
            {
                List<ScaleAdvConfigType> datas = m_datas as List<ScaleAdvConfigType>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (ScaleAdvConfigType data in datas)
                    {
                        if (data.OpenmarketChainstore == obj.ToString())
                        {
                            this.EditValue = data.OpenmarketChainstore_;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.FirmwareCountry.ToString())
            {
                List<Landavio.Store.Domain.Entity.FirmwareCountry> datas = m_datas as List<Landavio.Store.Domain.Entity.FirmwareCountry>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.FirmwareCountry data in datas)
                    {
                        if (data.ScalekeyCountryName == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.FirmwareCountryGeo.ToString())
            {
                List<Landavio.Store.Domain.Entity.FirmwareCountryGeo> datas = m_datas as List<Landavio.Store.Domain.Entity.FirmwareCountryGeo>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.FirmwareCountryGeo data in datas)
                    {
                        if (data.GeoCode == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else if (m_enumType == TableType.FirmwareCountryLang.ToString())
            {
                List<Landavio.Store.Domain.Entity.FirmwareCountryLang> datas = m_datas as List<Landavio.Store.Domain.Entity.FirmwareCountryLang>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.FirmwareCountryLang data in datas)
                    {
                        if (data.ScalekeyLang == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
            else
            {
                List<DataOption> datas = m_datas as List<DataOption>;
                if (datas != null && datas.Count > 0)
                {
                    foreach (DataOption data in datas)
                    {
                        if (data.Id == obj.ToString())
                        {
                            this.EditValue = data;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the field description read by GetDataFields. It is needed before SetValue,
        /// GetValue, SetDefaultValue or ValidateData.
        /// </summary>
        public void SetTag(Landavio.Store.Domain.Entity.DataFields dataFields)
        {
            this.Tag = dataFields;
        }

        /// <summary>
        /// This control occupies a single row in the layout.
        /// </summary>
        public int GetSpanRowCount()
        {
            return 1;
        }


        /// <summary>
        /// Returns the current key without running ValidateData and always reports success, unlike
        /// GetSingleValue and GetValue.
        /// </summary>
        public bool GetTextValue(ref string value)
        {
            value = this.GetCurrent();
            return true;
        }
    }
}

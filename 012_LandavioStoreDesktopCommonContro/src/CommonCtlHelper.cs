/*
 * Turns DataFields configuration rows into DevExpress and WinForms controls, and supports the
 * forms that host them. GetSearchCtl picks a fixed report-date control or a range control for
 * certain fields. Otherwise it falls back to GetCtl, which builds the control by reflection from
 * the ControlInfo string and then stamps Name, Tag and margins on it, so the edit panel can later
 * find each control and its field. TransferDataFields and TransformToDic reshape field lists, and
 * the enum helpers produce name and display-text lists. ClearEvent, SetFrmHeight and SaveScript
 * are standalone helpers. The class keeps no state, and every member is static.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Desktop.CommonControl.Export;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Landavio.Store.Domain.Helper;
using System.Reflection;
using System.ComponentModel;
using Landavio.Store.Common;
using System.Drawing;
using Landavio.Store.Service;
using Landavio.Store.Desktop.CommonControl.Import;
using Landavio.Store.Desktop.Common;
using DevExpress.Data;

namespace Landavio.Store.Desktop.CommonControl
{
    public class CommonCtlHelper
    {
        /// <summary>
        /// 获取查询控件
        /// </summary>
        /// <param name="dataFields"></param>
        /// <returns></returns>
        public static Control GetSearchCtl(DataFields dataFields)
        {
            // The trade-time report field ignores FilterInfo and always gets the combined date
            // control, 420 wide, set up with the ini date format.
            if (dataFields.Id == "REPORT.TradeTime")
            {
                ctlReportDate ctl = new ctlReportDate();
                ctl.SetTag(dataFields, IniSetting.DateFormat);
                ctl.Width = 420;
                ctl.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                ctl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                return ctl;
            }
            // FilterInfo 2 selects a two-part range control. ValueType 5 gets ctlAreaDate with the
            // date format, and any other ValueType gets the plain ctlArea at width 150.
            if (dataFields.FilterInfo == 2 && dataFields.FilterInfo != null)
            {
                if (dataFields.ValueType == 5)
                {
                    ctlAreaDate ctl = new ctlAreaDate();
                    ctl.SetTag(dataFields, IniSetting.DateFormat);
                    ctl.Width = 200;
                    ctl.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                    ctl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                    return ctl;
                }
                else
                {
                    ctlArea ctl = new ctlArea();
                    ctl.SetTag(dataFields);
                    ctl.Width = 150;
                    ctl.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
                    ctl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                    return ctl;
                }
            }
            // Any other field reuses the edit-form path with isNew false, so no default value is
            // applied. The width is then narrowed to 100, and CheckMust(false) is called, which
            // the edit path never does.
            Control ctrl = GetCtl(dataFields, false);
            ICommonCtl common = ctrl as ICommonCtl;
            ctrl.Width = 100;
            if (common != null)
                common.CheckMust(false);
            return ctrl;
        }

        /// <summary>
        /// 创建控件
        /// </summary>
        /// <param name="dataFields"></param>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public static Control GetCtl(DataFields dataFields, bool isNew)
        {
            Assembly a = Assembly.GetExecutingAssembly();
            Control ctrl = null;

            // ControlInfo is a comma-separated spec: a type name, a method name, then up to two
            // string arguments. With no comma, or with a part count other than 2, 3 or 4, ctrl
            // stays null and the method returns null.
            if (dataFields.ControlInfo.Contains(","))
            {
                //proId 自定义
                string[] arrClazz = dataFields.ControlInfo.Split(',');

                if (arrClazz.Length == 2)
                {
                    // With two parts, the method gets ValidationInfo as its only argument when
                    // that is non-empty; otherwise it is invoked with no arguments. The instance
                    // from CreateInstance only serves as the invocation target, and Type.GetType
                    // resolves the type name on its own.
                    object[] constructorParms = null;
                    if (!string.IsNullOrEmpty(dataFields.ValidationInfo))
                        constructorParms = new object[] { dataFields.ValidationInfo };
                    object obj = a.CreateInstance(arrClazz[0], false);
                    ctrl = (Type.GetType(arrClazz[0]).GetMethod(arrClazz[1])).Invoke(obj, constructorParms) as Control;
                }
                else if (arrClazz.Length == 3)
                {
                    // With three parts, e.g. "X,Build,abc", the call is Build("abc"). With four
                    // parts, the third and fourth are passed as two string arguments.
                    object[] constructorParms = new object[] { arrClazz[2] };
                    object obj = a.CreateInstance(arrClazz[0], false);
                    ctrl = (Type.GetType(arrClazz[0]).GetMethod(arrClazz[1])).Invoke(obj, constructorParms) as Control;
                }
                else if (arrClazz.Length == 4)
                {
                    object[] constructorParms = new object[] { arrClazz[2], arrClazz[3] };
                    object obj = a.CreateInstance(arrClazz[0], false);
                    ctrl = (Type.GetType(arrClazz[0]).GetMethod(arrClazz[1])).Invoke(obj, constructorParms) as Control;
                }
            }

            if (ctrl == null)
                return null;
            // Name is set to FieldName so FindCtrByColumnName can find the control. Tag holds the
            // DataFields that ClearValue and the DTO GetValue read back.
            ctrl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ctrl.Margin = new Padding(CommonMethods.ControlSpace, 0, CommonMethods.ControlLeftSpace, 0);
            ctrl.Name = dataFields.FieldName;
            ctrl.Tag = dataFields;
            // A CheckEdit carries its caption itself, and the edit layout adds no separate label
            // for it.
            CheckEdit ce = ctrl as CheckEdit;
            if (ce != null)
                ce.Text = dataFields.CaptionName;
            ICommonCtl common = ctrl as ICommonCtl;
            if (common != null)
            {
                common.SetTag(dataFields);
                // Defaults are applied only for a new record; an existing record gets its values
                // later through SetValue.
                if (isNew)
                    common.SetDefaultValue();
            }
            return ctrl;
        }
      

        /// <summary>
        /// 转化成字典，把相同的放到一块
        /// </summary>
        /// <param name="lstDataFields"></param>
        /// <returns></returns>
        public static Dictionary<string, List<DataFields>> TransformToDic(List<DataFields> lstDataFields)
        {
            // Null or empty input yields null, not an empty dictionary.
            if (lstDataFields == null || lstDataFields.Count <= 0)
                return null;
            Dictionary<string, List<DataFields>> dic = new Dictionary<string, List<DataFields>>();
            foreach (DataFields t in lstDataFields)
            {
                // Ungrouped fields are keyed by FieldName, while grouped ones share their
                // FieldGroup key and keep input order. For example, A(g), B(none), C(g) gives
                // g→[A, C] and B→[B]. Dictionary.Add throws ArgumentException if an ungrouped
                // FieldName is already a key.
                if (string.IsNullOrEmpty(t.FieldGroup))
                {
                    dic.Add(t.FieldName, new List<DataFields>() { t });
                    continue;
                }
                if (!dic.ContainsKey(t.FieldGroup))
                {
                    dic.Add(t.FieldGroup, new List<DataFields>() { t });
                }
                else
                {
                    dic[t.FieldGroup].Add(t);
                }
            }
            return dic;
        }
        /// <summary>
        /// 根据方法名称，清除事件（可以同时清除多个事件）
        /// </summary>
        /// <param name="control"></param>
        /// <param name="eventname">事件名称多个的话用“；”隔开 </param>
        public static void ClearEvent(Control control, string eventname)
        {
            if (control == null)
                return;
            if (string.IsNullOrEmpty(eventname)) 
                return; 
            // Events is a protected property of Control, hence the NonPublic flags. Its
            // EventHandlerList is keyed by static objects declared on Control, so only events
            // whose key field sits on Control itself can be found.
            BindingFlags _flags = BindingFlags.Instance | 
                BindingFlags.Static | 
                BindingFlags.Public | 
                BindingFlags.NonPublic; 
            BindingFlags _flags2 = BindingFlags.Static | 
                BindingFlags.NonPublic; 
            Type type = typeof(Control); 
            PropertyInfo properityinfo = type.GetProperty("Events", _flags); 
            EventHandlerList handlers = (EventHandlerList)properityinfo.GetValue(control, null); 
            // A name with no matching static Event field on Control fails here with a null
            // reference. Mono's Control names the key field with "Event" after the name.
            FieldInfo eventFieldInfo = typeof(Control).GetField("Event" + eventname, _flags2) ?? typeof(Control).GetField(eventname + "Event", _flags2); 
            // The stored delegate may combine several handlers, and each one is removed through
            // the public event. eventname is used whole as one name: "Click" looks up the key
            // field EventClick and then detaches every Click handler.
            Delegate handlerFun = handlers[eventFieldInfo.GetValue(control)]; 
            if (handlerFun == null) 
                return; 
            EventInfo eventInfo = type.GetEvent(eventname); 
            Delegate[] Delegates = handlerFun.GetInvocationList(); 
            foreach (Delegate _delegate in Delegates) 
            { 
                eventInfo.RemoveEventHandler(control, _delegate); 
            }
        }

        /// <summary>
        /// Adds 100 to the requested height and caps the host form at two thirds of the working
        /// area of the screen showing ctl. With a 900-pixel working area the cap is 600: 450
        /// becomes 550, while 600 becomes 700 and is cut to 600. Nothing happens if ctl is null or
        /// not on a form.
        /// </summary>
        public static void SetFrmHeight(int height, Control ctl)
        {
            if (ctl != null && ctl.FindForm() != null)
            {
                height += 100;
                Rectangle r = Screen.GetWorkingArea(ctl);
                if (height > r.Height * 2 / 3)
                {
                    height = r.Height * 2 / 3;
                }
                ctl.FindForm().Height = height;
            }
        }



        /// <summary>
        /// Returns the enum member names. lstShowValues gets their translated Description texts in
        /// the same order, falling back to the name where a member has no Description; it is empty
        /// for an enum with no members.
        /// </summary>
        public static List<string> GetEnumNames(string enumType, out List<string> lstShowValues)
        {
            Type type = EnumOperator.GetEnumTypeByName(enumType);
            List<string> lstValues = type.GetEnumNames().ToList();
            lstShowValues = new List<string>();
            //多语言
            List<string> lstDescs = GetEnumDesc(type, lstValues);
            if (lstDescs != null && lstDescs.Count > 0)
            {
                //循环读取资源文件
                lstShowValues = new List<string>();
                foreach (string str in lstDescs)
                {
                    // Each Description text, or the fallback name, is used as the resource key for
                    // its translation.
                    lstShowValues.Add(LandavioEnumTranslate.GetSingleRes(str));
                }
            }
            return lstValues;
        }
        /// <summary>
        /// Returns one entry per name in lstValues, in the same order, using the name itself where
        /// no Description is set.
        /// </summary>
        public static List<string> GetEnumDesc(Type type, List<string> lstValues)
        {
            List<string> lstDescs = new List<string>();
            foreach (string str in lstValues)
            {
                lstDescs.Add(GetEnumDescription(type, str));
            }
            return lstDescs;
        }
        static string GetEnumDescription(Type type, string str)
        {
            // GetField finds the public static field behind the enum member; only the first
            // DescriptionAttribute is read.
            FieldInfo field = type.GetField(str);
            object[] objs = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);    //获取描述属性
            if (objs == null || objs.Length == 0)    //当描述属性没有时，直接返回名称
                return str;
            else
            {
                System.ComponentModel.DescriptionAttribute descriptionAttribute = (System.ComponentModel.DescriptionAttribute)objs[0];
                return descriptionAttribute.Description;
            }
        }
        /// <summary>
        /// Drops the fields that follow a hidden group root within its group, plus any field whose
        /// IsEnabled is below 0. Walking in order, a field with IsGroupRoot 1 and IsCommonVisible 0
        /// opens a run. Following fields with that FieldGroup are collected until the first field
        /// of another group ends the run. For [R(g, hidden root), A(g), B(g), C(h), D(g)], A and B
        /// are removed while R, C and D stay. A root with an empty FieldGroup opens no run. Null or
        /// empty input is returned as is.
        /// </summary>
        public static List<DataFields> TransferDataFields(List<DataFields> lst)
        {
            if (lst == null || lst.Count <= 0)
            {
                return lst;
            }
            List<DataFields> groupItems = new List<DataFields>();
            string strGroup = "";
            foreach (DataFields dataFiled in lst)
            {
                if (dataFiled.IsGroupRoot == 1 && dataFiled.IsCommonVisible == 0)
                {
                    strGroup = dataFiled.FieldGroup;  //可能有下拉菜单之类的特殊字段，暂时不去，不知道asp版本是怎么样.目前只有下拉菜单和音频播放两种用到隐藏字段，所以暂且可以用type分辨。
                }
                else if (!string.IsNullOrEmpty(strGroup))
                {
                    if (dataFiled.FieldGroup == strGroup)
                    {
                        groupItems.Add(dataFiled);  //去除这些自动加载的字段
                    }
                    else
                    {
                        strGroup = "";
                    }
                }
            }

            //最后还要检测清除只为statue加载的字段配置
            List<DataFields> lstShow = lst.Where(p => p.IsEnabled >= 0).ToList();
            if (groupItems.Count > 0)
            {
                foreach (DataFields dataFields in groupItems)
                {
                    lstShow.Remove(dataFields);
                }
            }
            return lstShow;
        }

        /// <summary>
        /// Shows the save dialog modally for reportScript, then refreshes ctlScriptSelect1. Init
        /// reloads the selector for the script type whether or not the dialog was confirmed, and
        /// the checks below run against the reloaded items. A confirmed name becomes the selector
        /// text; otherwise any current text that matches no ScriptName among the items is cleared.
        /// </summary>
        public static void SaveScript(ReportScript reportScript, CommonControl.ctlScriptSelect ctlScriptSelect1)
        {
            if (reportScript == null)
            {
                return;
            }
            ctlScriptConfigSaveView ctlScriptConfigSaveView1 = new ctlScriptConfigSaveView(reportScript);
            ctlScriptConfigSaveView1.LoadItem(reportScript.ScriptType);
            DevExpress.XtraEditors.XtraForm frm = CommonMethods.CreateForm(ctlScriptConfigSaveView1, LanguageTranslate.GetText("ui_import_quick_save_script"));
            frm.Size = new System.Drawing.Size(350, 140);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            string strName = "";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The name is read before the form is disposed, since the dialog control belongs
                // to that form.
                strName = ctlScriptConfigSaveView1.cbeScriptName.Text;
            }
            frm.Dispose();
            ctlScriptSelect1.Init(reportScript.ScriptType);
            if (!String.IsNullOrEmpty(strName))
            {
                ctlScriptSelect1.Text = strName;
            }
            else
            {
                if (!string.IsNullOrEmpty(ctlScriptSelect1.Text))
                {
                    bool flag = false;
                    foreach (Object obj in ctlScriptSelect1.Properties.Items)
                    {
                        ReportScript reportScript1 = (obj as ReportScript);
                        if (reportScript1 != null && reportScript1.ScriptName == ctlScriptSelect1.Text)
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        ctlScriptSelect1.Text = "";
                    }
                }
            }
        }

    }
}

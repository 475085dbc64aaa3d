/*
 * Builds the settings panel for a chosen configuration id and the menu tree that lists those ids,
 * for a group of scales whose first entry stands for the whole group. ShowConfig compares the id,
 * as a case-sensitive string, with ConfigTypeEnum names and returns a dedicated control for each
 * known one. Any other id falls through to a generic ctlCommonConfig fed from the scale's advanced
 * config values. LoadTreeList asks the same value source with an empty id and keeps only entries
 * whose Menu.ConfigName is empty. That is the exact complement of the generic panel's filter, so
 * tree entries and panel fields never overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Foundation.Domain;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using System.Windows.Forms;


namespace Landavio.Store.Desktop.ScaleModule
{
    public class ScaleConfigHelper
    {
        /// <summary>
        /// 根据选中的参数类型 展示属于此子系统对应的设置界面
        /// </summary>
        /// <param name="configId"></param>
        /// <returns></returns>
        public static Control ShowConfig(string configId, string configName, List<Scale> lstScales)
        {
            // A null or empty list yields null rather than a control, so callers must handle a
            // missing panel. Every branch below reads lstScales[0], so this guard is what keeps
            // that index valid.
            if (lstScales == null || lstScales.Count <= 0)
            {
                return null;
            }
            //公司信息
            if (configId == ConfigTypeEnum.StoreInformation.ToString())
            {
                ctlStoreInformation ctl = new ctlStoreInformation();
                ctl.Init(lstScales);
                return ctl;
            }
            // 门店地址设置
            else if (configId == ConfigTypeEnum.StoreMark.ToString())
            {
                ctlStoreMark ctl = new ctlStoreMark();
                ctl.Init(lstScales);
                return ctl;
            }
            else if (configId == ConfigTypeEnum.ScaleInformation.ToString())
            {
                ctlScaleInformation ctl = new ctlScaleInformation();

                return ctl;
            }
            else if (configId == ConfigTypeEnum.RunningMessage.ToString())
            {
                // Only the first scale's type decides the flag, so a mixed group is treated as
                // whatever type its first member has.
                string scaleType = ScaleConfigHelper.GetScaleType(lstScales[0]);
                bool running = false;
                // For example, an Id of "BCM" is mapped to "BC" by GetScaleType, which is not in
                // this list, so running stays false.
                if (scaleType == ScaleTypeIdEnum.Q1.ToString()
                    || scaleType == ScaleTypeIdEnum.EPD.ToString()
                    || scaleType == ScaleTypeIdEnum.MRI.ToString()
                    || scaleType == ScaleTypeIdEnum.PD.ToString()
                    || scaleType == ScaleTypeIdEnum.CD.ToString()
                    || scaleType == ScaleTypeIdEnum.SM.ToString()
                    || scaleType == ScaleTypeIdEnum.EF.ToString()
                    || scaleType == ScaleTypeIdEnum.LF.ToString())
                {
                    running = true;
                }
                ctlRunningMessage ctl = new ctlRunningMessage(running);
                ctl.Init(lstScales);
                return ctl;
            }
            // 页底文字设置
            else if (configId == ConfigTypeEnum.FooterBottomText.ToString())
            {
                ctlFooterBottomText ctl = new ctlFooterBottomText();
                ctl.Init(lstScales);
                return ctl;
            }
            // 商品标签格式
            else if (configId == ConfigTypeEnum.CommonLabelFormat.ToString())
            {
                ctlCommonLabelList ctl = new ctlCommonLabelList();
                ctl.Init(lstScales);
                return ctl;
            }
            // 密码设置
            else if (configId == ConfigTypeEnum.Password.ToString())
            {
                ctlPassword ctl = new ctlPassword();
                ctl.Init(lstScales);
                return ctl;
            }
            // 广告设置
            else if (configId == ConfigTypeEnum.Advertisement.ToString())
            {
                ctlAdvertisement ctl = new ctlAdvertisement();
                ctl.Init(lstScales);
                return ctl;
            }
            else if (configId == ConfigTypeEnum.Market.ToString())
            {
                ctlMarket ctl = new ctlMarket();
                ctl.Init(lstScales);
                return ctl;
            }
            else if (configId == ConfigTypeEnum.QrFormat.ToString())
            {
                ctlQrFormat ctl = new ctlQrFormat();
                ctl.Init(lstScales);
                return ctl;
            }
            else if (configId == ConfigTypeEnum.MarkDown.ToString())
            {
                CtlMarkDownLabel ctl = new CtlMarkDownLabel();
                ctl.init(lstScales);
                return ctl;
            }
            else if (configId == ConfigTypeEnum.File.ToString())
            {
                ctlTransferFileConfig ctl = new ctlTransferFileConfig();
                ctl.init(lstScales);
                return ctl;
            }
            else if (configId == ConfigTypeEnum.PlayList.ToString())
            {
                ctlSlideShow ctl = new ctlSlideShow(lstScales);
                return ctl;
            }
            // 其他
            List<ScaleAdvConfigValue> lstvalues = MyModule.Instance.LoadScaleAdvConfigValueList(null, configId, lstScales[0].ScaleType.Id, lstScales[0].RegionInfo, lstScales[0].LpsTps, lstScales[0].OpenmarketChainstore);
            List<ScaleAdvConfigMenu> lstMenu = new List<ScaleAdvConfigMenu>();
            List<ScaleAdvConfigValue> lstValues = new List<ScaleAdvConfigValue>();
            // Values whose menu has an empty ConfigName are dropped here. Those are the entries
            // LoadTreeList keeps as tree nodes.
            foreach (ScaleAdvConfigValue modelValue in lstvalues)
            {
                if (!string.IsNullOrEmpty(modelValue.Menu.ConfigName))
                {
                    lstMenu.Add(modelValue.Menu);
                    // The value's ValidationInfo is copied onto its menu before Init runs, so the
                    // generic control receives the rules through the menu list.
                    modelValue.Menu.ValidationInfo = modelValue.ValidationInfo;
                    lstValues.Add(modelValue);
                }
            }
            // lstMenu and lstValues are filled in the same loop, so position i in one matches
            // position i in the other. Init gets the menus before FillData gets the values.
            ctlCommonConfig ctlConfig = new ctlCommonConfig();
            ctlConfig.Init(configId, configName, lstMenu, lstScales);
            ctlConfig.FillData(lstValues);
            return ctlConfig;
        }
        
        /// <summary>
        /// Folds BC and BCM into "BC" and returns MRI, SM, EF, PD, CD and LF unchanged as their own
        /// enum names. Any other type takes the else branch, which returns the ScaleType object's
        /// own ToString() rather than its Id.
        /// </summary>
        public static string GetScaleType(Scale scale)
        {
            string scaleType = "";
            if (scale.ScaleType.Id == ScaleTypeIdEnum.BC.ToString() || scale.ScaleType.Id == ScaleTypeIdEnum.BCM.ToString())
            {
                scaleType = ScaleTypeIdEnum.BC.ToString();
            }
            else if (scale.ScaleType.Id == ScaleTypeIdEnum.MRI.ToString())
            {
                scaleType = ScaleTypeIdEnum.MRI.ToString();
            }
            else if (scale.ScaleType.Id == ScaleTypeIdEnum.SM.ToString())
            {
                scaleType = ScaleTypeIdEnum.SM.ToString();
            }
            else if (scale.ScaleType.Id == ScaleTypeIdEnum.EF.ToString())
            {
                scaleType = ScaleTypeIdEnum.EF.ToString();
            }
            else if (scale.ScaleType.Id == ScaleTypeIdEnum.PD.ToString())
            {
                scaleType = ScaleTypeIdEnum.PD.ToString();
            }
            else if (scale.ScaleType.Id == ScaleTypeIdEnum.CD.ToString())
            {
                scaleType = ScaleTypeIdEnum.CD.ToString();
            }
            else if (scale.ScaleType.Id == ScaleTypeIdEnum.LF.ToString())
            {
                scaleType = ScaleTypeIdEnum.LF.ToString();
            }
            else
            {
                scaleType = scale.ScaleType.ToString();
            }
            return scaleType;

        }



        /// <summary>
        /// Returns the top-level configuration menus for one scale profile and, through the ref
        /// parameters, the id and name of the first menu after sorting.
        /// </summary>
        public static List<ScaleAdvConfigMenu> LoadTreeList(ref string defalutValue, ref string defalutValueName,
            string scaleType, string regionInfo, string lpsTps, string openmarketChainstore)
        {
            // Besides resetting the out value, this empty string is also the config id passed to
            // the lookup. defalutValueName is not reset, so on an empty result it keeps whatever
            // the caller passed in.
            defalutValue = "";
            List<ScaleAdvConfigValue> lstvalues = new List<ScaleAdvConfigValue>();
            lstvalues = MyModule.Instance.LoadScaleAdvConfigValueList(null, defalutValue, scaleType, regionInfo, lpsTps
                , openmarketChainstore);
            //只获得顶级菜单
            List<ScaleAdvConfigMenu> lstMenu = new List<ScaleAdvConfigMenu>();
            foreach (ScaleAdvConfigValue modelValue in lstvalues)
            {
                // Only entries with an empty ConfigName count as tree nodes, which is the reverse
                // of the filter in ShowConfig's generic branch.
                if (string.IsNullOrEmpty(modelValue.Menu.ConfigName))
                {
                    lstMenu.Add(modelValue.Menu);
                }
            }

            // 深度优先排序菜单
            lstMenu = MyModule.Instance.LoadScaleAdvConfigMenuTreeList(lstMenu);
            // 取排序后的第一个菜单
            if (lstMenu != null && lstMenu.Count > 0)
            {
                // The loop keeps going after the first hit, but the empty check stops later menus
                // from overwriting it. For sorted ids "1", "2" the result is "1". If a menu's Id
                // is null or empty, the next menu's Id is taken instead.
                foreach (ScaleAdvConfigMenu menu in lstMenu)
                {
                    if (string.IsNullOrEmpty(defalutValue))
                    {
                        defalutValue = menu.Id;
                        defalutValueName = menu.MenuName;
                    }
                }
            }
            // This is the list returned by LoadScaleAdvConfigMenuTreeList, not the filtered list
            // built above.
            return lstMenu;

        }

        /// <summary>
        /// Delegates to LanguageTranslate, so the available sizes follow its setting rather than
        /// anything in this class.
        /// </summary>
        public static List<string> GetFontSize()
        {
          return   LanguageTranslate.GetFontSize();
        }

        /// <param name="scaleSaveType">配置下发方式</param>
        /// <param name="scaleType">秤类型</param>
        public static void SaveConfig(string scaleSaveType, string scaleType)
        {
        }
       
    }
}

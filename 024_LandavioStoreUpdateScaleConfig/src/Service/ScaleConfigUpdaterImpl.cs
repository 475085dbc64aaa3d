/*
 * Rebuilds folder 0 of the scale config table from XML profile files in a ScaleConfig folder under
 * the application base directory. DoUpdate keeps only files whose name prefix before the first
 * underscore is an enabled scale type. Convert flattens each profile into rows for folder -9999
 * and collects selection options. UpdateDatabase then reconciles folder 0 with those staged rows
 * and clears them. Existing folder 0 values survive unless a selection value is no longer among
 * its options.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using log4net;
using System.IO;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.UpdateScaleConfig.Domain;
using Spring.Transaction.Interceptor;
using Landavio.Store.UpdateScaleConfig.Repository;

namespace Landavio.Store.UpdateScaleConfig.Service
{
    public class ScaleConfigUpdaterImpl : IScaleConfigUpdater
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleConfigUpdaterImpl));

        private static readonly int TEMP_FOLDER_NO = -9999;

        private static readonly string XML_DIR_NAME = "ScaleConfig";

        public IScaleConfigDao ScaleConfigDao { get; set; }

        public bool DoUpdate()
        {
            IDictionary<string, string> scaleTypeInfoMap = ScaleConfigDao.ListScaleType();
            // ApplicationBase is the directory the program runs from, so the XML files must sit in
            // a ScaleConfig subfolder beside it.
            string xmlDir = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, XML_DIR_NAME);
            DirectoryInfo dir = new DirectoryInfo(xmlDir);
            if (!dir.Exists)
            {
                log.Warn("ScaleConfig folder does not exist.");
                return false;
            }
            FileInfo[] fileList = dir.GetFiles("*.xml");
            IList<ScaleConfig> configList = new List<ScaleConfig>();
            IDictionary<string,ScaleConfigSelection> optionMap = new Dictionary<string,ScaleConfigSelection>();
            string[] strs;
            profiles pros;
            foreach (FileInfo file in fileList)
            {
                // Example: "T1_profile.xml" splits into "T1" and "profile.xml", so "T1" is looked
                // up. A name without an underscore keeps its ".xml" extension in strs[0] and
                // matches only a key ending that way.
                strs = file.Name.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                if (strs.Length > 0 && scaleTypeInfoMap.ContainsKey(strs[0])) 
                {
                    pros = MTXmlSerializer.DeserializeFromFile<profiles>(file.FullName);
                    Convert(scaleTypeInfoMap[strs[0]], pros, configList, optionMap);
                }
            }
            UpdateDatabase(configList, optionMap);
            return true;
        }

        private void Convert(string scaleTypeInfo, profiles p, IList<ScaleConfig> configList, IDictionary<string, ScaleConfigSelection> optionMap)
        {
            string subMode;
            ScaleConfig configEntity;
            string key;
            string[] items;
            ScaleConfigSelection selectionEntity;
            foreach (application_mode mode in p.configuration_profiles.configuration_profile)
            {
                subMode = mode.sub_mode;
                foreach (setting set in mode.settings)
                {
                    configEntity = new ScaleConfig();
                    configEntity.Id = Guid.NewGuid().ToString();
                    configEntity.FolderNo = TEMP_FOLDER_NO;
                    configEntity.ScaleTypeInfo = scaleTypeInfo;
                    configEntity.ConfigName = set.setting_name;
                    configEntity.ConfigGroup = subMode;
                    // The key holds scale type info and setting name but not the sub mode, so the
                    // same setting in several sub modes or files shares one optionMap entry, and
                    // the last one written wins.
                    key = String.Format("{0}_{1}", scaleTypeInfo, set.setting_name);
                    if (set.setting_type == "boolean")
                    {
                        // Example: enumeration "off;on" gives default "0" the first item and any
                        // other default the second; with any count other than two items,
                        // ConfigValue stays unset.
                        items = set.setting_enumeration.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        if (items.Length == 2)
                        {
                            configEntity.ConfigValue = set.setting_default == "0" ? items[0] : items[1];
                        }
                    }
                    else if(set.setting_type == "selection")
                    {
                        configEntity.ConfigValue = set.setting_default;
                        selectionEntity = new ScaleConfigSelection();
                        selectionEntity.ScaleTypeInfo = scaleTypeInfo;
                        selectionEntity.ConfigName = set.setting_name;
                        selectionEntity.DefaultValue = set.setting_default;
                        foreach (settingItem settingItem in set.items)
                        {
                            selectionEntity.Options.Add(settingItem.item_result);
                        }
                        optionMap[key] = selectionEntity;
                    }
                    else
                    {
                        configEntity.ConfigValue = set.setting_default;
                    }
                    configList.Add(configEntity);
                }
            }
        }

        [Transaction]
        public virtual bool UpdateDatabase(IList<ScaleConfig> configList, IDictionary<string, ScaleConfigSelection> optionMap)
        {
            // Clears staged rows left by an earlier run so that only this run's rows are compared.
            ScaleConfigDao.Delete(TEMP_FOLDER_NO);
            ScaleConfigDao.Create(configList);
            // Order matters: unmatched folder 0 rows are dropped before the intersection is read,
            // and new rows are copied only after the updates, so copied rows are not rechecked.
            ScaleConfigDao.DeleteNoMatch();
            IList<ScaleConfig> updateList = new List<ScaleConfig>();
            IList<ScaleConfig> list = ScaleConfigDao.ListIntersection();
            string key;
            foreach (ScaleConfig config in list)
            {
                key = String.Format("{0}_{1}", config.ScaleTypeInfo, config.ConfigName);
                // Example: a stored value "B" for key "T1_mode" whose options are now "A" and "C"
                // is reset to the XML default. Non-selection settings have no key here and are
                // left alone.
                if (optionMap.ContainsKey(key) && !optionMap[key].Options.Contains(config.ConfigValue))
                {
                    config.ConfigValue = optionMap[key].DefaultValue;
                    updateList.Add(config);
                }
            }
            ScaleConfigDao.Update(updateList);
            ScaleConfigDao.CreateFromTempFolder();
            ScaleConfigDao.Delete(TEMP_FOLDER_NO);
            return true;
        }
    }
}

/*
 * Loads and saves scale profile settings as XML. Loading builds the file path from the scale type
 * and remembers the last result in a static field; saving writes to any path the caller gives.
 */
using Landavio.Store.Domain.Business;
using PRIRONOR.Common.Serialization.XmlSerialize;
using System;
using System.IO;

namespace Landavio.Store.Desktop.Common
{
    public class CommonScaleConfigHelper
    {
        #region 加载秤配置文件
        /// <summary>
        /// 加载秤配置文件
        /// </summary>
        /// <param name="scaleType"></param>
        /// <returns></returns>
        private static profiles m_profiles = null;
        public static profiles LoadScaleConfigXmlFile(string scaleType)
        {
            // For scaleType "A", this gives BaseDirectory + "ScaleConfig\A_profile_1_000.xml".
            string xmlPath = AppDomain.CurrentDomain.BaseDirectory + "ScaleConfig\\" + scaleType + "_profile_1_000.xml";
            if (!File.Exists(xmlPath))
            {
                // A missing file returns null and leaves m_profiles as it was.
                return null;
            }
            m_profiles = MTXmlSerializer.DeserializeFromFile<profiles>(xmlPath);
            return m_profiles;
        }
        #endregion

        #region 保存稀称配置文件
        /// <summary>
        /// 保存秤配置文件
        /// </summary>
        /// <param name="data"></param>
        public static void SaveScaleConfigXml(string filePath, profiles data)
        {
            MTXmlSerializer.SerializeToFile(filePath, data);
            return;
        }
        #endregion
    }
}

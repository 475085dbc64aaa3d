/*
 * Holds the types MTXmlSerializer scans when building its XML attribute overrides. The single
 * instance is created by a static initializer, and its constructor loads one assembly file from
 * the application base directory and keeps the types in the configured namespace. If the file is
 * absent or loading fails, the list stays empty and the overrides stay empty too.
 */
namespace PRIRONOR.Common.Serialization.XmlSerialize
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// 类型集合
    /// </summary>
    internal class TypeCollection
    {
        /// <summary>
        /// 类型集合
        /// </summary>
        private List<Type> m_TypeList;

        #region 属性

        /// <summary>
        /// Gets 类型集合
        /// </summary>
        public ReadOnlyCollection<Type> TypeList
        {
            // Each read wraps the same backing list in a new read-only view, so callers cannot add
            // types.
            get { return m_TypeList.AsReadOnly(); }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// Prevents a default instance of the <see cref="TypeCollection" /> class from being created
        /// </summary>
        private TypeCollection()
        {
            this.GetAssemblies();
        }
        #endregion

        #region 单件模式

        /// <summary>
        /// 单件模式下的唯一一个实例
        /// </summary>
        private static readonly TypeCollection m_Instance = new TypeCollection();

        /// <summary>
        /// Gets 单件全局实例
        /// </summary>
        public static TypeCollection Instance
        {
            get { return m_Instance; }
        }

        #endregion

        #region 公共函数

        /// <summary>
        /// 获取程序集
        /// </summary>
        private void GetAssemblies()
        {
            if (this.m_TypeList == null)
            {
                this.m_TypeList = new List<Type>();
            }

            // The settings are fixed here: one assembly file, filtered by one namespace.
            List<AssemblySettings> assemblyList = new List<AssemblySettings>
            {
                new AssemblySettings
                {
                    AssemblyFile = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "PRIRONOR.Common.Data.dll", 
                    NameSpace = "PRIRONOR.Common.Data", 
                }, 
            };

            foreach (AssemblySettings item in assemblyList)
            {
                // Only a bare file name is made relative to the application base; the entry above
                // already has a directory part.
                if (Path.GetDirectoryName(item.AssemblyFile) == string.Empty)
                {
                    item.AssemblyFile = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + item.AssemblyFile;
                }

                if (File.Exists(item.AssemblyFile))
                {
                    try
                    {
                        // A type qualifies when its namespace equals the setting or contains it
                        // followed by a dot, which takes in nested namespaces; types with no
                        // namespace are excluded. A load or GetTypes exception is caught and adds
                        // nothing.
                        m_TypeList.AddRange(Assembly.LoadFrom(item.AssemblyFile).GetTypes().Where(o => o.Namespace == item.NameSpace || (o.Namespace != null && o.Namespace.Contains(item.NameSpace + "."))).ToList());
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        #endregion
    }
}

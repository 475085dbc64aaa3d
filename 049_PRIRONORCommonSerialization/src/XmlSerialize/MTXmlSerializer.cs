/*
 * Serializes objects to and from XML files and strings through one shared instance that caches an
 * XmlSerializer per type. Every serializer is built with one set of attribute overrides, computed
 * once from the types TypeCollection loaded, so properties typed as an abstract class or generic
 * parameter accept the concrete subclasses in that list. All the static methods fetch their
 * serializer through Instance.GetXmlSerializer, which guards the cache and the lazy override build
 * with an AutoResetEvent used as a lock. File deserialization asks EncodingType how to re-encode
 * the loaded text.
 */
namespace PRIRONOR.Common.Serialization.XmlSerialize
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// 网进网出XML序列化类(引用了TypeCollection单件类提供的类型集合)
    /// </summary>
    public class MTXmlSerializer
    {
        /// <summary>
        /// 重载字典
        /// </summary>
        private XmlAttributeOverrides m_XmlAttributeOverrides;

        /// <summary>
        /// XmlSerializer缓存对象
        /// </summary>
        private Dictionary<Type, XmlSerializer> m_DictCacheSerializer;

        /// <summary>
        /// 同步锁
        /// </summary>
        private AutoResetEvent m_AutoResetEvent;

        #region 构造函数

        /// <summary>
        /// Prevents a default instance of the <see cref="MTXmlSerializer" /> class from being created
        /// </summary>
        private MTXmlSerializer()
        {
            // Created signaled so the first WaitOne passes at once; it auto-resets on each pass,
            // admitting one thread at a time.
            m_AutoResetEvent = new AutoResetEvent(true);
        }

        #endregion

        #region 单件模式

        /// <summary>
        /// 单件模式下的唯一一个实例
        /// </summary>
        private static readonly MTXmlSerializer m_Instance = new MTXmlSerializer();

        /// <summary>
        /// Gets 单件模式下，唯一一个MtXmlSerializer实例
        /// </summary>
        public static MTXmlSerializer Instance
        {
            get { return m_Instance; }
        }

        #endregion

        #region 私有函数

        /// <summary>
        /// 获取重载字典
        /// </summary>
        /// <returns>重载字典</returns>
        private XmlAttributeOverrides GetXmlAttributeOverrides()
        {
            // Built on the first call and reused afterwards; it is only called from
            // GetXmlSerializer inside its lock, so two threads cannot build it at once.
            if (m_XmlAttributeOverrides != null)
            {
                return m_XmlAttributeOverrides;
            }

            m_XmlAttributeOverrides = new XmlAttributeOverrides();

            foreach (Type item in TypeCollection.Instance.TypeList)
            {
                foreach (PropertyInfo info in item.GetProperties())
                {
                    Type propType = info.PropertyType;
                    if (info.PropertyType.IsArray)
                    {
                        propType = info.PropertyType.GetElementType();
                    }

                    if (propType.IsAbstract || propType.IsGenericParameter)
                    {
                        if (propType.IsGenericParameter)
                        {
                            // The lookup then matches the parameter's BaseType instead of the
                            // parameter itself.
                            propType = propType.BaseType;
                        }

                        if (TypeCollection.Instance.TypeList.Contains(propType))
                        {
                            XmlAttributes xmlAttri = new XmlAttributes();
                            // Only direct subclasses and the type itself qualify, and abstract
                            // ones are skipped below. E.g. for a property of abstract B with
                            // loaded C : B and D : C, only C gets an entry.
                            foreach (Type typeItem in TypeCollection.Instance.TypeList.Where(o => o.BaseType == propType || o == propType))
                            {
                                if (!typeItem.IsAbstract)
                                {
                                    string propName = typeItem.Name;
                                    // The element name defaults to the class name and is replaced
                                    // by a declared or inherited [XmlRoot] ElementName.
                                    XmlRootAttribute rootAttri = typeItem.GetCustomAttributes(typeof(XmlRootAttribute), true).Cast<XmlRootAttribute>().FirstOrDefault();
                                    if (rootAttri != null)
                                    {
                                        propName = rootAttri.ElementName;
                                    }

                                    XmlArrayAttribute arrayAttri = info.GetCustomAttributes(typeof(XmlArrayAttribute), true).Cast<XmlArrayAttribute>().FirstOrDefault();

                                    // An [XmlArray] property gets one XmlArrayItem per subclass,
                                    // tagging each array element by its concrete type; any other
                                    // property gets XmlElement entries, so the property element
                                    // names the subclass.
                                    if (arrayAttri != null)
                                    {
                                        XmlArrayItemAttribute arrayItemAttri = new XmlArrayItemAttribute(propName, typeItem);
                                        xmlAttri.XmlArrayItems.Add(arrayItemAttri);
                                    }
                                    else
                                    {
                                        XmlElementAttribute elementAttri = new XmlElementAttribute(propName, typeItem);
                                        xmlAttri.XmlElements.Add(elementAttri);
                                    }
                                }
                            }

                            // The first set registered for a type and property name is kept; later
                            // ones are dropped.
                            if (m_XmlAttributeOverrides[item, info.Name] == null)
                            {
                                m_XmlAttributeOverrides.Add(item, info.Name, xmlAttri);
                            }
                        }
                    }
                }
            }

            return m_XmlAttributeOverrides;
        }
        #endregion

        #region 公共函数

        /// <summary>
        /// 获取某个类型的类型序列化对象
        /// </summary>
        /// <param name="type">序列化的类型</param>
        /// <returns>类型序列化对象</returns>
        public XmlSerializer GetXmlSerializer(Type type)
        {
            try
            {
                // WaitOne consumes the signal, so other callers block here until the finally block
                // calls Set; this serializes access to the dictionary and the override build.
                this.m_AutoResetEvent.WaitOne();
                this.m_AutoResetEvent.Reset();
                if (this.m_DictCacheSerializer == null)
                {
                    this.m_DictCacheSerializer = new Dictionary<Type, XmlSerializer>();
                }

                // Caching matters because the framework does not reuse serializers built with
                // overrides, and constructing one generates code each time.
                if (this.m_DictCacheSerializer.ContainsKey(type))
                {
                    return this.m_DictCacheSerializer[type];
                }

                // All types share the one override object, so a serializer sees the subclass
                // mappings for every loaded type it reaches.
                XmlSerializer serializer = new XmlSerializer(type, this.GetXmlAttributeOverrides());
                this.m_DictCacheSerializer.Add(type, serializer);
                return this.m_DictCacheSerializer[type];
            }
            finally
            {
                // Runs on every exit, including the cached early return and exceptions from the
                // XmlSerializer constructor, so the lock is released.
                this.m_AutoResetEvent.Set();
            }
        }

        /// <summary>
        /// 序列化到文件
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <param name="data">类型实例化对象</param>
        /// <returns>序列化结果：0成功 -1失败</returns>
        public static int SerializeToFile(string filename, object data)
        {
            // A null object gives -1; otherwise result stays 0, and file or serialization failures
            // surface as exceptions.
            if (data == null)
            {
                return -1;
            }

            int result = 0;
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }

            string dir = Path.GetDirectoryName(filename);
            // A bare file name has an empty directory part; the application base directory is then
            // the one checked and created.
            if (dir == string.Empty)
            {
                dir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            }

            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            XmlSerializer serializer = Instance.GetXmlSerializer(data.GetType());
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);
            
            // 省略命名空间
            using (XmlTextWriter writer = new XmlTextWriter(filename, Encoding.UTF8))
            {
                serializer.Serialize(writer, data, ns);
                writer.Close();
            }

            return result;
        }

        /// <summary>
        /// 序列化为字符串
        /// </summary>
        /// <param name="data">类型实例化对象</param>
        /// <returns>数据字符串</returns>
        public static string SerializeToString(object data)
        {
            if (data == null)
            {
                return string.Empty;
            }

            string result = string.Empty;

            XmlSerializer serializer = Instance.GetXmlSerializer(data.GetType());
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

            // Mapping the empty prefix to the empty namespace keeps the serializer from adding its
            // default xsi and xsd declarations to the root.
            ns.Add(string.Empty, string.Empty);
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, data, ns);
                result = Encoding.UTF8.GetString(stream.ToArray());
                stream.Close();
            }

            return result;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T">反序列化对象的类型</typeparam>
        /// <param name="fileName">文件名</param>
        /// <returns>反序列化对象的类型实例</returns>
        public static T DeserializeFromFile<T>(string fileName)
        {
            // A missing file yields default(T), null for reference types, instead of an exception.
            T result = default(T);
            if (!File.Exists(fileName))
            {
                return result;
            }

            XmlSerializer serializer = Instance.GetXmlSerializer(typeof(T));

            // 从文件中获取编码 
            Encoding encType = EncodingType.GetType(fileName);
            // Any result other than UTF-8, including Encoding.Default and big-endian UTF-16, is
            // treated as little-endian UTF-16 when re-encoding below.
            if (encType != Encoding.UTF8)
            {
                encType = Encoding.Unicode;
            }

            // XmlDocument detects the file's encoding itself while loading; without a resolver no
            // external resources are fetched, and preserved whitespace keeps text nodes as
            // written.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.PreserveWhitespace = true;
            xmldoc.Load(fileName);
            string strFilename = xmldoc.InnerXml;
            strFilename = strFilename.Replace("\n", Environment.NewLine); // 解决(202603)流程实例卡片有时不能正常显示问题
            using (MemoryStream ms = new MemoryStream(encType.GetBytes(strFilename)))
            {
                using (XmlTextReader textReader = new XmlTextReader(ms))
                {
                    textReader.XmlResolver = null;
                    // With normalization off, the reader keeps line breaks exactly as given, so
                    // the Environment.NewLine sequences inserted above reach the deserialized
                    // strings.
                    textReader.Normalization = false;

                    // 显式写出换行标记
                    result = (T)serializer.Deserialize(textReader);
                    textReader.Close();
                    ms.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T">反序列化对象的类型</typeparam>
        /// <param name="strData">数据字符串</param>
        /// <returns>反序列化对象的类型实例</returns>
        public static T DeserializeFromString<T>(string strData)
        {
            T result = default(T);
            XmlSerializer serializer = Instance.GetXmlSerializer(typeof(T));
            // The string is encoded as UTF-8 before parsing; a null strData makes GetBytes throw.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(strData)))
            {
                result = (T)serializer.Deserialize(ms);
            }

            return result;
        }

        /// <summary>
        /// 从XmlReader序列化数据
        /// </summary>
        /// <typeparam name="T">反序列化对象的类型</typeparam>
        /// <param name="reader">XmlReader对象</param>
        /// <returns>反序列化对象的类型实例</returns>
        public static T DeserializeFromReader<T>(XmlReader reader)
        {
            T result = default(T);
            XmlSerializer serializer = Instance.GetXmlSerializer(typeof(T));
            result = (T)serializer.Deserialize(reader);
            return result;
        }
        #endregion
    }
}

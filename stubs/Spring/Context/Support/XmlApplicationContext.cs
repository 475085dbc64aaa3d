// Stand-in for Spring.NET (Spring.Context.Support): ContextRegistry and the application context
// that reads object definitions from the running program's App.config "spring" section.
//
// App.config format (any element may carry xmlns; only local names are read):
//
//   <configSections>
//     <section name="spring" type="Spring.Context.Support.SpringSectionHandler, Spring"/>
//     <section name="databaseSettings" type="System.Configuration.NameValueSectionHandler"/>
//   </configSections>
//   <spring>
//     <context>   <!-- optional; without it the <objects> inside <spring> are read -->
//       <resource uri="config://spring/objects"/>     <!-- an element of a config section -->
//       <resource uri="file://Objects.xml"/>          <!-- a file, relative to the program folder -->
//       <resource uri="assembly://Some.Assembly/Some.Namespace/Objects.xml"/>   <!-- embedded resource -->
//     </context>
//     <objects>
//       <object id="sessionFactory" type="Spring.Data.NHibernate.SessionFactoryObject, Spring">
//         <property name="MappingAssemblies" value="Landavio.Store.Repository.Hibernate"/>
//       </object>
//       <object id="UserDao" type="Landavio.Store.Repository.Hibernate.UserHibernateDao, Landavio.Store.Repository.Hibernate">
//         <property name="SessionFactory" ref="sessionFactory"/>
//       </object>
//       <object id="Worker" type="Ns.Worker, Asm" singleton="false" lazy-init="false" init-method="Start">
//         <property name="Interval" value="00:00:30"/>
//         <property name="Map">
//           <dictionary><entry key="PLU" ref="UserDao"/><entry key="Name" value="text"/></dictionary>
//         </property>
//       </object>
//     </objects>
//   </spring>
//
// Later resources override earlier definitions of the same id. Types are "Type, Assembly" and are
// resolved when the object is first asked for. Singletons (the default) are made on first use,
// unless lazy-init="false". Properties may have non-public setters. A value is converted to
// string, number, bool, enum or TimeSpan; a ref is another object. An object whose type is an
// IFactoryObject stands for what its GetObject() returns. Objects with [Transaction] methods or a
// [Repository] class are handed out wrapped (ObjectProxy).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Spring.Context.Support
{
    public static class ContextRegistry
    {
        private static readonly object syncRoot = new object();

        private static XmlApplicationContext context;

        public static IApplicationContext GetContext()
        {
            lock (syncRoot)
            {
                if (context == null)
                {
                    context = new XmlApplicationContext((XmlNode)ConfigurationManager.GetSection("spring"));
                    context.CreateEagerObjects();
                }
                return context;
            }
        }
    }

    /// <summary>
    /// Hands the App.config "spring" section to the context as it stands.
    /// </summary>
    public class SpringSectionHandler : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            return section;
        }
    }

    public class XmlApplicationContext : IApplicationContext
    {
        private const BindingFlags AllInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        private readonly Dictionary<string, XmlElement> definitions = new Dictionary<string, XmlElement>();

        private readonly Dictionary<string, object> singletons = new Dictionary<string, object>();

        public XmlApplicationContext(XmlNode section)
        {
            if (section == null)
            {
                throw new ConfigurationErrorsException("The configuration file has no <spring> section.");
            }
            XmlElement context = Child(section, "context");
            if (context == null)
            {
                AddObjects(section);
                return;
            }
            foreach (XmlNode resource in context.ChildNodes)
            {
                if (resource.LocalName == "resource")
                {
                    AddObjects(Load(((XmlElement)resource).GetAttribute("uri")));
                }
            }
        }

        public object this[string name]
        {
            get { return GetObject(name); }
        }

        public bool ContainsObject(string name)
        {
            return definitions.ContainsKey(name);
        }

        internal void CreateEagerObjects()
        {
            foreach (KeyValuePair<string, XmlElement> definition in definitions)
            {
                if (definition.Value.GetAttribute("lazy-init") == "false")
                {
                    GetObject(definition.Key);
                }
            }
        }

        private static XmlElement Child(XmlNode node, string localName)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.LocalName == localName)
                {
                    return (XmlElement)child;
                }
            }
            return null;
        }

        private static XmlNode Load(string uri)
        {
            int colon = uri.IndexOf("://", StringComparison.Ordinal);
            string scheme = colon < 0 ? "file" : uri.Substring(0, colon);
            string path = colon < 0 ? uri : uri.Substring(colon + 3);
            XmlDocument document = new XmlDocument();
            if (scheme == "config")
            {
                string[] parts = path.Split('/');
                XmlNode node = (XmlNode)ConfigurationManager.GetSection(parts[0]);
                for (int i = 1; i < parts.Length && node != null; i++)
                {
                    node = Child(node, parts[i]);
                }
                if (node == null)
                {
                    throw new ConfigurationErrorsException("No configuration element " + uri);
                }
                return node;
            }
            if (scheme == "assembly")
            {
                string[] parts = path.Split(new char[] { '/' }, 2);
                Assembly assembly = Assembly.Load(parts[0]);
                using (Stream stream = assembly.GetManifestResourceStream(parts[1].Replace('/', '.')))
                {
                    if (stream == null)
                    {
                        throw new ConfigurationErrorsException("No embedded resource " + uri);
                    }
                    document.Load(stream);
                }
            }
            else
            {
                document.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
            }
            return document.DocumentElement;
        }

        /// <summary>
        /// Adds the object elements of node, which is an objects element or holds one.
        /// </summary>
        private void AddObjects(XmlNode node)
        {
            XmlNode objects = node.LocalName == "objects" ? node : Child(node, "objects");
            if (objects == null)
            {
                throw new ConfigurationErrorsException("No <objects> element in the Spring configuration.");
            }
            foreach (XmlNode child in objects.ChildNodes)
            {
                if (child.LocalName == "object")
                {
                    definitions[((XmlElement)child).GetAttribute("id")] = (XmlElement)child;
                }
            }
        }

        private object GetObject(string name)
        {
            lock (singletons)
            {
                XmlElement definition;
                if (!definitions.TryGetValue(name, out definition))
                {
                    throw new KeyNotFoundException("No object named '" + name + "' is defined in the Spring configuration.");
                }
                object instance;
                if (singletons.TryGetValue(name, out instance))
                {
                    return instance;
                }
                try
                {
                    return CreateObject(name, definition);
                }
                catch (Exception e)
                {
                    singletons.Remove(name);
                    throw new ConfigurationErrorsException("Error creating object '" + name + "': " + e.Message, e);
                }
            }
        }

        private object CreateObject(string name, XmlElement definition)
        {
            Type type = Type.GetType(definition.GetAttribute("type"), true);
            object target = Activator.CreateInstance(type, true);
            object instance = ObjectProxy.Wrap(target);
            bool singleton = definition.GetAttribute("singleton") != "false";
            if (singleton && !(target is IFactoryObject))
            {
                // Registered before its properties are set, so that objects may refer to each other.
                singletons[name] = instance;
            }
            foreach (XmlNode child in definition.ChildNodes)
            {
                if (child.LocalName == "property")
                {
                    SetProperty(target, (XmlElement)child);
                }
            }
            string initMethod = definition.GetAttribute("init-method");
            if (initMethod.Length > 0)
            {
                type.GetMethod(initMethod, AllInstance & ~BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null).Invoke(target, null);
            }
            IFactoryObject factory = target as IFactoryObject;
            if (factory != null)
            {
                instance = factory.GetObject();
                if (singleton)
                {
                    singletons[name] = instance;
                }
            }
            return instance;
        }

        private void SetProperty(object target, XmlElement element)
        {
            string name = element.GetAttribute("name");
            PropertyInfo property = null;
            for (Type type = target.GetType(); type != null && property == null; type = type.BaseType)
            {
                property = type.GetProperty(name, AllInstance);
            }
            if (property == null)
            {
                throw new ConfigurationErrorsException(target.GetType() + " has no property " + name);
            }
            object value = Resolve(element, property.PropertyType);
            if (!property.PropertyType.IsInterface && property.PropertyType != typeof(object))
            {
                value = ObjectProxy.Unwrap(value);
            }
            property.SetValue(target, value, null);
        }

        /// <summary>
        /// The value of element's ref or value attribute, or of its dictionary (map) child.
        /// </summary>
        private object Resolve(XmlElement element, Type type)
        {
            if (element.HasAttribute("ref"))
            {
                return GetObject(element.GetAttribute("ref"));
            }
            if (element.HasAttribute("value"))
            {
                return Convert(element.GetAttribute("value"), type);
            }
            XmlElement map = Child(element, "dictionary") ?? Child(element, "map");
            if (map == null)
            {
                throw new ConfigurationErrorsException("Property " + element.GetAttribute("name") + " has no ref, value or dictionary.");
            }
            Type[] types = type.IsGenericType ? type.GetGenericArguments() : new Type[] { typeof(object), typeof(object) };
            IDictionary dictionary = type.IsGenericType
                ? (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(types))
                : new Hashtable();
            foreach (XmlNode entry in map.ChildNodes)
            {
                if (entry.LocalName == "entry")
                {
                    dictionary[Convert(((XmlElement)entry).GetAttribute("key"), types[0])] = Resolve((XmlElement)entry, types[1]);
                }
            }
            return dictionary;
        }

        private static object Convert(string value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(object))
            {
                return value;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, value, true);
            }
            if (type == typeof(TimeSpan))
            {
                return TimeSpan.Parse(value, CultureInfo.InvariantCulture);
            }
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}

/*
 * Reads a public property by name, ignoring case, and returns it as text. An unknown property and
 * a null value both produce an empty string; any other value goes through ToString().
 */
using System.Reflection;

namespace Landavio.Store.Common
{
    public class DataConvertGet<T> where T : new()
    {
        /// <summary>
        /// 创建一个表对应类的实例
        /// </summary>
        private T tempData = default(T) == null ? new T() : default(T);

        public string GetValueString(T sourceObject, string name)
        {
            PropertyInfo tempObject = sourceObject.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
            if (null == tempObject)
            {
                return string.Empty;
            }
            object o=tempObject.GetValue(sourceObject, null);
            if (o == null)
            {
                return string.Empty;
            }
            return o.ToString();
        }
    }
}

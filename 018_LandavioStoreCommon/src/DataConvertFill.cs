/*
 * Copies a single value into a named public property of an object through reflection. The value is
 * converted to the property's type first. Only a small set of property types get an explicit
 * conversion; other types receive the value unconverted.
 */
using System;
using System.Reflection;

namespace Landavio.Store.Common
{
    /// <summary>
    /// T must have a public parameterless constructor, which lets tempData build an instance.
    /// </summary>
    public class DataConvertFill<T> where T : new()
    {
        /// <summary>
        /// 创建一个表对应类的实例
        /// </summary>
        private T tempData = default(T) == null ? new T() : default(T);

        /// <summary>
        /// 真正的填充类的具体属性值
        /// </summary>
        /// <param name="sourceObject"></param>
        /// <param name="name"></param>
        /// <param name="obj"></param>
        public void SetValueObject(ref T sourceObject, string name, object obj)
        {
            // The property lookup ignores case, so "price" finds a property named Price. Only
            // public instance properties qualify.
            PropertyInfo tempObject = sourceObject.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
            if (null == tempObject)
            {
                // An unknown property name is skipped without an error, and the object is left
                // unchanged.
                return;
            }
            if (obj is DBNull || string.IsNullOrEmpty(obj.ToString()))
            {
                // DBNull and empty text both clear the property. For a non-nullable value-type
                // property, reflection stores that type's default value, such as 0 or false.
                tempObject.SetValue(sourceObject, null, null);
                return;
            }
            else
            {
                // The switch compares Type.ToString() text, so int? appears as
                // "System.Nullable`1[System.Int32]" and shares its case with int.
                switch (tempObject.PropertyType.ToString())
                {
                    case "System.Int16":
                    case "System.Nullable`1[System.Int16]":
                        // The Convert calls parse text with the current culture and throw on text
                        // that does not parse. For example, "12" becomes 12 and "abc" throws
                        // FormatException.
                        tempObject.SetValue(sourceObject, (obj is DBNull || string.IsNullOrEmpty(obj.ToString())) ? Int16.MinValue : Convert.ToInt16(obj), null);
                        break;
                    case "System.Int32":
                    case "System.Nullable`1[System.Int32]":
                        tempObject.SetValue(sourceObject, (obj is DBNull || string.IsNullOrEmpty(obj.ToString())) ? int.MinValue : Convert.ToInt32(obj), null);
                        break;
                    case "System.Int64":
                    case "System.Nullable`1[System.Int64]":
                        tempObject.SetValue(sourceObject, (obj is DBNull || string.IsNullOrEmpty(obj.ToString())) ? long.MinValue : (string.IsNullOrEmpty(Convert.ToString(obj)) ? 0 : Convert.ToInt64(obj)), null);
                        break;
                    case "System.Decimal":
                    case "System.Nullable`1[System.Decimal]":
                        tempObject.SetValue(sourceObject, (obj is DBNull || string.IsNullOrEmpty(obj.ToString())) ? 0 : Convert.ToDecimal(obj), null);
                        break;
                    case "System.DateTime":                            
                        tempObject.SetValue(sourceObject, (obj is DBNull || string.IsNullOrEmpty(obj.ToString())) ? default(DateTime) : Convert.ToDateTime(obj), null);
                        break;
                    case "System.Boolean":
                    case "bool":
                    case "System.Nullable`1[System.Boolean]":
                        tempObject.SetValue(sourceObject, (obj is DBNull || string.IsNullOrEmpty(obj.ToString())) ? false : Convert.ToBoolean(obj), null);
                        break;
                    case "System.Nullable`1[System.DateTime]":
                        tempObject.SetValue(sourceObject, (obj is DBNull || string.IsNullOrEmpty(obj.ToString())) ? DateTime.MinValue : Convert.ToDateTime(obj), null);
                        break;
                    default:
                        // Property types with no case of their own, string included, receive obj
                        // as it is. Its runtime type must be assignable to the property, or
                        // SetValue throws ArgumentException.
                        tempObject.SetValue(sourceObject, (obj is DBNull || string.IsNullOrEmpty(obj.ToString())) ? string.Empty : obj, null);
                        break;
                }
            }
        }
    }
}

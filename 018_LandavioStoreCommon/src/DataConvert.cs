/*
 * Copies values between objects and their public instance properties by reflection, matching
 * property names without regard to case. DataConvertGet reads a property as text and gives an
 * empty string when the object, the property or its value is missing. DataConvertFill writes a raw
 * value, such as a data field that may hold DBNull, into a property. It picks a conversion from
 * the property's type name and turns empty or DBNull input into a fallback value for each type.
 */
using System;
using System.Reflection;

namespace Landavio.Store.Common
{
    public class DataConvert
    {
        /// <summary>
        /// 对象转换
        /// </summary>
        /// <param name="sourceObject"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string DataConvertGet(object sourceObject, string name)
        {
            if (sourceObject == null || sourceObject.GetType() == null)
            {
                return "";
            }
            // Because IgnoreCase is set, two public properties whose names differ only in case
            // both match, and GetProperty then throws AmbiguousMatchException.
            PropertyInfo pi = sourceObject.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (null == pi)
            {
                return string.Empty;
            }
            object result = pi.GetValue(sourceObject, null);//此处可能报错
            if (result == null)
            {
                return string.Empty;
            }
            return result.ToString();
        }

        /// <summary>
        /// 对象填充
        /// </summary>
        /// <param name="sourceObject"></param>
        /// <param name="name"></param>
        /// <param name="obj"></param>
        public static void DataConvertFill(ref object sourceObject, string name, object obj)
        {
            if (sourceObject == null || sourceObject.GetType() == null)
            {
                return;
            }
            PropertyInfo pi = sourceObject.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (null == pi)
            {
                return;
            }

            // Each case label is a Type.ToString result, so an int? property shows up as
            // "System.Nullable`1[System.Int32]". Types not listed here, such as string, fall to
            // the default case.
            switch (pi.PropertyType.ToString())
            {
                case "System.Int16":
                case "System.Nullable`1[System.Int16]":
                    // A null obj is written straight through as null and the method returns
                    // without any conversion.
                    if (obj == null)
                    {
                        pi.SetValue(sourceObject, null, null);
                        return;
                    }
                    // DBNull or an empty string is first rewritten to "0", so such input stores 0.
                    // For example, "" becomes "0" and Convert.ToInt16 gives 0, "42" gives 42, and
                    // "70000" throws OverflowException.
                    if (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString()))
                        obj = "0";
                    pi.SetValue(sourceObject, (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString())) ? Int16.MinValue : System.Convert.ToInt16(obj),
                    null);
                    break;
                case "System.Int32":
                case "System.Nullable`1[System.Int32]":
                        if (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString()))
                        {
                            // This check compares the caller's name argument exactly and with
                            // case, unlike the property lookup. For VendorPwd, empty or DBNull
                            // input stores null instead of 0.
                            if (name != "VendorPwd")
                                obj = "0";
                            else
                            {
                                pi.SetValue(sourceObject, null, null);
                                return;
                            }
                        }
                        pi.SetValue(sourceObject, (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString())) ? Int32.MinValue : System.Convert.ToInt32(obj),
                        null);                    
                    break;
                case "System.Int64":
                case "System.Nullable`1[System.Int64]":
                    if (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString()))
                        obj = "0";
                    // Empty or DBNull input ends up as 0. Other values go through Convert.ToInt64,
                    // so the string "12.5" throws FormatException.
                    pi.SetValue(sourceObject, (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString())) ? Int64.MinValue : string.IsNullOrEmpty(System.Convert.ToString(obj)) ? 0 : System.Convert.ToInt64(obj),
                    null);
                    break;
                case "System.Decimal":
                case "System.Nullable`1[System.Decimal]":
                    if (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString()))
                        obj = "0";
                    pi.SetValue(sourceObject, (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString())) ? (decimal)0 : System.Convert.ToDecimal(obj),
                    null);
                    break;
                case "System.DateTime":
                    // Empty or DBNull input stores the default DateTime value rather than leaving
                    // the property unchanged.
                    pi.SetValue(sourceObject, (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString())) ? new DateTime() : System.Convert.ToDateTime(obj),
                    null);
                    break;
                case "System.Boolean":
                case "bool":
                case "System.Nullable`1[System.Boolean]":
                    // Empty or DBNull input gives false. A string must read "True" or "False" in
                    // any case, while a numeric obj such as 1 becomes true.
                    pi.SetValue(sourceObject, (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString())) ? false : System.Convert.ToBoolean(obj),
                    null);
                    break;
                case "System.Nullable`1[System.DateTime]":
                    // For empty or DBNull input, a nullable DateTime property receives
                    // DateTime.MinValue here, not null.
                    pi.SetValue(sourceObject, (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString())) ? DateTime.MinValue : System.Convert.ToDateTime(obj),
                    null);
                    break;
                default:
                    if (obj == null)
                        obj = "";
                    // Non-empty values are assigned without conversion, so obj must already fit
                    // the property type or SetValue throws ArgumentException. Null, DBNull and
                    // empty input all store string.Empty.
                    pi.SetValue(
                     sourceObject,
                     (obj is System.DBNull || string.IsNullOrEmpty(obj.ToString())) ? string.Empty : obj,
                     null);
                    break;

            }
        }
    }
}

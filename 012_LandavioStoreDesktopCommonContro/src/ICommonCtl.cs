using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// 自定义通用控件的接口
    /// </summary>
    public interface ICommonCtl
    {
        /// <summary>
        /// 检查必填项
        /// </summary>
        /// <param name="isMust"></param>
        void CheckMust(bool isMust);
        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="obj"></param>
        void SetValue(object obj);
        /// <summary>
        /// 设置默认值
        /// </summary>
        void SetDefaultValue();
        /// <summary>
        /// 读取值
        /// </summary>
        /// <param name="obj"></param>
        bool GetValue(ref object obj);
        /// <summary>
        /// 设置只读
        /// </summary>
        /// <param name="isReadOnly"></param>
        void SetReadOnly(bool isReadOnly);
        /// <summary>
        /// 获取控件高度
        /// </summary>
        /// <returns></returns>
        int GetCtlHeight();
        /// <summary>
        /// 设置焦点
        /// </summary>
        void SetFocus();
        /// <summary>
        /// 根据字段名获取对应的显示值
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        bool GetSingleValue(string fieldName, ref object value);
        /// <summary>
        /// 获取文本框的显示值 - 列表
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        bool GetTextValue(ref string value);
        /// <summary>
        /// 按字段名对应设置显示值
        /// </summary>
        /// <param name="obj"></param>
        void SetSingleValue(object obj);
        /// <summary>
        /// Binds the control to its field description, which the field-name lookups rely on; call
        /// it before reading or writing values by field name.
        /// </summary>
        void SetTag(DataFields dataFields);
        /// <summary>
        /// 获取控件跨越行数
        /// </summary>
        /// <returns></returns>
        int GetSpanRowCount();
    }
}

using System;


namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	/// 功能键的实体类
	/// </summary>
    [Serializable]
    public class PskKey : ICloneable
    {
        /// <summary>
        /// PskKey.KeyType of a preset key sent to or read from a scale. Ordinary, Motion, KeyGroup
        /// and Dept have the values of Landavio.Store.Common.PskKeyTypeEnum (Plu, Function, Page,
        /// Department); the others follow them.
        /// </summary>
        public enum KeyTypesEnum
        {
            Ordinary = 1,
            Motion = 3,
            KeyGroup = 7,
            Dept = 10,
            NoUnitPrice = 11,
            Intger = 12,
            List = 13,
            Package = 14,
        }

        /// <summary>
        /// 获取或设置键ID
        /// </summary>
        public virtual string Id {get;set;}
        /// <summary>
        /// 获取或设置层编号
        /// </summary>
        public virtual int LayerNo { get; set; }
        /// <summary>
        /// 获取或设置行编号
        /// </summary>
        public virtual int RowNo {get;set;}
        /// <summary>
        /// 获取或设置列编号
        /// </summary>
        public virtual int ColumnNo {get;set;}
        /// <summary>
        /// 获取或设置键内码
        /// </summary>
        public virtual int KeyNo {get;set;}
        /// <summary>
        /// 获取或设置键类型
        /// </summary>
        public virtual int? KeyType {get;set;}
        /// <summary>
        /// 获取或设置键目标
        /// </summary>
        public virtual string KeyDest {get;set;}
        /// <summary>
        /// 获取或设置键标题
        /// </summary>
        public virtual string KeyTitle {get;set;}
        /// <summary>
        /// 获取或设置锁定状态
        /// </summary>
        public virtual short IsLocked {get;set;}
        /// <summary>
        /// 获取或设置字体
        /// </summary>
        public virtual string FontFamily {get;set;}
        /// <summary>
        /// 获取或设置粗体
        /// </summary>
        public virtual string FontWeight {get;set;}
        /// <summary>
        /// 获取或设置大小
        /// </summary>
        public virtual int? FontSize {get;set;}
        /// <summary>
        /// 获取或设置颜色
        /// </summary>
        public virtual string FontColor {get;set;}
        /// <summary>
        /// 获取或设置排列
        /// </summary>
        public virtual string TextAlign {get;set;}
        /// <summary>
        /// 获取或设置换行
        /// </summary>
        public virtual short TextWordWrap {get;set;}
        /// <summary>
        /// 获取或设置样式
        /// </summary>
        public virtual string BorderStyle {get;set;}
        /// <summary>
        /// 获取或设置色彩
        /// </summary>
        public virtual string BorderColor {get;set;}
        /// <summary>
        /// 获取或设置背景色
        /// </summary>
        public virtual string BackgroundColor {get;set;}
        /// <summary>
        /// 获取或设置图片名
        /// </summary>
        public virtual string ImageName {get;set;}
        /// <summary>
        /// 获取或设置图片数据,二进制
        /// </summary>
        public virtual byte[] ImageBytes {get;set;}
        /// <summary>
        /// 获取或设置所属页
        /// </summary>
        public virtual PskPage PskPage {get;set;}
        /// <summary>
        /// 获取或设置是否编辑,信息键必有
        /// </summary>
        public virtual short IsEditable {get;set;}
        /// <summary>
        /// 获取或设置按键数据类型 
        /// </summary>
        public virtual short KeyDataType {get;set;}

        /// <summary>
        /// 实现IClonable接口
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Shallow copy: the clone shares the ImageBytes array and the PskPage reference with
            // the original.
            return MemberwiseClone();
        }
    }
}

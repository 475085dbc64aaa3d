using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 按键区域的数字按键排列顺序实体类
    /// </summary>
	[Serializable]
	public class PskKeyNumDefine
	{        
		public virtual string Id {get;set;}
        /// <summary>
        /// 数字键顺序
        /// </summary>
		public virtual int SeqNum {get;set;}
        /// <summary>
        /// 层编号
        /// </summary>
		public virtual int LayerNo {get;set;}
        /// <summary>
        /// 行编号
        /// </summary>
		public virtual int RowNo { get; set; }
        /// <summary>
        /// 列编号
        /// </summary>
		public virtual int ColumnNo {get;set;}
        /// <summary>
        /// 键内码
        /// </summary>
		public virtual int KeyNo {get;set;}
        /// <summary>
        /// 是否启用
        /// </summary>
		public virtual short IsEnabled {get;set;}
        /// <summary>
        /// 是否可编辑
        /// </summary>
		public virtual short IsEditable {get;set;}
        /// <summary>
        /// 按键数据类型 
        /// </summary>
        public virtual short KeyDataType { get; set; }
		/// <summary>
		/// No meaning is shown here beyond the name; PskKeyboardTypeDetail also carries its own
		/// KeyCount.
		/// </summary>
		public virtual int KeyCount { get; set; }
        /// <summary>
        /// 键盘
        /// </summary>
		public virtual PskKeyboardType KeyboardType {get;set;}
	}
}

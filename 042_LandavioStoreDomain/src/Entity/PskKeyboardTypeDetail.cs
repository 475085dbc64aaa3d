using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 键盘类型详细资料的实体类
    /// </summary>
	[Serializable]
	public class PskKeyboardTypeDetail
	{          
        public virtual string Id { get; set; }
        /// <summary>
        /// 行数
        /// </summary>
		public virtual int RowCount {get;set;}
        /// <summary>
        /// 列数
        /// </summary>
		public virtual int ColumnCount { get; set; }
        /// <summary>
        /// 显示列数
        /// </summary>
		public virtual int ViewColumnCount { get; set; }
        /// <summary>
        /// 按键总数
        /// </summary>
		public virtual int KeyCount { get; set; }
        /// <summary>
        /// 按键高度
        /// </summary>
		public virtual decimal KeyHeight { get; set; }
        /// <summary>
        /// 按键宽度
        /// </summary>
		public virtual decimal KeyWidth { get; set; }
        /// <summary>
        /// 行间距
        /// </summary>
		public virtual decimal LineSpacing { get; set; }
        /// <summary>
        /// 列间距
        /// </summary>
		public virtual decimal ColumnSpacing { get; set; }
        /// <summary>
        /// 上边距
        /// </summary>
		public virtual decimal MarginTop { get; set; }
        /// <summary>
        /// 左边距
        /// </summary>
		public virtual decimal MarginLeft { get; set; }

        /// <summary>
        /// Back-reference to the owning keyboard type.
        /// </summary>
        public virtual PskKeyboardType KeyboardType { get; set; }

        public override string ToString()
        {
            // Shows the grid size as rows*columns, for example "4*8" for 4 rows and 8 columns.
            return RowCount + "*" + ColumnCount;
        }
    }
}

/*
 * Describes one field of a data type for display and editing: field, view and column names, a
 * caption, and short flags. The flags cover mandatory, enabled, customizable, common-option, list
 * and edit visibility, read-only, batch editing, copy retention and group root. It also carries
 * filter, search and validation settings, a default value, control info, list column width, field
 * group, position, order and modification audit fields. FilterInfo, SearchMode, IsListFrozen and
 * IsGroupRoot are nullable, so code reading them must handle a missing value.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	/// 数据字段(DataFields) Domain 
	/// </summary>
	[Serializable]
    public class DataFields
    {
		
		//ID，主键
		public virtual string Id { get; set; }
		
		//数据类型
		public virtual string DataType { get; set; }
		
		//字段名
		public virtual string FieldName { get; set; }
		
		//显示字段名
		public virtual string FieldNameView { get; set; }
		
		//标题名
		public virtual string CaptionName { get; set; }
		
		//数据列名
		public virtual string ColumnName { get; set; }
		
		//是否必须
		public virtual short IsMandatory { get; set; }
		
		//是否可用
		public virtual short IsEnabled { get; set; }
		
		//是否可定制
		public virtual short IsCustomizable { get; set; }
		
		//一般选项显示
		public virtual short IsCommonVisible { get; set; }
		
		//列表显示
		public virtual short IsListVisible { get; set; }
		
		//编辑显示
		public virtual short IsEditVisible { get; set; }
		
		//只读
		public virtual short IsReadonly { get; set; }
		
		//批量编辑
		public virtual short IsBatchEditable { get; set; }
		
		//过滤类型
		public virtual int FilterType { get; set; }
		
		//过滤信息
		public virtual int? FilterInfo { get; set; }
		
		//搜索模式
		public virtual int? SearchMode { get; set; }
		
		//列表冻结
		public virtual short? IsListFrozen { get; set; }
		
		//同步状态
		public virtual short IsSyn { get; set; }
		
		//数据类型
		public virtual int ValueType { get; set; }
		
		//验证信息
		public virtual string ValidationInfo { get; set; }
		
		//含有缺省值
		public virtual short HasDefaultValue { get; set; }
		
		//缺省值
		public virtual string DefaultValue { get; set; }
		
		//控件信息
		public virtual string ControlInfo { get; set; }
		
		//复制保留
		public virtual short IsCopyReserve { get; set; }
		
		//列表列宽
		public virtual int ListColumnWidth { get; set; }
		
		//字段群名
		public virtual string FieldGroup { get; set; }
		
		//群根
		public virtual short? IsGroupRoot { get; set; }
		
		//字段位置
		public virtual int Location { get; set; }
		
		//字段顺序
		public virtual int FieldOrder { get; set; }
		
		//修改人
		public virtual string Modifier { get; set; }
		//修改日期
		public virtual DateTime MDatetime { get; set; }
		//修改地点
		public virtual int? MLocation { get; set; }
		
		//备注
		public virtual string Remark { get; set; }
		

		/// <summary>
		/// Returns CaptionName as stored; that property has no null guard, so the result can be
		/// null.
		/// </summary>
		public override string ToString()
        {
			return CaptionName;
        }
		
    }
}

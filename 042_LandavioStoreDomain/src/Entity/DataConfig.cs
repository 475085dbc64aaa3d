/*
 * Per-data-type configuration row. It holds an enabled flag, a management mode, distribute,
 * gather, transmit, auto-transmit, create and folder flags, a scope value and modification audit
 * fields. The flags are stored as short values rather than bool, so tests must compare them with
 * numbers.
 */
using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	/// 数据配置(DataConfig) Domain 
	/// </summary>
	[Serializable]
    public class DataConfig
    {
		
		//ID，主键
		public virtual string Id { get; set; }
		
		//数据类型
		public virtual string DataType { get; set; }
		
		//是否启用
		public virtual short IsEnabled { get; set; }
		
		//管理方式
		public virtual int ManagementMode { get; set; }
		
		//分发标志
		public virtual short DistributeFlag { get; set; }
		
		//收集标志
		public virtual short GatherFlag { get; set; }
		
		//传输标志
		public virtual short TransmitFlag { get; set; }
		
		//自动传输
		public virtual short AutoTransmit { get; set; }
		
		//生成标志
		public virtual short CreateFlag { get; set; }
		
		//作用范围
		public virtual int Scope { get; set; }
		
		//修改人
		public virtual string Modifier { get; set; }
		//修改日期
		public virtual DateTime MDatetime { get; set; }
		//修改地点
		public virtual int? MLocation { get; set; }
		
		//文件夹标志
		public virtual short FolderFlag { get; set; }

		private IList<ImportTransType> m_ImportTransTypes = new List<ImportTransType>();
    }
}

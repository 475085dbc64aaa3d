/*
 * Converts heading and footer entries both ways between the store HeadingFoot entity and the
 * PRIRONOR HeadingFoot type. The outbound direction tags the wrapper with the source Id. The
 * inbound direction fills in store-side defaults such as zone, folder, creator and timestamps.
 */
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using System;
using System.Collections.Generic;

namespace Landavio.Store.TaskServer.Transmission {
	using HeadingFoot = Landavio.Store.Domain.Entity.HeadingFoot;
	/// <summary>
	/// 标题脚注转换器
	/// </summary>
	public class HeadingFootConverter : IDataConverter<HeadingFoot, PRIRONOR.Common.Data.HeadingFoot> {
		public DataWrapperDto<PRIRONOR.Common.Data.HeadingFoot> Convert(HeadingFoot p, List<string> fields) {
			DataWrapperDto<PRIRONOR.Common.Data.HeadingFoot> wrap = new DataWrapperDto<PRIRONOR.Common.Data.HeadingFoot>();
			// FontSize is read with .Value, so the source must have a font size, or an
			// InvalidOperationException is thrown. FontSizeSpecified is always set to true.
			PRIRONOR.Common.Data.HeadingFoot ptd = new PRIRONOR.Common.Data.HeadingFoot {
				ID = p.HeadingFootNo,
				Name = p.HeadingFootName,
				Type = p.HeadingFootType,
				Align = p.Align,
				FontSize = p.FontSize.Value,
				FontSizeSpecified = true,
				Text = p.Content
			};
			wrap.Data = ptd;
			// ScaleType carries the store record's Id in the outbound wrapper, the same way the
			// other outbound converters here do.
			wrap.ScaleType = p.Id;
			return wrap;
		}

		public DataWrapperDto<HeadingFoot> Convert(PRIRONOR.Common.Data.HeadingFoot p) {
			DataWrapperDto<HeadingFoot> wrap = new DataWrapperDto<HeadingFoot>();

			// The record is placed in the default store zone and folder 0 and attributed to the
			// current user. Creation and modification times are both set to DateTime.Now.
			HeadingFoot hf = new HeadingFoot {
				Zone = new Zone { Id = CommonMethods.DefaultStoreID },
				FolderNo = 0,
				HeadingFootNo = p.ID,
				HeadingFootName = p.Name,
				HeadingFootType = p.Type,
				Align = p.Align,
				FontSize = p.FontSize,
				Content = p.Text,
				Creator = Landavio.Store.Domain.Business.CurrentUser.Id,
				CDatetime = DateTime.Now,
				CLocation = 0,
				MDatetime = DateTime.Now
			};
			wrap.Data = hf;
			return wrap;
		}
	}
}

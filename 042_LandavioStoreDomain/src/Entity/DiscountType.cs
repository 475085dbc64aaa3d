/*
 * Discount category lookup with a name. ToString passes TypeName as a key to
 * LanguageTranslate.GetText and returns its text.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	/// 折扣类别(DiscountType) Domain 
	/// </summary>
	[Serializable]
    public class DiscountType
    {
		
		//折扣类别编号，主键
		public virtual string Id { get; set; }
		
		//折扣类别名称
		public virtual string TypeName { get; set; }
		

		public override string ToString()
        {
            return LanguageTranslate.GetText(TypeName);
        }
      
    }
}

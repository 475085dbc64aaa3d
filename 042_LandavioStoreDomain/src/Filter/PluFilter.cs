/*
 * Adds bool switches and two string lists to CommonFilter; both lists start null, unlike
 * FieldList, which creates itself on first read.
 */
using System.Collections.Generic;

namespace Landavio.Store.Domain.Filter
{
    public class PluFilter : CommonFilter
    {
        public virtual bool isForPsk { get; set; }

        /// <summary>
        /// 区别fbpPsk的读取方式
        /// </summary>
        public virtual bool isForFbpPsk { get; set; }

        /// <summary>
        /// fbpPsk读取list区别
        /// </summary>
        public virtual List<string> fbpPskPluList { get; set; }

        public virtual List<string> PskKeyPluNoList { get; set; }
    }
}

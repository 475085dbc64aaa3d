/*
 * Barcode service that inherits BaseService and names BarcodeNo as the key field for its folder
 * operations.
 */
using System.Collections.Generic;

using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Service.Standard
{
    public class BarcodeServiceImpl : BaseService<Barcode, Domain.Filter.IDataFilter, string>, IBarcodeService
    {
        /// <summary>
        /// 返回key键
        /// </summary>
        protected override IList<string> GetKeyFieldList()
        {
            // A new one-element list is built on each call, so a caller can change it without
            // affecting later calls; BaseService passes it to the folder switch and
            // intersect-delete DAO calls.
            IList<string> keyList = new List<string>();
            keyList.Add("BarcodeNo");
            return keyList;
        }
    }
}

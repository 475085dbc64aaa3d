/*
 * Base filter holding a list of DataFieldDto criteria that the subclasses extend with their own
 * values.
 */
using Landavio.Store.Domain.Business;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Filter
{
    public class CommonFilter : IDataFilter
    {
        private IList<DataFieldDto> fieldList;

        public IList<DataFieldDto> FieldList
        {
            get
            {
                // Created on first read, so callers can Add without a null check, even after
                // FieldList was set to null.
                if (fieldList == null)
                {
                    fieldList = new List<DataFieldDto>();
                }
                return fieldList;
            }
            set
            {
                fieldList = value;
            }
        }
    }
}

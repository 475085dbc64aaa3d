/*
 * Returns the data options for one option source, sorted by OptionOrder ascending. It builds an
 * equality filter on OptionSource and a one-entry order list, then passes both to the inherited
 * DefaultDao inside a transaction.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Business;
using Spring.Transaction.Interceptor;
using Landavio.Store.Common;

namespace Landavio.Store.Service.Standard
{
    public class DataOptionServiceImpl : BaseService<DataOption, IDataFilter, string>, IDataOptionService
    {
        [Transaction]
        public IList<DataOption> List(string optionSource)
        {
            // A null or empty source returns a new empty list, and no query runs.
            if (String.IsNullOrEmpty(optionSource))
            {
                return new List<DataOption>();
            }

            CommonFilter filter = new CommonFilter();
            filter.FieldList.Add(new DataFieldDto() { FieldName = "OptionSource", FieldType = (int)FieldTypeEnum.stringType, DataValue = optionSource, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And });
            OrderByDto orderDto = new OrderByDto { ColumnName = "OptionOrder", IsDesc = false };
            IList<OrderByDto> orderList = new List<OrderByDto>();
            orderList.Add(orderDto);

            return this.DefaultDao.List(filter, orderList);
        }
    }
}

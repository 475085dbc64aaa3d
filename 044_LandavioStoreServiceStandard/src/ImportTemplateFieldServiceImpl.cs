/*
 * Service for ImportTemplateField entities that adds two operations to BaseService, and both query
 * through the inherited DefaultDao. ListByBelongs loads the fields whose owners match a
 * comma-separated value, sorted by FieldOrder, and collapses duplicates by FieldName, preferring
 * mandatory entries. UpdatePricePrecision finds the template fields for the six Item.Price columns
 * and rewrites the last part of each three-part DefaultValidationInfo string to the new precision.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Repository;
using Landavio.Store.Domain;
using Spring.Transaction.Interceptor;
using System.Linq;
using System.Text;

namespace Landavio.Store.Service.Standard
{
    /// <summary>
    /// ImportTemplateField 业务实现类
    /// </summary>
    public class ImportTemplateFieldServiceImpl : BaseService<ImportTemplateField, IDataFilter, string>, IImportTemplateFieldService
    {
        #region IImportTemplateFieldService 接口实现

        /// <summary>
        /// 获取从属字段列表，并且去除同名字段。
        /// </summary>
        /// <param name="csvBelongs"></param>
        /// <returns></returns>
        [Transaction]
        public IList<ImportTemplateField> ListByBelongs(string csvBelongs)
        {
            // Null or empty input returns an empty list at once, without any DAO query.
            if (string.IsNullOrEmpty(csvBelongs))
            {
                return new List<ImportTemplateField>();
            }
            ImportTemplateFieldFilter filter = new ImportTemplateFieldFilter();
            filter.CsvBelongs = csvBelongs;

            // The sort is ascending by FieldOrder, so the first occurrence of each name has the
            // lowest order, and that is the entry a non-mandatory duplicate leaves in place.
            IList<OrderByDto> orderbyList = new List<OrderByDto>();
            OrderByDto orderDto1 = new OrderByDto();
            orderDto1.ColumnName = "FieldOrder";
            orderDto1.IsDesc = false;
            orderbyList.Add(orderDto1);

            IList<ImportTemplateField> origFieldList = this.DefaultDao.List(filter, orderbyList);
            Dictionary<string, ImportTemplateField> nodupFieldDict = new Dictionary<string, ImportTemplateField>();
            foreach (ImportTemplateField field in origFieldList)
            {
                // Example: for name Price with row A (not mandatory) followed by row B
                // (mandatory), B replaces A. If B were not mandatory, A would stay. When several
                // rows are mandatory, the last one in FieldOrder wins.
                if (nodupFieldDict.ContainsKey(field.FieldName))
                {
                    ImportTemplateField oldField = nodupFieldDict[field.FieldName];
                    // 如果是必输的字段，就需要替换调以前的
                    if (field.IsMandatory == 1)
                    {
                        nodupFieldDict.Remove(field.FieldName);
                        nodupFieldDict[field.FieldName] = field;
                    }
                }
                else
                {
                    nodupFieldDict[field.FieldName] = field;
                }
            }
            return nodupFieldDict.Values.ToList();
        }

        /// <summary>
        /// 更新价格精度,同时更新价格精度映射表和对应导入模板信息
        /// </summary>
        /// <param name="precision">小数点位数</param>
        [Transaction]
        public void UpdatePricePrecision(int precision)
        {
            // Only these six Item price fields are targeted, and their Ids are matched with an IN
            // filter.
            string[] priceFields = { "Item.Price1", "Item.Price2", "Item.Price3", "Item.Price4", "Item.Price5", "Item.Price6" };
            // 查询价格数据库字段导入模板
            CommonFilter commonFilter = new CommonFilter();
            commonFilter.FieldList.Add(new DataFieldDto()
            {
                FieldName = "Id",
                FieldType = 4,
                DataValueList = priceFields,
                FilterType = FieldsFilterInfo.IN_EXPRESSION,
                SearchMethod = FieldsSearchMode.EQUALS
            });
            // No ordering is passed, because each matched row is rewritten on its own.
            IList<ImportTemplateField> templateFieldList = this.DefaultDao.List(commonFilter, null);
            foreach (ImportTemplateField templateField in templateFieldList)
            {
                if (string.IsNullOrEmpty(templateField.DefaultValidationInfo))
                {
                    continue;
                }
                // 精度在默认验证信息的第三部分.即 1,10,2 的最后一位
                string[] validStrs = templateField.DefaultValidationInfo.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                // Values without exactly three comma-separated parts are skipped. Because
                // RemoveEmptyEntries is used, a value such as 1,,2 counts as two parts and is also
                // skipped.
                if (validStrs == null || validStrs.Length != 3)
                {
                    continue;
                }
                // 更新精度信息
                validStrs[2] = "" + precision;
                // 更新模板信息
                StringBuilder validBuilder = new StringBuilder();
                // The string is rebuilt from the three parts, so with precision 3 a value of
                // 1,10,2 becomes 1,10,3. Any spaces around the first two parts are kept as they
                // were.
                validBuilder.Append(validStrs[0]).Append(",");
                validBuilder.Append(validStrs[1]).Append(",");
                validBuilder.Append(validStrs[2]);
                templateField.DefaultValidationInfo = validBuilder.ToString();
            }
        }
        #endregion
    }
}

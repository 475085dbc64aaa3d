/*
 * Looks up one record for a preview from a data type name, a folder number and a record number.
 * FindPreview builds a filter that always matches FolderNo. It then compares the type name with
 * the string form of DataTypeEnum members, adds that type's number field and asks that type's
 * service for a list. The first row comes back as a plain object, so callers must cast it to the
 * entity for the type they asked for. The eight services are private properties that this class
 * only reads.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Common;

namespace Landavio.Store.Service.Standard
{
    public class PreviewServiceImpl : IPreviewService
    {
        /// <summary>
        /// Each service below serves one data type in FindPreview. A null service throws only when
        /// its own type is requested.
        /// </summary>
        private IDeptService DeptService { get; set; }

        private IPluGroupService PluGroupService { get; set; }

        private ICategoryService CategoryService { get; set; }

        private IEtService EtService { get; set; }

        private IBarcodeService BarcodeService { get; set; }

        private ITaxRuleService TaxRuleService { get; set; }

        private ITareService TareService { get; set; }

        private IPrivateTraceService PrivateTraceService { get; set; }

        /// <summary>
        /// dataNo goes into the filter unchanged. Every branch marks it as an int field except
        /// TRACEABILITY, which marks it as a string. folderNo applies to all types.
        /// </summary>
        public object FindPreview(string dataType, int folderNo, object dataNo)
        {
            // The FolderNo condition is added before branching, so every lookup is limited to one
            // folder, and all conditions are combined with And.
            CommonFilter filter = new CommonFilter();
            filter.FieldList.Add(new DataFieldDto() { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType, DataValue = folderNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And });

            // The match is exact and case-sensitive. For example, "DEPT" matches
            // DataTypeEnum.DEPT, but "Dept" falls through to the final null.
            if (DataTypeEnum.DEPT.ToString() == dataType)
            {
                filter.FieldList.Add(new DataFieldDto() { FieldName = "DeptNo", FieldType = (int)FieldTypeEnum.intType, DataValue = dataNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And });

                // No order list is passed, so when several rows match, which one is first depends
                // on the DAO. Only that first row is returned, and an empty list gives null; the
                // same pattern repeats in each branch below.
                IList<Dept> result = DeptService.List(filter, null);
                if (result.Count == 0)
                {
                    return null;
                }

                return result[0];
            }
            else if (DataTypeEnum.ITEM_GROUP.ToString() == dataType)
            {
                filter.FieldList.Add(new DataFieldDto() { FieldName = "GroupNo", FieldType = (int)FieldTypeEnum.intType, DataValue = dataNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And });

                IList<PluGroup> result = PluGroupService.List(filter, null);
                if (result.Count == 0)
                {
                    return null;
                }

                return result[0];
            }
            else if (DataTypeEnum.CATEGORY.ToString() == dataType)
            {
                filter.FieldList.Add(new DataFieldDto() { FieldName = "CategoryNo", FieldType = (int)FieldTypeEnum.intType, DataValue = dataNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And });

                IList<Landavio.Store.Domain.Entity.Category> result = CategoryService.List(filter, null);
                if (result.Count == 0)
                {
                    return null;
                }

                return result[0];
            }
            else if (DataTypeEnum.ET.ToString() == dataType)
            {
                filter.FieldList.Add(new DataFieldDto() { FieldName = "EtNo", FieldType = (int)FieldTypeEnum.intType, DataValue = dataNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And });

                IList<Et> result = EtService.List(filter, null);
                if (result.Count == 0)
                {
                    return null;
                }

                return result[0];
            }
            else if (DataTypeEnum.BARCODE.ToString() == dataType)
            {
                filter.FieldList.Add(new DataFieldDto() { FieldName = "BarcodeNo", FieldType = (int)FieldTypeEnum.intType, DataValue = dataNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And });

                IList<Barcode> result = BarcodeService.List(filter, null);
                if (result.Count == 0)
                {
                    return null;
                }

                return result[0];
            }
            else if (DataTypeEnum.TAX_RULE.ToString() == dataType)
            {
                filter.FieldList.Add(new DataFieldDto() { FieldName = "TaxNo", FieldType = (int)FieldTypeEnum.intType, DataValue = dataNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And });

                IList<TaxRule> result = TaxRuleService.List(filter, null);
                if (result.Count == 0)
                {
                    return null;
                }

                return result[0];
            }
            else if (DataTypeEnum.TARE.ToString() == dataType)
            {
                filter.FieldList.Add(new DataFieldDto() { FieldName = "TareNo", FieldType = (int)FieldTypeEnum.intType, DataValue = dataNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And });

                IList<Tare> result = TareService.List(filter, null);
                if (result.Count == 0)
                {
                    return null;
                }

                return result[0];
            }
            else if (DataTypeEnum.TRACEABILITY.ToString() == dataType)
            {
                // This is the only branch that sends its number as a string-typed field.
                filter.FieldList.Add(new DataFieldDto() { FieldName = "TraceNo", FieldType = (int)FieldTypeEnum.stringType, DataValue = dataNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And });

                IList<PrivateTrace> result = PrivateTraceService.List(filter, null);
                if (result.Count == 0)
                {
                    return null;
                }

                return result[0];
            }

            // An unknown or null dataType also returns null. Callers cannot tell this apart from a
            // known type with no matching row.
            return null;
        }
    }
}

using Landavio.Store.Common;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// 导入结果
    /// </summary>
    public class ImportParseResultDto
    {
        public int ParseCode { get; set; }

        public int RowNumber { get; set; }

        public int ColumnNumber { get; set; }

        public string FieldName { get; set; }

        public string LineData { get; set; }

        public ImportParseResultDto()
        {
        }

        /// <summary>
        /// Copies the import row details and maps the textual ParseCode onto the numeric enum
        /// value.
        /// </summary>
        public ImportParseResultDto(MTRunDetailsMTRunDetail detail)
        {
            RowNumber = detail.RowNumber;
            ColumnNumber = detail.ColumnNumber;
            FieldName = detail.FieldName;
            LineData = detail.LineData;
            // The match is by exact enum name text and is case-sensitive.
            if (detail.ParseCode == ImportParseCodeEnum.READ_SUCCESS.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.READ_SUCCESS;
            }
            else if (detail.ParseCode == ImportParseCodeEnum.INVALID_FIELD.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.INVALID_FIELD;
            }
            else if (detail.ParseCode == ImportParseCodeEnum.MANDATORY_MISSING.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.MANDATORY_MISSING;
            }
            else if (detail.ParseCode == ImportParseCodeEnum.INVALID_DATA.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.INVALID_DATA;
            }
            else if (detail.ParseCode == ImportParseCodeEnum.VALID_DATA_NOT_FOUND.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.VALID_DATA_NOT_FOUND;
            }
            else if (detail.ParseCode == ImportParseCodeEnum.OTHER_FAIL.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.OTHER_FAIL;
            }
            else
            {
                // Any code text not listed above, including null, becomes READ_UNKNOWN instead of
                // failing.
                ParseCode = (int)ImportParseCodeEnum.READ_UNKNOWN;
            }
        }
    }
}

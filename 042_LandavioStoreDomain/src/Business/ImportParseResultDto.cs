/*
 * Turns one parse detail record into a result row. It copies the row, column, field name and line
 * text, and maps the detail's text parse code onto the integer value of ImportParseCodeEnum.
 */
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

        /// <summary>
        /// The parameterless constructor leaves ParseCode and the row and column numbers at 0 and
        /// the strings null.
        /// </summary>
        public ImportParseResultDto()
        {
        }

        /// <summary>
        /// Compares the detail's ParseCode text with each enum member's name using ordinal,
        /// case-sensitive string equality, so the text must match the name exactly. For example
        /// "NullData" gives (int)ImportParseCodeEnum.NullData, while "nulldata" falls through to
        /// UnknownError.
        /// </summary>
        public ImportParseResultDto(MTRunDetailsMTRunDetail detail)
        {
            RowNumber = detail.RowNumber;
            ColumnNumber = detail.ColumnNumber;
            FieldName = detail.FieldName;
            LineData = detail.LineData;
            if (detail.ParseCode == ImportParseCodeEnum.OK.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.OK;
            }
            else if (detail.ParseCode == ImportParseCodeEnum.DataError.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.DataError;
            }
            else if (detail.ParseCode == ImportParseCodeEnum.NullData.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.NullData;
            }
            else if (detail.ParseCode == ImportParseCodeEnum.DataError.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.DataError;
            }
            else if (detail.ParseCode == ImportParseCodeEnum.NullData.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.NullData;
            }
            else if (detail.ParseCode == ImportParseCodeEnum.UnknownError.ToString())
            {
                ParseCode = (int)ImportParseCodeEnum.UnknownError;
            }
            else
            {
                // Any code text not listed above, including null, becomes UnknownError instead of
                // failing.
                ParseCode = (int)ImportParseCodeEnum.UnknownError;
            }
        }
    }
}

/*
 * Holds paging bounds: a page size, a record total, and the inclusive start and end rows of one
 * page.
 */
namespace Landavio.Store.Domain.Business
{
    public class PageCtrlDto
    {
        #region Properties

        public int PageSize { get; set; }
        public long RecordAmount { get; set; }
        public long RowStart { get; set; }
        public long RowEnd { get; set; }
        
        #endregion

        #region Constructor

        /// <summary>
        /// The default page size is 15, and the row bounds and record amount stay 0.
        /// </summary>
        public PageCtrlDto()
        {
            PageSize = 15;
        }

        /// <summary>
        /// Uses the page size exactly as given and leaves the row bounds at 0.
        /// </summary>
        public PageCtrlDto(int pageSize)
        {
            PageSize = pageSize;
        }

        public PageCtrlDto(long rowStart, long rowEnd)
        {
            RowStart = rowStart;
            RowEnd = rowEnd;
            // Both bounds count, so rows 16 to 30 give 30 - 16 + 1 = 15, and the long difference
            // is cast down to int.
            PageSize = (int)(RowEnd - RowStart + 1);
        }

        #endregion
    }
}

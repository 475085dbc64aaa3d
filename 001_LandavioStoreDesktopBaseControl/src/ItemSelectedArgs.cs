/*
 * Event data describing a range of items as a start index and a page size, from which the last
 * index of the range is derived.
 */
using System;

namespace Landavio.Store.Desktop.BaseControl
 {
    public class ItemSelectedArgs : EventArgs
    {

        public long EndIndex
        {
            get
            {
                return BeginIndex + PageSize - 1;
            }
        }

        public ItemSelectedArgs(long start,int size)
        {
            BeginIndex = start;
            PageSize = size;
        }

        /// <summary>
        /// The end argument counts as exclusive: start 10 and end 20 give PageSize 10, so EndIndex
        /// is 10 + 10 - 1 = 19.
        /// </summary>
        public ItemSelectedArgs(long start, long end)
        {
            BeginIndex = start;
            PageSize = (int)(end - start);
        }

        public int PageSize;
        public long BeginIndex;
    }
 }

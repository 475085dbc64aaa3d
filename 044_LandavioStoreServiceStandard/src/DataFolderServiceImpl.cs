/*
 * Manages data folders whose records are PLU, ET, traceability or public traceability items, and
 * merges two folders of the same kind into a target folder. Folder rows go through DefaultDao,
 * which the DataFolderDao property exposes as the same object. Item records go through one of four
 * DAO properties, chosen by comparing the folder's ContentType string with a DataTypeEnum name.
 * Create and batch Delete both clear a folder's items by folder number before writing or removing
 * folder rows. MergeFolder copies items in pages of m_everyCount rows and broadcasts
 * MERGE_PROGRESS values through LandavioAppFacade: 1 at the start, rising during the copy, 100 at
 * the end, or null on failure.
 */
using System;
using System.Collections.Generic;
using Spring.Transaction.Interceptor;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Landavio.Store.Service;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Business;
using System.Linq;

namespace Landavio.Store.Service.Standard
{
    /// <summary>
    /// Folder service over BaseService keyed by string ids. The four item DAO properties must be
    /// injected before calling Create, either Delete path or MergeFolder, because those methods
    /// dereference whichever DAO matches the folder's content type.
    /// </summary>
    public class DataFolderServiceImpl : BaseService<DataFolder, IDataFilter, string>, IDataFolderService, ISupportBatchService<DataFolder>
    {
        /// <summary>
        /// Clears any items already stored under the new folder's number and content type, then
        /// creates the folder row. Any leftover items that share that folder number are therefore
        /// gone before the new folder exists.
        /// </summary>
        public override string Create(DataFolder entity)
        {
            this.DeleteChilds(entity);
            return DataFolderDao.Create(entity);
        }

        /// <summary>
        /// Delegates straight to the folder DAO. MergeFolder calls the same DAO method on whichever
        /// folder received items.
        /// </summary>
        [Transaction]
        public void UpdateMDatetime(DataFolder folder)
        {
            DataFolderDao.UpdateMDatetime(folder);
        }

        #region ISupportBatchService Members
        /// <summary>
        /// Counts folder rows whose ContentType equals contentType and whose FolderNo equals
        /// folderNo, with both conditions joined by AND. It returns true when at least one row
        /// matches. It does not check whether the folder holds any items.
        /// </summary>
        [Transaction]
        public bool Exist(string contentType, int folderNo)
        {
            CommonFilter filter = new CommonFilter();
            // The FieldType codes used here, 4 for the string column and 1 for FolderNo, are the
            // same codes MergeFolder uses when it builds its own FolderNo filters.
            filter.FieldList.Add(new DataFieldDto()
            {
                FieldName = "ContentType",
                FieldType = 4,
                DataValue = contentType,
                SearchMethod = FieldsSearchMode.Equal,
                FilterType = FieldsFilterInfo.And
            });
            filter.FieldList.Add(new DataFieldDto()
            {
                FieldName = "FolderNo",
                FieldType = 1,
                DataValue = folderNo,
                SearchMethod = FieldsSearchMode.Equal,
                FilterType = FieldsFilterInfo.And
            });
            // Count goes through DefaultDao, the same object the DataFolderDao property returns.
            return this.DefaultDao.Count(filter) > 0;
        }

        /// <summary>
        /// The result is a DataFolderExistEnum from the DAO, not a bool, so callers can tell apart
        /// the cases the DAO reports.
        /// </summary>
        [Transaction]
        public DataFolderExistEnum Exist(DataFolder folder)
        {
            return DataFolderDao.Exist(folder);
        }

        /// <summary>
        /// 删除文件夹时，删除与文件夹相关的数据编辑模版等数据
        /// </summary>
        /// <param name="folder"></param>
        [Transaction]
        protected void DeleteChilds(DataFolder folder)
        {
            // Each check is a separate if rather than an else-if, but enum member names are
            // distinct, so at most one DAO is called. A ContentType that matches none of the four
            // names deletes nothing and raises no error.
            if (folder.ContentType == DataTypeEnum.PLU.ToString())
            {
                PluDao.DeleteByFolder(folder.FolderNo);
            }
            if (folder.ContentType == DataTypeEnum.ET.ToString())
            {
                EtDao.DeleteByFolder(folder.FolderNo);
            }
            if(folder.ContentType == DataTypeEnum.TRACEABILITY.ToString())
            {
                PrivateTraceDao.DeleteByFolder(folder.FolderNo);
            }
            if(folder.ContentType == DataTypeEnum.PUBLIC_TRACEABILITY.ToString())
            {
                PublicTraceDao.DeleteByFolder(folder.FolderNo);
            }
        }
        /// <summary>
        /// Batch delete. Every folder's items are removed first, one folder at a time, and then all
        /// folder rows are removed in a single DefaultDao.Delete call.
        /// </summary>
        [Transaction]
        public void Delete(IList<DataFolder> dataFolderList)
        {
            // A null or empty list returns before any DAO is touched.
            if (dataFolderList == null || dataFolderList.Count == 0)
            {
                return;
            }
            // Ids are collected during the same loop that clears the items, so the order of idlist
            // matches dataFolderList.
            IList<string> idlist = new List<string>();
            foreach (var folder in dataFolderList)
            {
                idlist.Add(folder.Id);
                //删除与栏目相关的数据，包括编辑模版数据
                DeleteChilds(folder);
            }
            // Runs only after every DeleteChilds call has returned. An exception from any of them
            // skips this call entirely.
            this.DefaultDao.Delete(idlist);
        }

        #endregion

        /// <summary>
        /// The getter casts DefaultDao, and the setter writes it, so setting either one changes
        /// both. If DefaultDao holds an object that does not implement IDataFolderDao, the getter
        /// throws InvalidCastException.
        /// </summary>
        public IDataFolderDao DataFolderDao
        {
            get
            {
                return (IDataFolderDao )this.DefaultDao;
            }
            set
            {
                this.DefaultDao = value;
            }
        }

        /// <summary>
        /// Item DAOs, one per content type. Each is null until set, and only the DAO that matches a
        /// folder's content type is used.
        /// </summary>
        public IPluDao PluDao { get; set; }
        public IEtDao EtDao { get; set; }

        public IPrivateTraceDao PrivateTraceDao { get; set; }

        public IPublicTraceDao PublicTraceDao { get; set; }

        /// <summary>
        /// Page size for every batch loop in MergeFolder. It is an instance field, so all calls on
        /// the same service object share it. The PLU merge-into-lower path sets it to 500 again
        /// before writing the price log.
        /// </summary>
        private int m_everyCount = 500;

        /// <summary>
        /// Dispatches on FolderFromAbove.ContentType and uses that type's DAO for all three
        /// folders. FolderTo decides the path: if FolderTo has no Id, it is created and filled with
        /// the union of both folders. If it exists with FolderFromAbove's number, the
        /// non-coincident rows are added to that folder. If it exists with FolderFromBelow's
        /// number, FolderFromAbove's rows are copied into it. If it exists with any other number,
        /// it is cleared and refilled with the union. Whichever folder received items then has its
        /// modified time updated.
        /// </summary>
        [Transaction]
        public void MergeFolder(DataFolder FolderFromAbove, DataFolder FolderFromBelow, DataFolder FolderTo)
        {
            try
            {
                // A null argument returns quietly, before any notification, so listeners receive
                // neither 1 nor 100.
                if (FolderFromAbove == null || FolderFromBelow == null || FolderTo == null)
                {
                    return;
                }
                
                // All four content-type branches share the same three-way shape. Only the PLU
                // branch deduplicates rows by Id and writes price-log pairs when merging into
                // FolderFromBelow.
                if (FolderFromAbove.ContentType == DataTypeEnum.PLU.ToString())
                {
                    // A non-null Id means FolderTo already exists as a row. A null Id takes the
                    // else path, which creates it first.
                    if (FolderTo.Id != null)
                    {
                        if (FolderTo.FolderNo == FolderFromAbove.FolderNo)
                        {
                            // The first count is kept as a fixed denominator for progress. iRemain
                            // is recounted after every batch.
                            Int64 iCount = PluDao.CountFolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            long iCurre = 0;
                            Int64 iRemain = iCount;
                            while (iRemain > 0)
                            {
                                // RowStart stays 0 on every pass. The loop depends on each
                                // CreateToFolder call shrinking what CountFolderNotCoincidence
                                // returns, and it ends once that recount reaches zero.
                                var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = 0 };
                                var lst = PluDao.FolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                                iCurre += lst.Count;
                                PluDao.CreateToFolder(lst, FolderFromAbove.FolderNo);
                                iRemain = PluDao.CountFolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                                // Progress maps the copied rows onto 1 to 99. With iCount = 1200,
                                // the values are 500*98/1200+1 = 41, then 1000*98/1200+1 = 82,
                                // then 1200*98/1200+1 = 99. Integer division is applied before the
                                // +1.
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                            }

                            DataFolderDao.UpdateMDatetime(FolderFromAbove);
                        }
                        else if (FolderTo.FolderNo == FolderFromBelow.FolderNo)
                        {
                            // Both coincidence lists are read into memory before
                            // DeleteFolderCoincidence changes the folders. They are used only at
                            // the end, as position-paired input for the price log.
                            List<Plu> listBelow = PluDao.GetFolderCoincidence(FolderFromBelow.FolderNo, FolderFromAbove.FolderNo).ToList();
                            List<Plu> listAbove = PluDao.GetFolderCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo).ToList();
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            // The coincident rows are handled first. The following copy then moves
                            // every row still under FolderFromAbove's number into FolderFromBelow.
                            PluDao.DeleteFolderCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);

                            // Matches every item whose FolderNo equals FolderFromAbove's number,
                            // using the same FieldType code that Exist uses for FolderNo.
                            var filter = new CommonFilter() { FieldList = new List<DataFieldDto>() { new DataFieldDto() { FieldName = "FolderNo", FieldType = 1, DataValue = FolderFromAbove.FolderNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And } } };
                            var iCount = PluDao.Count(filter);
                            int iRowStart = 0;
                            long iCurre = 0;
                            var listId = new List<string>();
                            // The loop ends when the number of distinct rows copied reaches
                            // iCount. Rows skipped as duplicates do not advance iCurre.
                            while (iCurre < iCount)
                            {
                                // Paging here is by page index times page size, so pass 2 with 500
                                // per page starts at row 1000. The ET and traceability branches
                                // instead use the running copied count as the offset.
                                PageCtrlDto ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iRowStart * m_everyCount };

                                var lst = PluDao.List(filter, null, ctrlTemp);
                                List<Plu> listAdd = new List<Plu>();
                                foreach (var plu in lst)
                                {
                                    // listId holds every Id already copied in earlier pages. A row
                                    // that shows up again on a later page is neither copied a
                                    // second time nor counted.
                                    if (listId.Contains(plu.Id))
                                    {
                                        continue;
                                    }
                                    listId.Add(plu.Id);
                                    listAdd.Add(plu);
                                }
                                iCurre += listAdd.Count;
                                PluDao.CreateToFolder(listAdd, FolderFromBelow.FolderNo);
                                iRowStart++;
                                // This phase uses the 2 to 97 range, which leaves room for the
                                // price-log phase. With iCount = 1000, the value after 500 rows is
                                // 47500/1000+2 = 49, and after 1000 rows it is 97.
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 95 / iCount) + 2));
                            }

                            // Only the target folder's timestamp changes. FolderFromAbove keeps
                            // its own.
                            DataFolderDao.UpdateMDatetime(FolderFromBelow);
                            //价格日志

                            m_everyCount = 500;
                            // The price-log phase consumes both lists from the front in chunks of
                            // m_everyCount. The loop length follows listBelow. If listAbove is
                            // shorter, its chunks can come out shorter or empty.
                            long iCurreNum = 0;
                            int priceLength = listBelow.Count;
                            while (iCurreNum < priceLength)
                            {
                                // Take followed by RemoveRange of the same count pops a chunk from
                                // the front, so each pass sees the next slice and listBelow
                                // shrinks to empty.
                                var lstBelow = listBelow.Take<Plu>(m_everyCount).ToList<Plu>();
                                listBelow.RemoveRange(0, lstBelow.Count);
                                var lstAbove = listAbove.Take<Plu>(m_everyCount).ToList();
                                listAbove.RemoveRange(0, lstAbove.Count);
                                iCurreNum += lstBelow.Count;
                                // The two chunks are paired by position. Row i of lstAbove goes
                                // with row i of lstBelow, as both were read in the order
                                // GetFolderCoincidence returned them.
                                PluDao.CreateToPriceLog(lstAbove, lstBelow);
                                // Maps onto 95 to 98. With priceLength = 1200, chunks of 500, 500
                                // and 200 give 95+1 = 96, 95+2 = 97 and 95+3 = 98. When listBelow
                                // is empty the loop never runs, so there is no division by zero.
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", (int)(((iCurreNum * 3 / priceLength) + 95)));
                            }
                        }
                        else
                        {
                            // An existing FolderTo unrelated to either source is emptied first, so
                            // afterwards it holds only the union of the two sources.
                            PluDao.DeleteByFolder(FolderTo.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            // The union is paged by offset. RowStart is the running copied count,
                            // and the loop ends when the summed page sizes reach the initial
                            // count.
                            var iCount = PluDao.CountFolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            long iCurre = 0L;
                            while (iCurre < iCount)
                            {
                                var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iCurre };

                                var lst = PluDao.FolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                                iCurre += lst.Count;
                                PluDao.CreateToFolder(lst, FolderTo.FolderNo);
                                // Uses the same 1 to 99 scale as the non-coincidence path. The
                                // final 100 is sent only after the branch finishes.
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                            }
                            // The timestamp is updated after all pages are written, whichever
                            // folder number FolderTo carries.
                            DataFolderDao.UpdateMDatetime(FolderTo);
                        }
                    }
                    else
                    {
                        //需先新建栏目：FolderTo
                        DataFolderDao.Create(FolderTo);
                        LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                        // FolderTo was created just above, so there is nothing to clear before the
                        // union is copied into it.
                        var iCount = PluDao.CountFolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                        long iCurre = 0L;
                        while (iCurre < iCount)
                        {
                            var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iCurre };

                            var lst = PluDao.FolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                            iCurre += lst.Count;
                            PluDao.CreateToFolder(lst, FolderTo.FolderNo);
                            // The same 1 to 99 progress formula is applied. With iCount = 0 the
                            // loop is skipped, and progress goes from 1 straight to 100.
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                        }
                        DataFolderDao.UpdateMDatetime(FolderTo);
                    }

                }
                else if (FolderFromAbove.ContentType == DataTypeEnum.ET.ToString())
                {
                    // The ET branch follows the PLU branch's shape, with the same
                    // existing-versus-new test on FolderTo.Id.
                    if (FolderTo.Id != null)
                    {
                        if (FolderTo.FolderNo == FolderFromAbove.FolderNo)
                        {
                            Int64 iCount = EtDao.CountFolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            long iCurre = 0;
                            Int64 iRemain = iCount;
                            // The same drain loop as in PLU: RowStart stays at 0, and the loop
                            // runs until the recount of non-coincident ET rows reaches zero.
                            while (iRemain > 0)
                            {
                                var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = 0 };
                                var lst = EtDao.FolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                                iCurre += lst.Count;
                                EtDao.CreateToFolder(lst, FolderFromAbove.FolderNo);
                                iRemain = EtDao.CountFolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                            }

                            DataFolderDao.UpdateMDatetime(FolderFromAbove);

                        }
                        else if (FolderTo.FolderNo == FolderFromBelow.FolderNo)
                        {
                            // Unlike PLU, this branch captures no coincidence lists and writes no
                            // price log. It deletes the coincident rows and copies
                            // FolderFromAbove's ET rows into FolderFromBelow.
                            EtDao.DeleteFolderCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            var filter = new CommonFilter() { FieldList = new List<DataFieldDto>() { new DataFieldDto() { FieldName = "FolderNo", FieldType = 1, DataValue = FolderFromAbove.FolderNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And } } };
                            var iCount = EtDao.Count(filter);
                            long iCurre = 0;
                            while (iCurre < iCount)
                            {
                                // This branch pages by offset, with RowStart set to the rows
                                // copied so far. There is no Id deduplication, so each returned
                                // row is copied and counted.
                                PageCtrlDto ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iCurre };

                                var lst = EtDao.List(filter, null, ctrlTemp);

                                EtDao.CreateToFolder(lst, FolderFromBelow.FolderNo);
                                iCurre += lst.Count;
                                // With no price-log phase, this merge uses the full 1 to 99 scale
                                // rather than the PLU branch's 2 to 97.
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                            }

                            DataFolderDao.UpdateMDatetime(FolderFromBelow);

                        }
                        else
                        {
                            // As in PLU, an existing unrelated target is cleared before the union
                            // of both sources is written into it.
                            EtDao.DeleteByFolder(FolderTo.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            var iCount = EtDao.CountFolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            long iCurre = 0L;
                            while (iCurre < iCount)
                            {
                                var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iCurre };

                                var lst = EtDao.FolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                                iCurre += lst.Count;
                                EtDao.CreateToFolder(lst, FolderTo.FolderNo);
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                            }
                            DataFolderDao.UpdateMDatetime(FolderTo);
                        }
                    }
                    else
                    {
                        // A FolderTo with no Id is created first, then filled by the paged union
                        // copy below.
                        DataFolderDao.Create(FolderTo);
                        LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                        var iCount = EtDao.CountFolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                        long iCurre = 0L;
                        while (iCurre < iCount)
                        {
                            var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iCurre };

                            var lst = EtDao.FolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                            iCurre += lst.Count;
                            EtDao.CreateToFolder(lst, FolderTo.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                        }
                        DataFolderDao.UpdateMDatetime(FolderTo);
                    }
                }
                else if (FolderFromAbove.ContentType == DataTypeEnum.TRACEABILITY.ToString())
                {
                    // The traceability branch repeats the ET logic through PrivateTraceDao.
                    if (FolderTo.Id != null)
                    {
                        if (FolderTo.FolderNo == FolderFromAbove.FolderNo)
                        {
                            Int64 iCount = PrivateTraceDao.CountFolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            long iCurre = 0;
                            Int64 iRemain = iCount;
                            // The drain loop ends only when the private-trace non-coincidence
                            // recount reaches zero.
                            while (iRemain > 0)
                            {
                                var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = 0 };
                                var lst = PrivateTraceDao.FolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                                iCurre += lst.Count;
                                PrivateTraceDao.CreateToFolder(lst, FolderFromAbove.FolderNo);
                                iRemain = PrivateTraceDao.CountFolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                            }

                            DataFolderDao.UpdateMDatetime(FolderFromAbove);
                        }
                        else if (FolderTo.FolderNo == FolderFromBelow.FolderNo)
                        {
                            // As in ET, the coincident rows are deleted, then every row under
                            // FolderFromAbove's number is copied into FolderFromBelow by offset
                            // paging.
                            PrivateTraceDao.DeleteFolderCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            var filter = new CommonFilter() { FieldList = new List<DataFieldDto>() { new DataFieldDto() { FieldName = "FolderNo", FieldType = 1, DataValue = FolderFromAbove.FolderNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And } } };
                            var iCount = PrivateTraceDao.Count(filter);
                            long iCurre = 0;
                            while (iCurre < iCount)
                            {
                                PageCtrlDto ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iCurre };

                                var lst = PrivateTraceDao.List(filter, null, ctrlTemp);

                                PrivateTraceDao.CreateToFolder(lst, FolderFromBelow.FolderNo);
                                iCurre += lst.Count;
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                            }

                            DataFolderDao.UpdateMDatetime(FolderFromBelow);
                        }
                        else
                        {
                            // An existing unrelated target is emptied before the union is copied
                            // into it.
                            PrivateTraceDao.DeleteByFolder(FolderTo.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            var iCount = PrivateTraceDao.CountFolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            long iCurre = 0L;
                            while (iCurre < iCount)
                            {
                                var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iCurre };

                                var lst = PrivateTraceDao.FolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                                iCurre += lst.Count;
                                PrivateTraceDao.CreateToFolder(lst, FolderTo.FolderNo);
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                            }
                            DataFolderDao.UpdateMDatetime(FolderTo);
                        }
                    }
                    else
                    {
                        // The new target folder row is created before any items are copied into
                        // it.
                        DataFolderDao.Create(FolderTo);
                        LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                        var iCount = PrivateTraceDao.CountFolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                        long iCurre = 0L;
                        while (iCurre < iCount)
                        {
                            var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iCurre };

                            var lst = PrivateTraceDao.FolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                            iCurre += lst.Count;
                            PrivateTraceDao.CreateToFolder(lst, FolderTo.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                        }
                        DataFolderDao.UpdateMDatetime(FolderTo);
                    }
                }
                else if (FolderFromAbove.ContentType == DataTypeEnum.PUBLIC_TRACEABILITY.ToString())
                {
                    // The public traceability branch repeats the same three-way logic through
                    // PublicTraceDao.
                    if (FolderTo.Id != null)
                    {
                        if (FolderTo.FolderNo == FolderFromAbove.FolderNo)
                        {
                            Int64 iCount = PublicTraceDao.CountFolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            long iCurre = 0;
                            Int64 iRemain = iCount;
                            // RowStart stays at 0, and the loop ends once the public-trace
                            // non-coincidence recount reaches zero.
                            while (iRemain > 0)
                            {
                                var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = 0 };
                                var lst = PublicTraceDao.FolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                                iCurre += lst.Count;
                                PublicTraceDao.CreateToFolder(lst, FolderFromAbove.FolderNo);
                                iRemain = PublicTraceDao.CountFolderNotCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                            }

                            DataFolderDao.UpdateMDatetime(FolderFromAbove);
                        }
                        else if (FolderTo.FolderNo == FolderFromBelow.FolderNo)
                        {
                            // The coincident rows are deleted, then FolderFromAbove's rows are
                            // copied into FolderFromBelow page by page.
                            PublicTraceDao.DeleteFolderCoincidence(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            var filter = new CommonFilter() { FieldList = new List<DataFieldDto>() { new DataFieldDto() { FieldName = "FolderNo", FieldType = 1, DataValue = FolderFromAbove.FolderNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And } } };
                            var iCount = PublicTraceDao.Count(filter);
                            long iCurre = 0;
                            while (iCurre < iCount)
                            {
                                PageCtrlDto ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iCurre };

                                var lst = PublicTraceDao.List(filter, null, ctrlTemp);

                                PublicTraceDao.CreateToFolder(lst, FolderFromBelow.FolderNo);
                                iCurre += lst.Count;
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                            }

                            DataFolderDao.UpdateMDatetime(FolderFromBelow);
                        }
                        else
                        {
                            // An existing unrelated target is cleared, then refilled with the
                            // union of both sources.
                            PublicTraceDao.DeleteByFolder(FolderTo.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                            var iCount = PublicTraceDao.CountFolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                            long iCurre = 0L;
                            while (iCurre < iCount)
                            {
                                var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iCurre };

                                var lst = PublicTraceDao.FolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                                iCurre += lst.Count;
                                PublicTraceDao.CreateToFolder(lst, FolderTo.FolderNo);
                                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                            }
                            DataFolderDao.UpdateMDatetime(FolderTo);
                        }
                    }
                    else
                    {
                        // The target folder row is created, then filled from the paged union.
                        DataFolderDao.Create(FolderTo);
                        LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 1);
                        var iCount = PublicTraceDao.CountFolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo);
                        long iCurre = 0L;
                        while (iCurre < iCount)
                        {
                            var ctrlTemp = new PageCtrlDto() { PageSize = m_everyCount, RowStart = iCurre };

                            var lst = PublicTraceDao.FolderUnion(FolderFromAbove.FolderNo, FolderFromBelow.FolderNo, ctrlTemp);
                            iCurre += lst.Count;
                            PublicTraceDao.CreateToFolder(lst, FolderTo.FolderNo);
                            LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", Convert.ToInt32((iCurre * 98 / iCount) + 1));
                        }
                        DataFolderDao.UpdateMDatetime(FolderTo);
                    }
                }
                // This final 100 is also sent when ContentType matches none of the four branches
                // and nothing was merged.
                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", 100);
            }
            catch (Exception e)
            {
                // A null value tells MERGE_PROGRESS listeners that the merge failed. The exception
                // is then rethrown so it reaches the caller through the [Transaction]
                // interception.
                LandavioAppFacade.Instance.SendNotification("MERGE_PROGRESS", null);
                throw e;
            }
        }
    }
}

/*
 * Generic base for the per-entity batch writers. A subclass's Convert fills resultDto with
 * entities taken from a transfer data object. BatchCreate then hands those entities to DataService
 * and writes the returned keys back onto the rows, while the folder-level methods pass straight
 * through to DataService. resultDto and deleteFlagIds hold state between calls, so Convert has to
 * run before BatchCreate, and BatchCreate before the four-argument MergeFieldsByFolder and
 * DeleteByFlag that read what it stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Business;
using Spring.Transaction.Support;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public abstract class AbstractGenericBatchWriter<T, U> : IBatchWriter where T : class
    {
        /// <summary>
        /// Rows produced by the last Convert; BatchCreate fills in their ID, and the four-argument
        /// MergeFieldsByFolder reads ID and UpdateFields from them.
        /// </summary>
        protected IList<UpdateResultDto<T>> resultDto { get; set; }
        /// <summary>
        /// Keys that the last BatchCreate received in a second result set; DeleteByFlag passes them
        /// on unchanged.
        /// </summary>
        protected IList<object> deleteFlagIds { get; set; }
        protected ISupportBatchService<T> DataService { get; set; }

        public void DeleteByFolder(int folderNo)
        {
            DataService.DeleteByFolder(folderNo);
        }

        public int BatchCreate()
        {
            int ret = 0;

            // resultDto is null before any Convert and after ClearCache; then nothing is sent and
            // 0 is returned.
            if (resultDto == null || resultDto.Count < 0)
            {
                return 0;
            }

            //存储过程返回成功插入的主键Id信息。
            IDictionary<int, IList<object>> Ids = DataService.BatchCreate(resultDto.Select(d => d.Entity).ToList());
            if (Ids != null && Ids.Count > 0)
            {
                // Result set 0 is matched to resultDto by position, so the i-th key lands on the
                // i-th row and the keys must come back in the order the entities were sent.
                for (int i = 0; i < resultDto.Count; i++)
                {
                    resultDto[i].ID = Ids[0][i];
                    ret = Ids[0].Count;
                }

                // 如果有第二个返回记录，Ids[1]会存储存储过程中插入失败的记录的ID。
                if (Ids.Count == 2)
                {
                    deleteFlagIds = Ids[1];
                    // With 5 keys in set 0 and 2 in set 1, the method reports 5 - 2 = 3 rows
                    // created.
                    ret = Ids[0].Count - Ids[1].Count;
                }
            }

            return ret;
        }

        public void ChangeIsolatedFolderNo(int sourceFolderNo, int destFolderNo)
        {
            DataService.ChangeIsolatedFolderNo(sourceFolderNo, destFolderNo);
        }

        public void DeleteIntersectedByFolder(int sourceFolderNo, int destFolderNo)
        {
            DataService.DeleteIntersectedByFolder(sourceFolderNo, destFolderNo);
        }

        public void MergeFieldsByFolder(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList, IList<string> fieldsToUpdate)
        {
            DataService.MergeFieldsByFolder(sourceFolderNo, destFolderNo, tableName, keyFieldList, fieldsToUpdate);
        }

        public void MergeFieldsByFolder(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList)
        {
            Dictionary<object, List<string>> dict = new Dictionary<object, List<string>>();

            foreach (var data in resultDto)
            {
                // Keyed by the ID that BatchCreate assigned, so BatchCreate has to run first; rows
                // that share an ID keep only the last row's UpdateFields.
                dict[data.ID] = data.UpdateFields;
            }

            DataService.MergeFieldsByFolder(sourceFolderNo, destFolderNo, tableName, keyFieldList, dict);
        }

        public void DeleteByFlag(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList)
        {
            DataService.DeleteByFlag(sourceFolderNo, destFolderNo, tableName, keyFieldList, deleteFlagIds);
        }

        public void ClearCache()
        {
            // Only the converted rows are dropped here; a later BatchCreate then returns 0 until
            // Convert runs again.
            resultDto = null;
        }

        public IList<object> ListByFolder(int folderNo, string scaleType)
        {
            return DataService.ListByFolder(folderNo, scaleType).ToList<object>();
        }

        public bool Exist(int destFolderNo, string tableName, IList<string> keyFieldList)
        {
            return false;
        }
        public void UpdateFolderTime(int destFolderNo, string contentType)
        {
            DataService.UpdateFolderTime(destFolderNo, contentType);
        }

        public abstract int Convert(PRIRONOR.Common.Data.Data data, List<string> keyFieldList);
        public abstract int Convert(PRIRONOR.Common.Data.Data data, DateTime version, int folderNo, params object[] arg);
        public abstract int Convert(IList<object> list, PRIRONOR.Common.Data.Data data);
        public abstract void GetKeyList();
    
    }
}

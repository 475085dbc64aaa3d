/*
 * Declares data access for PrivateTrace that works on two folders at a time, named by number as an
 * above folder and a below folder. It can count, list and delete the records that the two folders
 * share or do not share, and it can write records into one folder. The list methods take a
 * PageCtrlDto. Each one has a Count partner that takes the same folder pair and returns a long.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPrivateTraceDao : IDao<PrivateTrace, IDataFilter, string>, ISupportBatchDao<PrivateTrace>
    {
        /// <summary>
        /// This is the long-valued count partner of FolderNotCoincidence, for the same pair of
        /// folder numbers.
        /// </summary>
        long CountFolderNotCoincidence(int AboveFolderNo, int BelowFolderNo);
        /// <summary>
        /// This is the count partner of FolderUnion, over the same above and below folders.
        /// </summary>
        long CountFolderUnion(int AboveFolderNo, int BelowFolderNo);
        /// <summary>
        /// Writes the given PrivateTrace list into the single folder numbered FolderNo.
        /// </summary>
        void CreateToFolder(IList<PrivateTrace> pList, int FolderNo);
        /// <summary>
        /// Deletes by folder pair and returns void, so the caller gets no count of removed rows.
        /// </summary>
        void DeleteFolderCoincidence(int AboveFolderNo, int BelowFolderNo);
        IList<PrivateTrace> FolderNotCoincidence(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page);
        IList<PrivateTrace> FolderUnion(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page);
    }
}

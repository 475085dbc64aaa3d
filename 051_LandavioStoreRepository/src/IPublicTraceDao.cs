/*
 * Declares data access for PublicTrace. It has the same six folder-pair operations as the
 * PrivateTrace contract, declared in a different order. Records are compared between an above
 * folder and a below folder, given by number. They can be counted as a long, listed one
 * PageCtrlDto page at a time, deleted where the folders coincide, or written into a single folder.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPublicTraceDao : IDao<PublicTrace, IDataFilter, string>, ISupportBatchDao<PublicTrace>
    {
        /// <summary>
        /// Deletes by folder pair and returns void, so no count of deleted rows comes back.
        /// </summary>
        void DeleteFolderCoincidence(int AboveFolderNo, int BelowFolderNo);
        long CountFolderNotCoincidence(int AboveFolderNo, int BelowFolderNo);
        /// <summary>
        /// This is the paged list that matches CountFolderNotCoincidence for the same folders.
        /// </summary>
        IList<PublicTrace> FolderNotCoincidence(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page);
        long CountFolderUnion(int AboveFolderNo, int BelowFolderNo);
        /// <summary>
        /// This is the paged list that matches CountFolderUnion.
        /// </summary>
        IList<PublicTrace> FolderUnion(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page);
        /// <summary>
        /// Writes the given PublicTrace list into the folder numbered FolderNo.
        /// </summary>
        void CreateToFolder(IList<PublicTrace> pList, int FolderNo);
    }
}

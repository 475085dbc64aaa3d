/*
 * Data access for Et entities with string keys and batch support, plus folder-level calls. Each
 * Count method has a paged list over the same two folder numbers, and CreateToFolder takes a list
 * and one folder number.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IEtDao : IDao<Et, IDataFilter, string>, ISupportBatchDao<Et>
    {
        long CountFolderNotCoincidence(int AboveFolderNo, int BelowFolderNo);
        long CountFolderUnion(int AboveFolderNo, int BelowFolderNo);
        void CreateToFolder(IList<Et> pList, int FolderNo);
        void DeleteFolderCoincidence(int AboveFolderNo, int BelowFolderNo);
        IList<Et> FolderNotCoincidence(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page);
        IList<Et> FolderUnion(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page);
    }
}

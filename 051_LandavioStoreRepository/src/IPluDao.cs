/*
 * Data access for Plu entities with string keys and batch support, plus folder-level calls.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPluDao : IDao<Plu, IDataFilter, string>, ISupportBatchDao<Plu>
    {
        /// <summary>
        /// Takes an old list and a new list of PLUs together.
        /// </summary>
        void CreateToPriceLog(IList<Plu> oList, IList<Plu> nList);
        /// <summary>
        /// Looks up by folder number and PLU number, not by the string key.
        /// </summary>
        string GetName(int folderNo, int pluNo);
        /// <summary>
        /// Takes the same filter, ordering and paging as the paged List.
        /// </summary>
        IList<Plu> ListSub(IDataFilter filter, IList<OrderByDto> orders, PageCtrlDto page);
        void DeleteFolderCoincidence(int AboveFolderNo, int BelowFolderNo);
        IList<Plu> GetFolderCoincidence(int AboveFolderNo, int BelowFolderNo);
        /// <summary>
        /// Each Count method here has a paged list over the same two folder numbers, so a caller
        /// can show a page together with the total count.
        /// </summary>
        long CountFolderNotCoincidence(int AboveFolderNo, int BelowFolderNo);
        IList<Plu> FolderNotCoincidence(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page);
        long CountFolderUnion(int AboveFolderNo, int BelowFolderNo);
        IList<Plu> FolderUnion(int AboveFolderNo, int BelowFolderNo, PageCtrlDto page);
        void CreateToFolder(IList<Plu> pList, int FolderNo);
    }
}

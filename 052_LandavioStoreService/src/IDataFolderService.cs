/*
 * Declares the service contract for DataFolder. It adds a timestamp update, two existence checks,
 * list deletion and a three-folder merge.
 */
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IDataFolderService : IService<DataFolder, IDataFilter, string>, ISupportBatchService<DataFolder>
    {
        void UpdateMDatetime(DataFolder folder);
        /// <summary>
        /// This overload checks by content type and folder number and returns a plain bool.
        /// </summary>
        bool Exist(string contentType, int folderNo);
        /// <summary>
        /// This overload checks a whole DataFolder and returns a DataFolderExistEnum, so it can
        /// report more than two outcomes.
        /// </summary>
        DataFolderExistEnum Exist(DataFolder folder);
        /// <summary>
        /// Deletes a list of folders in one call.
        /// </summary>
        void Delete(IList<DataFolder> dataFolderList);
        /// <summary>
        /// Takes two source folders, one from above and one from below, and the folder to merge
        /// them into.
        /// </summary>
        void MergeFolder(DataFolder FolderFromAbove, DataFolder FolderFromBelow, DataFolder FolderTo);
    }
}

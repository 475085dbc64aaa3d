/*
 * Data access for DataFolder entities with string keys, plus Exist, which returns a
 * DataFolderExistEnum, and UpdateMDatetime.
 */
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IDataFolderDao : IDao<DataFolder, IDataFilter, string>, ISupportBatchDao<DataFolder>
    {
        DataFolderExistEnum Exist(DataFolder folder);
        void UpdateMDatetime(DataFolder folder);
    }
}

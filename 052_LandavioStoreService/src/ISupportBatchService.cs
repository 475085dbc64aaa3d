/*
 * Contract that the entity services here also implement: list-based create, update and delete,
 * plus operations that take folder numbers, often a source and a destination, and for some a table
 * name and key fields.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Service
{
    /// <summary>
    /// 批处理及按VSIFolder操作的Service接口
    /// </summary>
    /// <typeparam name="T">领域实体类</typeparam>
    public interface ISupportBatchService<T> where T : class
    {
        /// <summary>
        /// BatchCreate returns a dictionary keyed by int, each entry an IList of object.
        /// </summary>
        IDictionary<int, IList<object>> BatchCreate(IList<T> entities);
        void BatchUpdate(IList<T> entities);
        void BatchDelete(IList<T> entities);
        void DeleteByFolder(int folderNo);
        void ChangeIsolatedFolderNo(int sourceFolderNo, int destFolderNo);
        void DeleteIntersectedByFolder(int sourceFolderNo, int destFolderNo);
        void MergeFieldsByFolder(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList, IList<string> fieldsToUpdate);
        /// <summary>
        /// This overload differs from the one above only in taking a map from object to field-name
        /// lists instead of one list of fields to update.
        /// </summary>
        void MergeFieldsByFolder(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList, Dictionary<object, List<string>> mapList);
        void DeleteByFlag(int sourceFolderNo, int destFolderNo, string tableName, IList<string> keyFieldList, IList<object> idsList);
        IList<T> ListByFolder(int folderNo, string scaleType);
        string GetKeyByEntity(T entity);
        /// <summary>
        /// Exist checks the destination folder only, given a table name, key fields and field
        /// values.
        /// </summary>
        bool Exist(int destFolderNo, string tableName, IList<string> keyFieldList, IList<DataFieldDto> fields);
        void UpdateFolderTime(int destFolderNo, string contentType);
    }
}

/*
 * Declares the contract for writing Data into storage in batches and managing rows by folder
 * number. It covers converting input into pending rows, creating them in one batch, and moving,
 * merging, flag-deleting, checking or listing rows between a source and a destination folder.
 */
namespace Landavio.Store.TaskServer.BatchWriter
{
    using System;
    using System.Collections.Generic;
    using PRIRONOR.Common.Data;

    public interface IBatchWriter
    {
        int Convert(Data data, List<string> keyFieldList);

        int Convert(Data data, DateTime version, int folderNo, object[] arg);

        int Convert(IList<object> list, Data data);

        void DeleteByFolder(int folderNo);

        int BatchCreate();

        void ChangeIsolatedFolderNo(int sourceFolderNo, int destFolderNo);

        void DeleteIntersectedByFolder(int sourceFolderNo, int destFolderNo);

        /// <summary>
        /// The two MergeFieldsByFolder overloads differ only in whether an explicit list of fields
        /// to update is passed.
        /// </summary>
        void MergeFieldsByFolder(int sourceFolderNo, int destFolderNo, string tableName,
            IList<string> keyFieldList, IList<string> fieldsToUpdate);

        void MergeFieldsByFolder(int sourceFolderNo, int destFolderNo, string tableName,
            IList<string> keyFieldList);

        void DeleteByFlag(int sourceFolderNo, int destFolderNo, string tableName,
            IList<string> keyFieldList);

        IList<object> ListByFolder(int folderNo, string scaleType);

        void ClearCache();
        bool Exist(int destFolderNo, string tableName, IList<string> keyFieldList);
        void UpdateFolderTime(int destFolderNo, string contentType);
    }
}

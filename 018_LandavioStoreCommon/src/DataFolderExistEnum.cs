/*
 * Five outcomes of a data folder existence check, valued 0 through 4.
 */
namespace Landavio.Store.Common
{
    public enum DataFolderExistEnum
    {
        FolderNoExist,
        FolderNameExist,
        AllExist,
        AllNotExist,
        MAJOR_ERROR
    }
}

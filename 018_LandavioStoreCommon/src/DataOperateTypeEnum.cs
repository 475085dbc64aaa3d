/*
 * Kind of data change, with Add=0, Modify=1 and Delete=2.
 */
namespace Landavio.Store.Common
{
    public enum DataOperateTypeEnum
    {
        Add,
        Modify,
        Delete
    }
}

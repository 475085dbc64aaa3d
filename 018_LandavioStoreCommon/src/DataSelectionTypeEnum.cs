/*
 * How a subset of data is picked: all rows, a delimited list of ids, numbers or keys, or a data
 * version.
 */
namespace Landavio.Store.Common
{
    public enum DataSelectionTypeEnum
    {
        All,
        CommaSeparatedId,
        CommaSeparatedNumber,
        MinusSeparatedNumber,
        SemicolonSeparatedPk,
        DataVersion
    }
}

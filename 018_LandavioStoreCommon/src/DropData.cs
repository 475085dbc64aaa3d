namespace Landavio.Store.Common
{
    /// <summary>
    /// 理货通下发参数
    /// </summary>
    public class DropData
    {
        /// <summary>
        /// 所有数据或者选中的范围
        /// </summary>
        public string SendType { get; set; }
        /// <summary>
        /// 商品,留言
        /// </summary>
        public string SendContext { get; set; }
        /// <summary>
        /// 1:类别，2：进销存;3:快捷
        /// </summary>
        public short DataSelectionType { get; set; }

        /// <summary>
        /// Nullable so a send with no folder chosen can be told apart from folder number zero.
        /// </summary>
        public int? FolderNo { get; set; }
    }
}

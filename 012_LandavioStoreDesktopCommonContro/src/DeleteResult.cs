namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// 删除操作结果
    /// </summary>
    public enum DeleteResult
    {
        /// <summary>
        /// 全部删除成功
        /// </summary>
        All=0,
        /// <summary>
        /// 部分删除成功-区域删除
        /// </summary>
        Area,
        /// <summary>
        /// 部分删除成功-部分选择
        /// </summary>
        Select
    }
}

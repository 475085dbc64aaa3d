/*
 * Integer codes for the list operations that an operation handler receives.
 */
namespace Landavio.Store.Desktop.BaseControl
{
    /// <summary>
    /// 列表操作：OperateHandle收到的操作序号
    /// </summary>
    public class OperateAction
    {
        public const int Delete = 0;
        public const int Refresh = 1;
    }
}

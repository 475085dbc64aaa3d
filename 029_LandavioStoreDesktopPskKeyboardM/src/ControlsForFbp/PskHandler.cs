using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp
{
    /// <summary>
    /// 保存时使用的回调函数类型
    /// </summary>
    public delegate void SaveKeyData(PskKeyboard pskKeyboard);
}

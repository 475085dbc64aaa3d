using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp
{
    /// <summary>
    /// 切换预设画面时，UI需要相应作出变化(隐藏/显示相应的控件)
    /// </summary>
    /// <param name="isGroup"></param>
    /// <param name="page"></param>
    public delegate void PageChanged(bool isGroup, PskPage page);

    /// <summary>
    /// 预设键盘数据保存后回调刷新树
    /// </summary>
    /// <param name="pskKeyboard"></param>
    public delegate void DataSaved(PskKeyboard pskKeyboard);

    /// <summary>
    /// 自动匹配图片名称
    /// </summary>
    /// <param name="imgPath"></param>
    public delegate void AutoImgHandle(string imgPath);
}

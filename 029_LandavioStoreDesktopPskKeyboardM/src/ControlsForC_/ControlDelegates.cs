using Landavio.Store.Domain.Entity;
using System.Collections.Generic;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    /// <summary>
    /// 自动匹配图片委托
    /// </summary>
    /// <param name="imgPath"></param>
    public delegate void AutoImgHandle(string imgPath);

    /// <summary>
    /// 当Page页面发生变化时的处理操作
    /// </summary>
    /// <param name="PageIndex"></param>
    /// <param name="page"></param>
    /// <param name="isNeedSave"></param>
    public delegate void PageChaged(int index, PskPage page, bool isNeedSave);

    /// <summary>
    /// 分组编辑委托
    /// </summary>
    /// <param name="groupName"></param>
    /// <param name="mode">0为添加，1为修改</param>
    public delegate void GroupEditHandle(string groupName, int mode);

    /// <summary>
    /// 分组删除委托
    /// </summary>
    /// <param name="groupName"></param>
    public delegate void DeleteGroupHandle(List<string> lstGroupNames);

    /// <summary>
    /// 编辑分组委托
    /// </summary>
    /// <param name="oldGroup"></param>
    /// <param name="pskPage"></param>
    public delegate void EditGroupHandle(string oldGroup, PskPage pskPage);
}

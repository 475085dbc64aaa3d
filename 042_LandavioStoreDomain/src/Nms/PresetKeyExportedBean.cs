using System.Collections.Generic;

namespace Landavio.Store.Domain.Nms
{
    /// <summary>
    /// Export request and outcome; KeyboardIdList has no initializer, so it is null unless set.
    /// </summary>
    public class PresetKeyExportedBean
    {
        /// <summary>
        /// 生成预设键键文件路径
        /// </summary>
        public virtual string FilePath { get; set; }

        /// <summary>
        /// 预设键键盘标识列表
        /// </summary>
        public virtual List<string> KeyboardIdList { get; set; }

        /// <summary>
        /// 导出结果
        /// </summary>
        public int? Result { get; set; }

        /// <summary>
        /// 导出结果显示文本
        /// </summary>
        public string ResultText { get; set; }
    }
}

#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 秤键配置
    /// </summary>
    public class ScaleKeyRemoteDataConfig
    {
        /// <summary>
        /// The explicit parameterless constructor does nothing; the properties start at their
        /// defaults.
        /// </summary>
        public ScaleKeyRemoteDataConfig()
        {
        }

        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 秤键类型(ScaleConf，AmerConf，AsiaConf，EuroConf，SelfScaleConf，AfricaConf，DomesticConf)
        /// </summary>
        public virtual string ScalekeyType { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public virtual Int32? FolderNo { get; set; }
        /// <summary>
        /// 序列化字段(各秤键类型融合MAP类的字段存储,单读字段值不为空时需转为对应的大写字符串才能反序列化得对象,
        ///             大写字符串为包含QUOTE、ALIAS等字符串的部分，这几个字符串全大写即为大写字符串)
        /// </summary>
        public virtual string OtherInfo { get; set; }
        /// <summary>
        /// 单读秤键
        /// </summary>
        public virtual Int16? IsSingleRetrieve { get; set; }
        /// <summary>
        /// 批读秤键
        /// </summary>
        public virtual Int16? IsBatchRetrieve { get; set; }
        /// <summary>
        /// 单读秤键配置
        /// </summary>
        public virtual string SingleScalekeyConfig { get; set; }
        /// <summary>
        /// 批读秤键配置
        /// </summary>
        public virtual string BatchScalekeyConfig { get; set; }
    }
}

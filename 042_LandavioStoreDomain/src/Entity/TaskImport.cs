using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// TaskImport is not [Serializable]. Any Task with import rows therefore makes DeepClone throw.
    /// </summary>
    public class TaskImport : ICloneable
    {
        /// <summary>
        /// 任务明细ID
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 当前任务的子任务的序号
        /// </summary>
        public virtual int SubTaskIndex { get; set; }

        /// <summary>
        /// 导入数据源的类型
        /// </summary>
        public virtual string SourceType { get; set; }

        /// <summary>
        /// 是否使用Adaptor
        /// </summary>
        public virtual short IsAdaptor { get; set; }

        /// <summary>
        /// 取得或设置：是否增量导入
        /// </summary>
        public virtual short IsImportDiff { get; set; }

        /// <summary>
        /// 取得或设置：判断Archone导入是否替换表原有数据，替换为1
        /// </summary>
        public virtual short IsFromArchone { get; set; }

        /// <summary>
        /// 源模版文件保存路径
        /// 门店端文件：模版的绝对路径
        /// 企业端文件：模版相对路径（带系统参数）
        /// </summary>
        /// <remarks></remarks>
        public virtual string TemplateFilePath { get; set; }

        /// <summary>
        /// 源数据文件保存路径
        /// 门店端文件：绝对路径（不带时间戳）
        /// 企业端文件：相对路径（带系统参数）
        /// 支持SourceDatafileUrlType=5时，保存到本地的时候，带后缀名带_DATA（证：ImportParallel.cs）
        /// </summary>
        public virtual string SourceDatafilePath { get; set; }

        /// <summary>
        /// 取得或设置：门店用，导入文件存储地址
        /// 临时文件保存在服务器端时，需要设置
        /// </summary>
        public virtual string SourceDatafileSavePath { get; set; }

        /// <summary>
        /// 取得或设置：门店用，导入文件执行地址
        /// 注意Adaptor（MSProdAdapter）的话，实际上取的是ImportAdaptor里面的DestDatafilePath字段
        /// </summary>
        public virtual string DestDatafilePath { get; set; } //存储数据文件的相对路径，但现在已经转化为绝对路径存储了


        /// <summary>
        /// true:删除、false:不删除
        /// </summary>
        public virtual short? IsDelSourceDatafile { get; set; }     // 取得或设置：是否收取后删源文件0:不删除;1:删除

        /// <summary>
        /// 门店端文件下发路径或企业端守护进程收取路劲类型
        /// </summary>
        public virtual string SourceDatafileUrlType { get; set; }

        /// <summary>
        /// 是否按文件内容作为触发条件
        /// </summary>
        public virtual short? IsTriggerByFileChange { get; set; }

        /// <summary>
        /// 取得或设置：远程访问的登入名
        /// </summary>
        public virtual string RemoteLoginName { get; set; }

        /// <summary>
        /// 取得或设置：远程访问的密码（密文形式存储）
        /// </summary>
        public virtual string RemoteLoginPwd { get; set; }

        /// <summary>
        /// 取得或设置：企业端服务器访问路径的方式(公共路径或局域网路径)
        /// </summary>
        public virtual int? RemoteTransMode { get; set; }

        /// <summary>
        /// 是否清空(0：采用追加，1：直接清空后重新导入)
        /// </summary>
        public virtual short IsClear { get; set; }
        /// <summary>
        /// ClientIp, ContentInfo, the Adaptor database fields, TaskDescription and ScaleSubType are
        /// free-form strings. Nothing in this class checks or derives them.
        /// </summary>
        public virtual string ClientIp { get; set; }
        public virtual string ContentInfo { get; set; }

        //***Adaptor是用来做系统中转的，把企业端的数据文件从门店本地导入到各种所谓的子系统，在那些里面做一些定制化操作，以方便触发后续的任务***/
        public virtual string AdaptorDatabaseDriver { get; set; }
        public virtual string AdaptorDatabaseUrl { get; set; }
        public virtual string AdaptorDatabaseUser { get; set; }
        /// <summary>
        /// The adaptor password is held as plain text in this object. The class does no encryption.
        /// </summary>
        public virtual string AdaptorDatabasePassword { get; set; }

        public virtual string TaskDescription { get; set; }
        public virtual string ScaleSubType { get; set; }

        //*************************此处是从其他导出数据使用的*********************//
        /// <summary>
        /// 取得或设置：保存数据文件的位置类型
        /// </summary>
        public virtual string SaveDatafileUrlType { get; set; }

        /// <summary>
        /// 取得或设置：生成的文件存放协议是远程共享方式(SMB)时，SMB的用户名
        /// </summary>
        public virtual string SaveRemoteLoginName { get; set; }

        /// <summary>
        /// 取得或设置：生成的文件存放协议是远程共享方式(SMB)时，SMB的密码
        /// </summary>
        public virtual string SaveRemoteLoginPwd { get; set; }

        /// <summary>
        /// 取得或设置：生成的文件存放协议是远程共享方式(SMB)时，SMB的访问方式(IP方式直接读取，还是域名方式读取)
        /// </summary>
        public virtual int? SaveRemoteTransMode { get; set; }

        /// <summary>
        /// 取得或设置：企业端服务器取文件的版本
        /// </summary>
        public virtual DateTime? SourceDatafileVersion { get; set; }

        /// <summary>
        /// 适配器
        /// </summary>
        public virtual ImportAdaptor Adaptor { get; set; }

        /// <summary>
        /// 任务
        /// </summary>
        public virtual Task Task { get; set; }

        /// <summary>
        /// 导入的类型
        /// </summary>
        public virtual ImportTransType ImportType { get; set; }

        /// <summary>
        /// A shallow copy: the Adaptor, Task and ImportType references are shared with the
        /// original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}

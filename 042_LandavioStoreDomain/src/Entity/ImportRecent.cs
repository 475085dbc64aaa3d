using System.Collections.Generic;
using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 最近的导入
    /// </summary>
    [Serializable]
    public class ImportRecent 
    {
        #region Properties

        /// <summary>
        /// Settings of a recent import, serializable with [Serializable].
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 导入名称
        /// </summary>
        public virtual string ImportName { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public virtual DateTime CDatetime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public virtual string Creator { get; set; }

        /// <summary>
        /// 导入的内容描述
        /// </summary>
        public virtual string ContentInfo { get; set; }

        /// <summary>
        /// 数据源类型
        /// </summary>
        public virtual string SourceType { get; set; }

        /// <summary>
        /// 存档文件转化导入（0、不是Archone导入 1、ArchOne导入）
        /// </summary>
        public virtual short IsFromArchone { get; set; }

        /// <summary>
        /// 适配器导入（0、不是适配器导入 1、适配器导入）
        /// </summary>
        public virtual short IsAdaptor { get; set; }

        /// <summary>
        /// 外部程序适配器
        /// </summary>
        public virtual ImportAdaptor Adaptor { get; set; }

        /// <summary>
        /// 模板文件路径
        /// </summary>
        public virtual string TemplateFilePath { get; set; }

        /// <summary>
        /// 源数据文件路径或URL
        /// </summary>
        public virtual string SourceDatafilePath { get; set; }

        /// <summary>
        /// 源数据存放文件路径
        /// </summary>
        public virtual string SourceDatafileSavePath { get; set; }

        /// <summary>
        /// 目标数据文件路径
        /// </summary>
        public virtual string DestDatafilePath { get; set; }

        /// <summary>
        /// 导入完是否删除源数据文件（0、否 1、是）
        /// </summary>
        public virtual short? IsDelSourceDatafile { get; set; }

        /// <summary>
        /// 源数据文件和类型
        /// </summary>
        public virtual string SourceDatafileUrlType { get; set; }

        /// <summary>
        /// 是否文件改变，触发导入 0、为定时触发 1、文件改变触发
        /// </summary>
        public virtual short? IsTriggerByFileChange { get; set; }

        /// <summary>
        /// 文件改变时被监控目标的最近更改时间
        /// 本地文件并本文件改动时的最近时间/远程文件的"上传?"时间服务器
        /// </summary>
        public virtual DateTime? SourceDatafileVersion { get; set; }

        /// <summary>
        /// 远端主机登录用户名
        /// </summary>
        public virtual string RemoteLoginName { get; set; }

        /// <summary>
        /// 远端主机登录密码
        /// </summary>
        public virtual string RemoteLoginPwd { get; set; }

        /// <summary>
        /// 远端传输模式（1、主动模式 2、被动模式）
        /// </summary>
        public virtual int? RemoteTransMode { get; set; }

        /// <summary>
        ///导入前是否清空所有导入目标数据（0、否 1、整个导入前清空重建 2、每个元素忽略部分删除重建）
        /// </summary>
        public virtual short IsClear { get; set; }

        /// <summary>
        /// 导入客户端IP
        /// </summary>
        public virtual string ClientIp { get; set; }

        /// <summary>
        /// 是否差分导入（0、导入全部 1、差分导入）
        /// </summary>
        public virtual short IsImportDiff { get; set; }

        /// <summary>
        /// 数据库适配器所用的驱动
        /// </summary>
        public virtual string AdaptorDatabaseDriver { get; set; }

        /// <summary>
        /// 数据库适配器所用的地址
        /// </summary>
        public virtual string AdaptorDatabaseUrl { get; set; }

        /// <summary>
        /// 数据库适配器所用的用户
        /// </summary>
        public virtual string AdaptorDatabaseUser { get; set; }

        /// <summary>
        /// 数据适配器所用的密码
        /// </summary>
        public virtual string AdaptorDatabasePassword { get; set; }

        /// <summary>
        /// 保存数据文件和类型
        /// </summary>
        public virtual string SaveDatafileUrlType { get; set; }

        /// <summary>
        /// 保存远端主机登录用户名
        /// </summary>
        public virtual string SaveRemoteLoginName { get; set; }

        /// <summary>
        /// 保存远端主机登录密码
        /// </summary>
        public virtual string SaveRemoteLoginPwd { get; set; }

        /// <summary>
        /// 保存远端传输模式（1、主动模式 2、被动模式）
        /// </summary>
        public virtual int? SaveRemoteTransMode { get; set; }

        /// <summary>
        /// Returns the import name.
        /// </summary>
        /// <returns>a string representation of the object.</returns>
        public override string ToString()
        {
            // Returns null when ImportName is unset.
            return ImportName;
        }
        #endregion


        /// <summary>
        /// Only ImportType is exposed; the list field below has no accessor.
        /// </summary>
        public virtual ImportTransType ImportType { get; set; }



        /// <summary>
        /// Private with no property, so nothing in this class reads or writes it.
        /// </summary>
        private IList<ImportTransType> m_ImportTransTypes = new List<ImportTransType>();
    }
}

using Landavio.Store.Foundation.Facade;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.Common
{
    /// <summary>
    /// LandavioApp唯一的One。
    /// </summary>
    public class LandavioAppFacade : Facade
    {
        #region 公开事件

        //script类命令
        /// <summary>
        /// 显示提示
        /// </summary>
        public const string SHOW_TIP = "SHOW_TIP";
        /// <summary>
        /// 编缉预设按键命令
        /// </summary>
        public const string PSK_EDIT = "PSK_EDIT";

        /// <summary>
        /// 取得预设按键编缉界面
        /// </summary>
        public const string GET_PSK_FORM = "GET_PSK_FORM";

        /// <summary>
        /// 请求删除任务命令
        /// </summary>
        public const string REQUEST_SCHEDULE_TASK_DELETE = "REQUEST_SCHEDULE_TASK_DELETE";

        /// <summary>
        /// 删除任务命令
        /// </summary>
        public const string SCHEDULE_TASK_DELETE = "SCHEDULE_TASK_DELETE";

        /// <summary>
        /// 立即发射任务
        /// </summary>
        public const string SCHEDULE_TRANSMISSION_TASK = "SCHEDULE_TRANSMISSION_TASK";

        /// <summary>
        /// 顺序发射某一类型的任务
        /// </summary>
        public const string TRANSMISSION_TASK = "TRANSMISSION_TASK";

        /// <summary>
        /// 撤消发射任务
        /// </summary>
        public const string CANCEL_TRANSMISSION_TASK = "CANCEL_TRANSMISSION_TASK";

        /// <summary>
        /// 撤消发射任务结果
        /// </summary>
        public const string CANCEL_TRANSMISSION_TASK_RESULT = "CANCEL_TRANSMISSION_TASK_RESULT";

        /// <summary>
        /// 切换电子秤锁状态
        /// </summary>
        public const string CHANGE_SCALE_KEY_STATUS = "CHANGE_SCALE_KEY_STATUS";

        /// <summary>
        /// 全局刷新电子秤任务列表
        /// </summary>
        public const string TASKS_UPDATE = "TASKS_UPDATE";

        /// <summary>
        /// 电子秤任务监控过程
        /// </summary>
        public const string SCALE_ONLINE_MONITOR = "SCALE_ONLINE_MONITOR";

        /// <summary>
        /// 切换电子秤状态图标，绿色在线，灰色离线。
        /// </summary>
        public const string CHANGE_SCALE = "CHANGE_SCALE";

        /// <summary>
        /// 打开电子秤监控界面
        /// </summary>
        public const string OPEN_SCALE_MONITOR = "OPEN_SCALE_MONITOR";

        /// <summary>
        /// 侦测电子秤
        /// </summary>
        public const string DETECT_SCALES = "DETECT_SCALES";

        /// <summary>
        /// 侦测电子秤在线结果
        /// </summary>
        public const string DETECT_SCALES_RESULT = "DETECT_SCALES_RESULT";

        /// <summary>
        /// 解析导入数据文件
        /// </summary>
        public const string IMPORT_PARSE = "IMPORT_PARSE";

        /// <summary>
        /// 导出报表结果
        /// </summary>
        public const string REPORT_EXPORT_RESULT = "REPORT_EXPORT_RESULT";

        /// <summary>
        /// 导入解析数据
        /// </summary>
        public const string IMPORT_PARSE_UPDATE = "IMPORT_PARSE_UPDATE";

        /// <summary>
        /// 是否继续解析剩余数据
        /// </summary>
        public const string IMPORT_IGNORE_ERROR = "IMPORT_IGNORE_ERROR";

        /// <summary>
        /// 中断写入进程
        /// </summary>
        public const string IMPORT_WRITE_CANCELED = "IMPORT_CANCELED";

        /// <summary>
        /// 导入数据写入
        /// </summary>
        public const string IMPORT_UPDATE = "IMPORT_UPDATE";

        /// <summary>
        /// 导出拆分过程
        /// </summary>
        public const string EXPORT_SPLIT = "EXPORT_SPLIT";

        /// <summary>
        /// 拆分过程更新界面
        /// </summary>
        public const string EXPORT_SPLIT_UPDATE = "EXPORT_SPLIT_UPDATE";

        /// <summary>
        /// 导出数据
        /// </summary>
        public const string EXPORT = "EXPORT";

        /// <summary>
        /// 中断导出过程
        /// </summary>
        public const string EXPORT_CANCELLED = "EXPORT_CANCELLED";

        /// <summary>
        /// 导出过程更新界面
        /// </summary>
        public const string EXPORT_UPDATE = "EXPORT_UPDATE";

        /// <summary>
        /// 导出报表
        /// </summary>
        public const string EXPORT_REPORT_UPDATE = "EXPORT_REPORT_UPDATE";

        /// <summary>
        /// 系统设置命令
        /// </summary>
        public const string SHOW_CONFIG = "SHOW_CONFIG";

        /// <summary>
        /// 更新main menu, 语言变化。
        /// </summary>
        public const string RELOAD_MAIN_MENU = "RELOAD_MAIN_MENU";

        /// <summary>
        /// 取得交易记录
        /// </summary>
        public const string GET_TRANSACTION_LOG = "GET_TRANSACTION_LOG";

        /// <summary>
        /// 交易记录功能是否启用
        /// </summary>
        public const string TRANSACTION_LOG_ENABLED = "TRANSACTION_LOG_ENABLED";

        /// <summary>
        /// 交易记录功能
        /// </summary>
        public const string TRANSACTION_LOG_CONFIG = "TRANSACTION_LOG_CONFIG";

        /// <summary>
        /// 改变交易记录功能状态
        /// </summary>
        public const string CHANGE_TRANSACTION_LOG_CONFIG = "CHANGE_TRANSACTION_LOG_CONFIG";

        /// <summary>
        /// 数据回读是否启用
        /// </summary>
        public const string RETRIEVEDATA_ENABLED = "RETRIEVEDATA_ENABLED";

        /// <summary>
        /// 数据回读功能
        /// </summary>
        public const string RETRIEVEDATA_CONFIG = "RETRIEVEDATA_CONFIG";

        /// <summary>
        /// 改变数据回读功能状态
        /// </summary>
        public const string CHANGE_RETRIEVEDATA_CONFIG = "CHANGE_RETRIEVEDATA_CONFIG";

        /// <summary>
        /// 请求更新预览界面
        /// </summary>
        public const string REQUEST_PREVIEW_UI = "REQUEST_PREVIEW_UI";

        /// <summary>
        /// 更新预览界面
        /// </summary>
        public const string SEND_PREVIEW_UI = "SEND_PREVIEW_UI";

        /// <summary>
        /// 重新加载主界面，主要用于：授权有效性变化。
        /// </summary>
        public const string RELOAD_MAIN_FORM = "RELOAD_MAIN_FORM";

        /// <summary>
        /// 禁用允许主界面的某个电子秤页面。
        /// </summary>
        public const string RELOAD_MAIN_PAGE_SCALE = "RELOAD_MAIN_PAGE_SCALE";

        /// <summary>
        /// 电子秤列表界面，预设按键变化时重新显示电子秤缩略图。
        /// </summary>
        public const string RELOAD_FBP_PSKKEY = "RELOAD_FBP_PSKKEY";

        /// <summary>
        /// 刷新当前页面
        /// </summary>
        public const string RELOAD_CURRENT_PAGE = "RELOAD_CURRENT_PAGE";

        /// <summary>
        /// 修改系统电子秤上系统键配置
        /// </summary>
        public const string CHANGE_SYS_KEY_CONFIG = "CHANGE_SYS_KEY_CONFIG";

        /// <summary>
        /// 修改电子秤上系统键配置
        /// </summary>
        public const string CHANGE_SCALE_KEY_CONFIG = "CHANGE_SCALE_KEY_CONFIG";

        /// <summary>
        /// 数据库操作命令
        /// </summary>
        public const string DATABASE_OPERATE = "DATABASE_OPERATE";

        /// <summary>
        /// 测试数据库连接
        /// </summary>
        public const string DATABASE_TEST_CONNECTION = "DATABASE_TEST_CONNECTION";

        /// <summary>
        /// 备份/恢复数据库更新界面
        /// </summary>
        public const string DATABASE_UPDATE = "DATABASE_UPDATE";

        /// <summary>
        /// 测试数据库连接结果
        /// </summary>
        public const string DATABASE_TEST_CONNECTION_RESULT = "DATABASE_TEST_CONNECTION_RESULT";

        /// <summary>
        /// 调度任务，下一次执行时间变化
        /// </summary>
        public const string TASK_NEXTEXEC_UPDATED = "TASK_NEXTEXEC_UPDATED";

        /// <summary>
        /// 调度任务，某任务开始执行
        /// </summary>
        public const string TASK_EXEC_UPDATED = "TASK_EXEC_UPDATED";

        /// <summary>
        /// 调度任务，发射某一类型任务等（任务数）、
        /// 发射下一个类型任务开始。
        /// </summary>
        public const string TASK_TRANSMISSION_UPDATED = "TASK_TRANSMISSION_UPDATED";

        /// <summary>
        /// 关闭电子秤任务数据窗口
        /// </summary>
        public const string CLOSE_SCALE_VIEW = "CLOSE_SCALE_VIEW";

        /// <summary>
        /// 用户密码修改命令
        /// </summary>
        public const string USER_EDIT = "USER_EDIT";

        /// <summary>
        /// 编缉授权 请求
        /// </summary>
        public const string LICENSE_REGISTER = "LICENSE_REGISTER";

        /// <summary>
        /// 编缉授权 返回 结果
        /// </summary>
        public const string LICENSE_REGISTER_RESULT = "LICENSE_REGISTER_RESULT";

        /// <summary>
        /// 升级 请求
        /// </summary>
        public const string UPGRADE_NEWVERSION = "UPGRADE_NEWVERSION";

        /// <summary>
        /// 保存电子秤列表
        /// </summary>
        public const string SAVE_SCALE_LIST = "SAVE_SCALE_LIST";

        /// <summary>
        /// 启动过敏源同步
        /// </summary>
        public const string SYNC_ALLERGY = "SYNC_ALLERGY";

        /// <summary>
        /// 取消同步过敏源
        /// </summary>
        public const string CANCEL_SYNC_ALLERGY = "CANCEL_SYNC_ALLERGY";

        /// <summary>
        /// 同步过敏源进度
        /// </summary>
        public const string SYNC_ALLERGY_PROGRESS = "SYNC_ALLERGY_PROGRESS";

        /// <summary>
        /// 启动导入预设按键
        /// </summary>
        public const string IMPORT_PRESETKEY = "IMPORT_PRESETKEY";

        /// <summary>
        /// 启动导出预设按键
        /// </summary>
        public const string EXPORT_PRESETKEY = "EXPORT_PRESETKEY";

        /// <summary>
        /// 导出预设按键 结果
        /// </summary>
        public const string EXPORT_PRESETKEY_RESULT = "EXPORT_PRESETKEY_RESULT";

        /// <summary>
        /// 导入预设按键 结果
        /// </summary>
        public const string IMPORT_PRESETKEY_RESULT = "IMPORT_PRESETKEY_RESULT";

        /// <summary>
        /// 合并进度
        /// </summary>
        public const string MERGE_PROGRESS = "MERGE_PROGRESS";

        /// <summary>
        /// 显示主界面
        /// </summary>
        public const string SHOW_MAIN = "SHOW_MAIN";

        /// <summary>
        /// 显示列表页面
        /// </summary>
        public const string SHOW_POP = "SHOW_POP";

        /// <summary>
        /// The constant's name does not always match its string. IMPORT_WRITE_CANCELED, for
        /// example, carries "IMPORT_CANCELED", and listeners must register against that value.
        /// </summary>
        public const string CLOSE_MAIN_FORM = "CLOSE_MAIN_FORM";

        /// <summary>
        /// 调度任务刷新
        /// </summary>
        public const string SCHDULE_TASK_RELOAD = "SCHDULE_TASK_RELOAD";

        /// <summary>
        /// 加载预设按键
        /// </summary>
        public const string PSKKEYBOARD_RELOAD = "PSKKEYBOARD_RELOAD";

        /// <summary>
        /// 调度任务是否受控
        /// </summary>
        public const string REQUEST_SCHDULE_TASK_CONTROL = "REQUEST_SCHDULE_TASK_CONTROL";
        /// <summary>
        /// The REQUEST_ and GET_ pairs here and below seem to be a request message and its reply.
        /// Keep each pair's strings distinct from each other.
        /// </summary>
        public const string GET_SCHDULE_TASK_CONTROL = "GET_SCHDULE_TASK_CONTROL";

        /// <summary>
        /// 获取ip地址
        /// </summary>
        public const string IP_RESULT = "IP_RESULT";
        /// <summary>
        /// Pairs with IP_RESULT above, which carries the answer.
        /// </summary>
        public const string GET_IP = "GET_IP";

        /// <summary>
        /// Like the other names, the string value, not the identifier, is what gets matched.
        /// </summary>
        public const string CALL_BY_SHELL = "CALL_BY_SHELL";

        /// <summary>
        /// 取得电子秤角色
        /// </summary>
        public const string RETRIEVE_SCALE_ROLE = "RETRIEVE_SCALE_ROLE";
        /// <summary>
        /// Sits next to RETRIEVE_SCALE_ROLE. Its value must stay unique among all message names.
        /// </summary>
        public const string RETRIEVE_SCALE_DIRECTORY = "RETRIEVE_SCALE_DIRECTORY";

        /// <summary>
        /// 控制模块的开关
        /// </summary>
        public const string REQUEST_MODULE_CONTROL = "REQUEST_MODULE_CONTROL";
        /// <summary>
        /// Pairs with REQUEST_MODULE_CONTROL above.
        /// </summary>
        public const string GET_MODULE_CONTROL = "GET_MODULE_CONTROL";

        /// <summary>
        /// 测试FTP连接
        /// </summary>
        public const string FTP_TEST_CONNECTION = "FTP_TEST_CONNECTION";

        /// <summary>
        /// 测试FTP连接结果
        /// </summary>
        public const string FTP_TEST_CONNECTION_RESULT = "FTP_TEST_CONNECTION_RESULT";

        /// <summary>
        /// 导出报表
        /// </summary>
        public const string EXPORT_REPORT = "EXPORT_REPORT";

        /// <summary>
        /// 重新加载当前文件页面。
        /// </summary>
        public const string RELOAD_FILE_CURRENT_PAGE = "RELOAD_FILE_CURRENT_PAGE";

        /// <summary>
        /// 停止数据传送
        /// </summary>
        public const string STOP_SCALE_DATA_TRANS = "STOP_SCALE_DATA_TRANS";

        /// <summary>
        /// 升级MOTA设备
        /// </summary>
        public const string UPGRADE_MOTA_DEVICE = "UPGRADE_MOTA_DEVICE";

        /// <summary>
        /// 发送MOTA状态
        /// </summary>
        public const string UPGRADE_MOTA_STATUS = "UPGRADE_MOTA_STATUS";

        /// <summary>
        /// MOTA地址管理
        /// </summary>
        public const string MOTA_PATHS_OPERATE = "MOTA_PATHS_OPERATE";
        /// <summary>
        /// The message names are plain strings, and senders and listeners match on the string
        /// value. Two constants with the same value would reach each other's handlers, so every new
        /// name must be distinct.
        /// </summary>
        public const string MOTA_PATHS_UPDATE = "MOTA_PATHS_UPDATE";

        #endregion

        #region 外观实现：构造函数

        /// <summary>
        /// this constructor.
        /// </summary>
        protected LandavioAppFacade()
        { }

        #endregion

        #region 外观实现：实例成员

        /// <summary>
        /// The static constructor puts this subclass into the shared base-class slot before any
        /// static member of this type is used. Code that reads Facade.m_instance after touching
        /// LandavioAppFacade therefore gets this type and not the base facade.
        /// </summary>
        static LandavioAppFacade()
        {
            Landavio.Store.Foundation.Facade.Facade.m_instance = new LandavioAppFacade();
        }
        /// <summary>
        /// 取得唯一实例。
        /// </summary>
        public static IFacade Instance
        {
            // Double-checked creation under the base class's static lock. The static constructor
            // has normally filled the slot already, so this path runs only if the slot is null
            // when the getter runs.
            get
            {
                if(Landavio.Store.Foundation.Facade.Facade.m_instance == null)
                {
                    lock (Landavio.Store.Foundation.Facade.Facade.m_staticSyncRoot)
                    {
                        // Checked a second time inside the lock, so two threads that both saw null
                        // create only one instance.
                        if(Landavio.Store.Foundation.Facade.Facade.m_instance == null)
                        {
                            Landavio.Store.Foundation.Facade.Facade.m_instance = new LandavioAppFacade();
                        }
                    }
                }
                return Landavio.Store.Foundation.Facade.Facade.m_instance;
            }
        }

        #endregion
        /// <summary>
        /// Uses the Spring-backed loader only when no loader has been set yet. A loader assigned
        /// earlier is kept and never replaced.
        /// </summary>
        protected override void InitializeModuleLoader()
        {
            if(m_moduleLoader != null)
            {
                return;
            }
            m_moduleLoader = SpringModuleLoader.Instance;
        }
    }
}

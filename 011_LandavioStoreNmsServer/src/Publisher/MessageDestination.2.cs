/*
 * Collects the destination names used for NMS messaging as public string constants. Each name is a
 * dotted path, and this class has no state or behaviour of its own.
 */
namespace Landavio.Store.NmsServer.Publisher
{
    /// <summary>
    /// Because these are const fields, their values are copied into every assembly that references
    /// them at compile time. Changing a value therefore also means rebuilding those callers.
    /// </summary>
    public class MessageDestination
    {
        public const string TASK_OPERATED = "MTStar.Task.Operated";
        public const string TASK_TRANSMISSION_ABORT = "MTStar.Transmission.Abort";
        public const string SYSTEM_CONFIG_UPDATED = "MTStar.SystemConfig.Updated";
        public const string IMPORT_CANCELLED = "MTStar.Import.Cancelled";
        public const string IMPORT_IGNORE_PARSE_ERROR = "MTStar.Import.Ignore.Parse.Error";
        public const string EXPORT_CANCELLED = "MTStar.Export.Cancelled";
        public const string SCALE_DETECT = "MTStar.Scale.Detect";
        public const string SCALEKEY_CONFIG_CHANGE = "MTStar.ScaleKeyConfig.Change";
        public const string SCALEKEY_CONFIG_UPDATE = "MTStar.ScaleKeyConfig.Update";
        public const string SCALELIST_CHANGED = "MTStar.ScaleList.Changed";
        public const string DATABASE_OPERATE = "MTStar.Database.Operate";
        public const string LICENSE_REGISTER = "MTStar.License.Register";
        public const string DATABASE_TESTCONNECTION = "MTStar.Database.TestConnection";
        public const string ALLERGEN_SYNC = "MTStar.Allergen.Sync";
        public const string ALLERGEN_CANCEL = "MTStar.Allergen.Cancel";
        public const string TASK_CALLBYSHELL = "MTStar.Task.CallByShell";
        public const string IP_GET = "MTStar.IP.Get";
        public const string FTP_TESTCONNECTION = "MTStar.FTP.TestConnection";
        public const string EXPORT_REPORT = "MTStar.Export.OperateReport";
        /// <summary>
        /// This is the only name in this class with the SM. prefix; every other one starts with
        /// MTStar.
        /// </summary>
        public const string TASK_DELETED = "SM.Task.Deleted";
        public const string PRESETKEY_IMPORT = "MTStar.PresetKey.Import";
        public const string PRESETKEY_EXPORT = "MTStar.PresetKey.Export";
        public const string MOTA_PATHS_OPERATE = "MTStar.MotaPaths.Operate";
    }
}

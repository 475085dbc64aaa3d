/*
 * Plain holder for a login name, a login password and a task number, all stored as strings.
 */
namespace Landavio.Store.Domain.Nms
{
    public class TaskShellBean
    {
        public string LoginName { get; set; }
        public string LoginPwd { get; set; }
        public string TaskNo { get; set; }
    }
}

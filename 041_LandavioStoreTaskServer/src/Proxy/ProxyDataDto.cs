/*
 * Carries a proxy call's result and content together with a task id, input and output file paths,
 * and a synchronous flag.
 */
using Landavio.Store.TaskServer.Dto;

namespace Landavio.Store.TaskServer.Proxy
{
    public class ProxyDataDto
    {
        public ProxyResultDto Result { get; set; }
        public string Content { get; set; }
        public string TaskID { get; set; }
        public string InputFilePath { get; set; }
        public string OutputFilePath { get; set; }
        public bool IsSynch { get; set; }
    }
}

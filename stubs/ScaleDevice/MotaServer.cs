// Stand-in for the device-upgrade (MOTA) server's side of the package paths: it takes the packages the
// desktop names on MTStar.MotaPaths.Operate, keeps a copy of each under <ScaleDevice folder>/Mota, and
// answers on MTStar.MotaPaths.Status with the request and Result 1 (successful), or -1 (failed) with the
// path it could not read as ResultText.
using System.IO;
using System.Linq;
using Apache.NMS;
using Newtonsoft.Json.Linq;
using Spring.Messaging.Nms.Core;

namespace ScaleDevice
{
    public class MotaServer : IMessageListener
    {
        public NmsTemplate NmsTemplate { get; set; }

        public void OnMessage(IMessage message)
        {
            JObject bean = JObject.Parse(((ITextMessage)message).Text);
            string missing = null;
            foreach (JProperty path in ((JObject)bean["paths"] ?? new JObject()).Properties().Where(p => !string.IsNullOrEmpty((string)p.Value)))
            {
                string file = (string)path.Value;
                if (!File.Exists(file))
                {
                    missing = file;
                    continue;
                }
                string copy = Path.Combine(ScaleDevice.Folder, "Mota", path.Name + "_" + Path.GetFileName(file));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy, true);
            }
            bean["Result"] = missing == null ? 1 : -1;
            bean["ResultText"] = missing;
            NmsTemplate.ConvertAndSend("MTStar.MotaPaths.Status", bean.ToString());
        }
    }
}

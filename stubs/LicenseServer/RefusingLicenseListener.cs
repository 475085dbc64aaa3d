// Stand-in for the licence server (outside code, not to be had): it consumes the licence requests that
// LicenseRegisterPublisher sends and answers each one, on the topic LicenseRegisterResultMessageListener reads,
// with the request's own fields and Result false. It always refuses and enables no feature.
using Apache.NMS;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Spring.Messaging.Nms.Core;

namespace LicenseServer
{
    public class RefusingLicenseListener : IMessageListener
    {
        public NmsTemplate NmsTemplate { get; set; }

        public string ReplyDestination { get; set; }

        public void OnMessage(IMessage message)
        {
            ITextMessage request = message as ITextMessage;
            JObject reply = (request == null ? null : JToken.Parse(request.Text) as JObject) ?? new JObject();
            reply["Result"] = false;
            reply["EnabledFeatureIds"] = new JArray();
            NmsTemplate.ConvertAndSend(ReplyDestination, reply.ToString(Formatting.None));
        }
    }
}

/*
 * Integration tests for the NMS server module against a running broker. Notifications sent through
 * the shared facade must show up as text messages on named topics. Messages published to other
 * topics must come back as facade notifications with typed bodies, and some of them also update
 * IniSetting. Outgoing checks subscribe a Topic consumer before sending; incoming checks publish
 * through the Spring nmsTemplate and wait on TestModule's static queue. TestModule.Received and
 * IniSetting are static, so their state carries over from one test to the next.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Apache.NMS;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;
using Spring.Context.Support;
using Spring.Messaging.Nms.Core;
using Xunit;

namespace Landavio.Store.NmsServer.Tests
{
    /// <summary>
    /// Registered in the facade (App.config) like a desktop module: keeps the notifications the listeners send.
    /// </summary>
    public class TestModule : Module
    {
        /// <summary>
        /// Static so the instance the facade creates and the test code share one queue. Readers
        /// block until an item arrives.
        /// </summary>
        public static readonly BlockingCollection<INotification> Received = new BlockingCollection<INotification>();

        public override string ModuleName
        {
            get { return "TestModule"; }
        }

        public override IList<string> ListNotificationInterests()
        {
            return new List<string> { "TASK_EXEC_UPDATED", "SCALE_ONLINE_MONITOR", "LICENSE_REGISTER_RESULT", "CHANGE_SCALE_KEY_STATUS", "CHANGE_RETRIEVEDATA_CONFIG" };
        }

        public override void HandleNotification(INotification notification)
        {
            Received.Add(notification);
        }

        /// <summary>
        /// Waits up to ten seconds for each item and throws TimeoutException once a wait runs out.
        /// Notifications with other names are taken and discarded, so a later call cannot see them.
        /// </summary>
        public static INotification Next(string name)
        {
            INotification notification;
            while (Received.TryTake(out notification, TimeSpan.FromSeconds(10)))
            {
                if (notification.Name == name)
                {
                    return notification;
                }
            }
            throw new TimeoutException("No " + name);
        }
    }

    /// <summary>
    /// Needs the broker (scripts/broker.sh start). The module, publishers and listeners come from the
    /// Nms.Objects.xml that the programs include.
    /// </summary>
    public class NmsServerTests
    {
        /// <summary>
        /// Subscribes to one topic over its own connection from the Spring context and queues the
        /// text of each message. It must exist before the message is sent, because a consumer that
        /// joins a topic later does not receive it.
        /// </summary>
        class Topic : IDisposable
        {
            private readonly IConnection connection;
            private readonly BlockingCollection<string> texts = new BlockingCollection<string>();

            public Topic(string name)
            {
                connection = ((IConnectionFactory)ContextRegistry.GetContext()["nmsConnectionFactory"]).CreateConnection();
                ISession session = connection.CreateSession();
                // The listener casts every message to ITextMessage, so the topics read here are
                // expected to carry text.
                session.CreateConsumer(session.GetTopic(name)).Listener += message => texts.Add(((ITextMessage)message).Text);
                connection.Start();
            }

            public string Next()
            {
                string text;
                // Fails the test instead of blocking when nothing arrives within ten seconds.
                Assert.True(texts.TryTake(out text, TimeSpan.FromSeconds(10)), "no message");
                return text;
            }

            public void Dispose()
            {
                // Closing the connection ends the subscription; messages sent after Dispose are
                // not queued.
                connection.Close();
            }
        }

        private readonly IModule module;

        public NmsServerTests()
        {
            // Retrieving both modules loads and registers them, so TestModule is subscribed before
            // any listener sends a notification.
            module = LandavioAppFacade.Instance.TryRetrieveModule("NmsServerModule");
            LandavioAppFacade.Instance.TryRetrieveModule("TestModule");
        }

        /// <summary>
        /// Strings are sent unchanged, which is how malformed text can be published; any other body
        /// is sent as its Newtonsoft JSON.
        /// </summary>
        private static void Publish(string topic, object body)
        {
            ((NmsTemplate)ContextRegistry.GetContext()["nmsTemplate"]).ConvertAndSend(topic, body as string ?? JsonConvert.SerializeObject(body));
        }

        [Fact]
        public void DetectScales_SendsAnEmptyRequest()
        {
            // The module the facade returns is expected to be the same object that
            // NmsServerModule.Instance exposes.
            Assert.Same(module, NmsServerModule.Instance);
            using (Topic topic = new Topic("MTStar.Scale.Detect"))
            {
                LandavioAppFacade.Instance.SendNotification("DETECT_SCALES", null);
                // A null body is expected to go out as an empty text message.
                Assert.Equal("", topic.Next());
            }
        }

        [Fact]
        public void SyncAllergy_SendsTheIdsAsText()
        {
            using (Topic topic = new Topic("MTStar.Allergen.Sync"))
            {
                LandavioAppFacade.Instance.SendNotification("SYNC_ALLERGY", "3,7");
                // The ids are expected to be forwarded as the same comma-separated text.
                Assert.Equal("3,7", topic.Next());
            }
        }

        [Fact]
        public void ChangeScaleKeyConfig_SendsTheSettings()
        {
            List<ScaleKeyConfigBean> settings = new List<ScaleKeyConfigBean> { new ScaleKeyConfigBean { Name = "MTScaleKey.Version", Value = "2" } };
            using (Topic topic = new Topic("MTStar.ScaleKeyConfig.Change"))
            {
                LandavioAppFacade.Instance.SendNotification("CHANGE_SCALE_KEY_CONFIG", settings);
                // The expected text is the Newtonsoft JSON of the same list, so the property names
                // and their order must match.
                Assert.Equal(JsonConvert.SerializeObject(settings), topic.Next());
            }
        }

        [Fact]
        public void LicenseRegister_IsSentAndTheLicenceServerRefuses()
        {
            LicenseBean request = new LicenseBean { Cid = "C1", FeatureId = "F9", FeatureKey = "K", IsNewLicense = true };
            using (Topic topic = new Topic("MTStar.License.Register"))
            {
                LandavioAppFacade.Instance.SendNotification("LICENSE_REGISTER", request);
                Assert.Equal(JsonConvert.SerializeObject(request), topic.Next());
            }
            // The reply arrives as a separate notification after the topic is closed. Result is
            // expected to be false, FeatureId and IsNewLicense are echoed from the request, and no
            // features come back enabled.
            LicenseBean result = (LicenseBean)TestModule.Next("LICENSE_REGISTER_RESULT").Body;
            Assert.False(result.Result.Value);
            Assert.Equal("F9", result.FeatureId);
            Assert.True(result.IsNewLicense);
            Assert.Empty(result.EnabledFeatureIds);
        }

        [Fact]
        public void TaskExecMessage_BecomesTaskExecUpdated_AndABadMessageIsDropped()
        {
            // The unparsable message is published first. The next TASK_EXEC_UPDATED is expected to
            // carry T1, so the bad message must produce no notification.
            Publish("MTStar.Task.Exec.Updated", "not json");
            Publish("MTStar.Task.Exec.Updated", new TaskExecBean { Id = "E1", TaskId = "T1", IsFinished = 1 });
            TaskExecBean bean = (TaskExecBean)TestModule.Next("TASK_EXEC_UPDATED").Body;
            Assert.Equal("T1", bean.TaskId);
            Assert.Equal((short)1, bean.IsFinished);
        }

        [Fact]
        public void ScaleStatusMessage_BecomesScaleOnlineMonitor()
        {
            // IsDeleted is absent from the JSON and is expected to read false.
            Publish("MTStar.Scale.Status", "{\"IsDisabled\":true,\"ScaleList\":null}");
            ScaleUpdatedBean bean = (ScaleUpdatedBean)TestModule.Next("SCALE_ONLINE_MONITOR").Body;
            Assert.True(bean.IsDisabled);
            Assert.False(bean.IsDeleted);
        }

        [Fact]
        public void ScaleKeyStatusMessage_AppliesGeneralAndDataSettings()
        {
            // The config Id is BasicItem while the incoming setting name says Item; the test
            // expects the Item.Batch setting to reach this config anyway.
            ScaleKeyRemoteDataConfig item = new ScaleKeyRemoteDataConfig { Id = DataTypeEnum.BasicItem.ToString() };
            IniSetting.ListScaleKeyRemoteDataConfig = new List<ScaleKeyRemoteDataConfig> { item };
            Publish("MTStar.ScaleKey.Status", new List<ScaleKeyConfigBean>
            {
                new ScaleKeyConfigBean { Name = "MTScaleKey.UserSettings.DecimalDigits", Value = "3" },
                new ScaleKeyConfigBean { Name = "RetrieveData.DataSettings.Item.Batch", Value = "true" },
                new ScaleKeyConfigBean { Name = "Unknown.Setting", Value = "x" }
            });
            IList<ScaleKeyConfigBean> body = (IList<ScaleKeyConfigBean>)TestModule.Next("CHANGE_SCALE_KEY_STATUS").Body;
            // All three settings, including the unknown one, are passed on in the body.
            // DecimalDigits "3" is expected to become PriceDigist 3, and Batch "true" to set
            // IsBatchRetrieve to 1.
            Assert.Equal(3, body.Count);
            Assert.Equal(3, IniSetting.PriceDigist);
            Assert.Equal((short)1, item.IsBatchRetrieve);
        }

        [Fact]
        public void ScaleKeyConfigChangedMessage_SwitchesRetrieveData()
        {
            Publish("MTStar.ScaleKeyConfig.Change.Result", new List<ScaleKeyConfigBean>
            {
                new ScaleKeyConfigBean { Name = "RetrieveData.GeneralSettings.TCPPort", Value = "7100" },
                new ScaleKeyConfigBean { Name = "RetrieveData.GeneralSettings.Used", Value = "true" }
            });
            // The body is not used here. The test only waits for the notification, then checks
            // that Used "true" switched RemoteIsOnOff on and that the TCPPort text became the
            // integer 7100.
            TestModule.Next("CHANGE_RETRIEVEDATA_CONFIG");
            Assert.True(IniSetting.RemoteIsOnOff);
            Assert.Equal(7100, IniSetting.RemoteTcpPort);
        }
    }
}

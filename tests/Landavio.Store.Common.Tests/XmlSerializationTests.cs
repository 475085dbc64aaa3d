/*
 * Checks that MTXmlSerializer carries an MTTask, the job sent to the scale service, through XML
 * and back, first as a string and then as a file. NewTask builds one task with one scale, a
 * connection and one command; the same scale object also sits under a setting. The string test
 * checks the XML's form and every nested level. The file test checks the return codes, replacement
 * of an existing file and reading a missing one.
 */
using System.IO;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Xunit;

namespace Landavio.Store.Common.Tests
{
    public class XmlSerializationTests
    {
        /// <summary>
        /// The same Scale instance goes into both Scales and the setting's Scales, so it is written
        /// twice and must come back in both places.
        /// </summary>
        private static MTTask NewTask()
        {
            var scale = new Scale
            {
                DeviceID = "S1",
                ScaleNo = 7,
                ConnectType = ConnectTypeEnums.Internet.ToString(),
                ConnectParams = new ScaleConnectParams { InternetParams = new ScaleConnectParamsInternetParams { Address = "scale.local", Port = 3001 } },
                Commands = new[] { new Command { CommandID = "C1", Control = ControlTypeEnums.UpdateDiff, DataFile = "plu.xml" } }
            };
            return new MTTask
            {
                TaskID = "T1",
                Scales = new[] { scale },
                Settings = new[] { new Setting { Name = "MTScalekey.ScaleSettings.Update", Scales = new[] { scale } } }
            };
        }

        [Fact]
        public void TaskSentToTheScaleServiceSurvivesAStringRoundTrip()
        {
            string xml = MTXmlSerializer.SerializeToString(NewTask());
            // The output carries no xsi namespace declaration, and enum values are written by
            // member name.
            Assert.DoesNotContain("xmlns:xsi", xml);
            Assert.Contains("<Control>UpdateDiff</Control>", xml);

            var back = MTXmlSerializer.DeserializeFromString<MTTask>(xml);
            Assert.Equal("T1", back.TaskID);
            // NewTask never sets Version, yet this value comes back, so the type supplies it.
            Assert.Equal("ComOne 2.2", back.Version);
            Assert.Equal("Internet", back.Scales[0].ConnectType);
            Assert.Equal(3001, back.Scales[0].ConnectParams.InternetParams.Port);
            Assert.Equal(ControlTypeEnums.UpdateDiff, back.Scales[0].Commands[0].Control);
            Assert.Equal("MTScalekey.ScaleSettings.Update", back.Settings[0].Name);
            Assert.Equal(7, back.Settings[0].Scales[0].ScaleNo);
        }

        [Fact]
        public void TaskFileIsReplacedAndReadBack()
        {
            // The random folder does not exist yet; the 0 returned below, and the file read back,
            // show that SerializeToFile creates it.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "task.xml");
            // A null object gives -1 and writes nothing; a successful write gives 0.
            Assert.Equal(-1, MTXmlSerializer.SerializeToFile(file, null));
            Assert.Equal(0, MTXmlSerializer.SerializeToFile(file, NewTask()));
            // The second write replaces the first whole: reading back gives T2 and no scales from
            // the earlier task.
            Assert.Equal(0, MTXmlSerializer.SerializeToFile(file, new MTTask { TaskID = "T2" }));

            var back = MTXmlSerializer.DeserializeFromFile<MTTask>(file);
            Assert.Equal("T2", back.TaskID);
            Assert.Null(back.Scales);
            // A missing file gives null instead of an exception.
            Assert.Null(MTXmlSerializer.DeserializeFromFile<MTTask>(file + ".missing"));
            Directory.Delete(Path.GetDirectoryName(file), true);
        }
    }
}

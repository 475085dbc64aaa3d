/*
 * Extracts key images from a PSK keyboard, writes them as files and sends them through the generic
 * transmitter as File records. GetDataToSend looks up the keyboard whose ID is the task's content
 * data. It saves each key's image bytes under the application's PskImages folder, named after the
 * key's KeyDest, and returns the saved paths. Convert turns each path into a record with an
 * ImageConverter, and CreateData wraps the records in one Data envelope. PskKeyboardService must
 * be assigned before GetDataToSend runs.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Xml.Serialization;
using Landavio.Store.Common;
using Landavio.Store.Service;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Enum;
using PRIRONOR.Common.Serialization;
using MTData=PRIRONOR.Common.Data;
using TransType = Landavio.Store.Domain.Enum.TransType;
using log4net;

namespace Landavio.Store.TaskServer.Transmission
{
    public class ImageTransmitter : AbstractGenericTransmitter<string, MTData.File>, ITransmitter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ImageTransmitter));

        /// <summary>
        /// Assigned from outside; it supplies the keyboard together with its pages and keys.
        /// </summary>
        public IPskKeyboardService PskKeyboardService { get; set; }

        protected override ILog Log { get { return log; } }

        protected override DataWrapperDto<MTData.File> Convert(String data, List<String> fields)
        {
            IDataConverter<String, PRIRONOR.Common.Data.File> converter = new ImageConverter();
            return converter.Convert(data, fields);
        }

        protected override PRIRONOR.Common.Data.Data CreateData(List<PRIRONOR.Common.Data.File> xmlDataList)
        {
            MTData.Data data = new MTData.Data();

            data.File = xmlDataList.ToArray();

            return data;
        }

        protected override PRIRONOR.Common.Data.Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            delCount = 0;
            return null;
        }


        protected override IList<string> GetDataToSend(TransExec exec, IDataFilter filter)
        {
            IList<string> files = new List<string>();

            // Without a keyboard ID no lookup is made and nothing is sent.
            if (string.IsNullOrEmpty(exec.TaskTrans.ContentData))
            {
                return files;
            }

            var pskId = exec.TaskTrans.ContentData;
            var psk = PskKeyboardService.Find(pskId);

            foreach(var page in psk.PskPages)
            {
                foreach (var key in page.PskKeys)
                {
                    // Keys with null or empty image bytes produce no file.
                    if (key.ImageBytes != null && key.ImageBytes.Length > 0)
                    {
                        // The extension is the last dot-separated part of ImageName, and names
                        // with no dot are skipped. For example, "logo.small.png" gives "png", so a
                        // key whose KeyDest is 12 is saved as "12.png".
                        var tmpPicNames = key.ImageName.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                        if (tmpPicNames.Length > 1)
                        {
                            var picType = tmpPicNames[tmpPicNames.Length - 1];
                            var pskPicName = key.KeyDest + "." + picType;
                            // The folder is created on first use under the application base
                            // directory.
                            if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "PskImages\\"))
                            {
                                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "PskImages\\");
                            }
                            var savePath = AppDomain.CurrentDomain.BaseDirectory + "PskImages\\" + pskPicName;
                            // The bytes are decoded as an image and written out to savePath; that
                            // full path is what later gets converted and sent.
                            var stream = new MemoryStream(key.ImageBytes);
                            var curImage = Image.FromStream(stream);
                            curImage.Save(savePath);
                            files.Add(savePath);
                        }
                    }
                }
            }

            return files;
        }

        protected override MTData.File matchScaleType(Scale s, DataWrapperDto<MTData.File> wrapper)
        {
            // Every scale receives every image record.
            return wrapper.Data;
        }
    }
}

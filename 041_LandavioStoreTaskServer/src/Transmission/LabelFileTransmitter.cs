/*
 * Sends label definition files from a folder through the generic transmitter. GetDataToSend lists
 * the *.xml files in the folder named by the task's content data. Convert turns each path into a
 * File record with a FileConverter, and CreateData packs the records into one Data envelope.
 * Deletion is not supported, and every scale receives every file.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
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
    public class LabelFileTransmitter : AbstractGenericTransmitter<string, MTData.File>, ITransmitter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LabelFileTransmitter));

        protected override ILog Log { get { return log; } }

        protected override DataWrapperDto<MTData.File> Convert(String data, List<String> fields)
        {
            IDataConverter<String, PRIRONOR.Common.Data.File> converter = new FileConverter();
            return converter.Convert(data, fields);
        }

        protected override PRIRONOR.Common.Data.Data CreateData(List<PRIRONOR.Common.Data.File> xmlDataList)
        {
            MTData.Data data = new MTData.Data();

            data.File = xmlDataList.ToArray();

            return data;
        }

        /// <summary>
        /// Deleting is not supported: the result is always null, with delCount 0.
        /// </summary>
        protected override PRIRONOR.Common.Data.Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            delCount = 0;
            return null;
        }


        protected override IList<string> GetDataToSend(TransExec exec, IDataFilter filter)
        {
            var folderName = exec.TaskTrans.ContentData;
            IList<string> files = new List<string>();
            // Any exception while listing is logged and the empty list is returned, so the run
            // sends no files instead of failing.
            try
            {
                files = FileOperator.GetFiles(folderName, "*.xml");
            }
            catch( Exception ex ) {
                log.Error("Exception in Get Label files.", ex);
            }
            return files;
        }

        protected override MTData.File matchScaleType(Scale s, DataWrapperDto<MTData.File> wrapper)
        {
            // No scale-type filtering is done: every scale gets the record.
            return wrapper.Data;
        }
    }
}

/*
 * Converts password entities into PRIRONOR Password records with a PasswordConverter and packs
 * them into one Data envelope for the generic transmitter. Each record goes only to scales whose
 * type the converted record lists. Deletion is not supported.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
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
    public class PasswordTransmitter : AbstractGenericTransmitter<Password, MTData.Password>, ITransmitter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PasswordTransmitter));

        protected override ILog Log { get { return log; } }

        protected override DataWrapperDto<MTData.Password> Convert(Password data, List<string> fields)
        {
            IDataConverter<Password, PRIRONOR.Common.Data.Password> converter = new PasswordConverter();
            return converter.Convert(data, fields);
        }

        protected override PRIRONOR.Common.Data.Data CreateData(List<PRIRONOR.Common.Data.Password> xmlDataList)
        {
            MTData.Data data = new MTData.Data();

            data.Password = xmlDataList.ToArray();

            return data;
        }

        /// <summary>
        /// Never produces delete data: the result is null with delCount 0.
        /// </summary>
        protected override PRIRONOR.Common.Data.Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            delCount = 0;
            return null;
        }

        protected override PRIRONOR.Common.Data.Password matchScaleType(Scale s, DataWrapperDto<PRIRONOR.Common.Data.Password> wrapper)
        {
            // The scale's sub-type ID is the key, unless the scale's type ID is "bPro", in which
            // case "bPro" is used. A record whose scale types lack the key yields null for that
            // scale.
            var scaleType = s.SubType.Id;
            if (s.ScaleType.Id == "bPro")
            {
                scaleType = "bPro";
            }

            if (wrapper.ScaleType.Contains(scaleType))
            {
                return wrapper.Data;
            }

            return null;
        }
    }
}

/*
 * Maps a domain scale entity onto the middleware's Scale record, copying its identity fields and
 * building connection parameters that depend on the connection type. Convert is static and keeps
 * no state, so each call produces an independent record.
 */
using System;
using PRIRONOR.Common.Data;
using Scale = PRIRONOR.Common.Data.Scale; 
using LandavioScale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class ArchOneScaleConverter
    {
        private const int DefaultPort = 2305;

        /// <summary>
        /// Returns null for a null entity. Otherwise it always returns a new record, even when the
        /// connection type or scale type is missing; those fields then keep their defaults.
        /// </summary>
        public static Scale Convert(LandavioScale s)
        {
            if (s == null)
            {
                return null;
            }

            Scale converter = new Scale();
            converter.DeviceID = s.Id;
            converter.ScaleNo = s.ScaleNo;
            converter.ScaleName = s.ScaleName;
            converter.DecimalDigits = 2;
            converter.DataFile = Guid.NewGuid().ToString() + ".xml"; //确保每台天平都有一个不同的生成文件！
            if (s.ConnType != null )
            {
                converter.ConnectType = s.ConnType.Id;
            }
            
            if (s.ScaleType != null )
            {
                converter.ScaleType = s.ScaleType.ScalekeyType;
            }

            if (s.ConnType != null)
            {
                // Connection ids are compared with enum member names, so an id of "Network" takes
                // the LAN address and port. Any id other than the two handled here leaves
                // ConnectParams null.
                if (s.ConnType.Id == ConnectTypeEnums.Network.ToString())
                {
                    converter.ConnectParams = new ScaleConnectParams();
                    converter.ConnectParams.NetworkParams = new ScaleConnectParamsNetworkParams();
                    converter.ConnectParams.NetworkParams.Address = s.ScaleIp;
                    converter.ConnectParams.NetworkParams.Port = s.ScalePort;
                }
                else if (s.ConnType.Id == ConnectTypeEnums.Internet.ToString())
                {
                    converter.ConnectParams = new ScaleConnectParams();
                    converter.ConnectParams.InternetParams = new ScaleConnectParamsInternetParams();
                    converter.ConnectParams.InternetParams.Address = s.WanIp;
                    // WanPort must hold a value for Internet scales, because reading Value on an
                    // empty nullable throws InvalidOperationException.
                    converter.ConnectParams.InternetParams.Port = s.WanPort.Value;
                }
            }

            return converter;
        }
    }
}

/*
 * Maps scale records between the domain entity and the device-side scale type in both directions,
 * wrapping each result in a DataWrapperDto. The outbound Convert copies identity, names and
 * connection details. It takes the decimal digit count from the global price-digit setting and
 * builds a per-scale command file name. The inbound Convert rebuilds an entity with fixed status
 * flags and audit fields, and normalises the scale type and sub-type through a per-model switch.
 * It records in UpdateFields the column names of the values it actually took from the input.
 */
using System;
using System.Collections.Generic;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.Transmission
{
    using Data = DataWrapperDto<PRIRONOR.Common.Data.Scale>;
    using ScaleInfo = PRIRONOR.Common.Data.Scale;
    using ScaleDto = Domain.Entity.Scale;
    using Landavio.Store.Desktop.Common;

    public class ScaleConverter : IDataConverter<ScaleDto, ScaleInfo>
    {
        /// <summary>
        /// Returns null for a null entity; otherwise the wrapper's Data is always set, and
        /// ConnectParams is filled only for network or internet connections.
        /// </summary>
        public DataWrapperDto<ScaleInfo> Convert(ScaleDto p, List<string> fields)
        {
            if (p == null)
                return null;

            Data result = new Data();

            // DataFile is named after the entity Id, so an Id of 7 gives command-7.xml;
            // DecimalDigits comes from the shared configuration rather than from the scale itself.
            ScaleInfo dto = new ScaleInfo
            {
                DeviceID = p.Id, 
                ConnectType = p.ConnType != null ? p.ConnType.Id : null,
                ScaleNo = p.ScaleNo,
                ScaleName = p.ScaleName,
                DecimalDigits = (int)SystemConfigSettings.Instance.PriceDigits,
                DataFile = "command-" + p.Id + ".xml"
            };

            
            // Type and sub-type stay unset when the entity lacks them; the type is sent as its
            // ScalekeyType, not its Id.
            if (p.ScaleType != null) dto.ScaleType = p.ScaleType.ScalekeyType;
            if (p.SubType != null) dto.SubType = p.SubType.Id;


            if (p.ConnType != null)
            {
                // Connection type Ids are compared with the ToString text of the enum value. Any
                // other connection type leaves ConnectParams null, so no address or port is sent.
                if (p.ConnType.Id == ((ConnectTypeEnums)ConnectTypeEnums.Network).ToString())
                {
                    dto.ConnectParams = new ScaleConnectParams();
                    dto.ConnectParams.NetworkParams = new ScaleConnectParamsNetworkParams
                    {
                        Address = p.ScaleIp,
                        Port = p.ScalePort
                    };
                }

                else if (p.ConnType.Id == ((ConnectTypeEnums)ConnectTypeEnums.Internet).ToString())
                {
                    // Internet connections carry the same address and port as network ones, placed
                    // under InternetParams instead.
                    dto.ConnectParams = new ScaleConnectParams();
                    dto.ConnectParams.InternetParams = new ScaleConnectParamsInternetParams
                    {
                        Address = p.ScaleIp,
                        Port = p.ScalePort
                    };
                }
            }

            result.Data = dto;
            return result;
        }

        /// <summary>
        /// Null input returns null. The fields list collects column names for the update and starts
        /// with scale_no because the scale number is always copied.
        /// </summary>
        public DataWrapperDto<ScaleDto> Convert(ScaleInfo s)
        {
            if (s == null)
                return null;

            var fields = new List<string>();
            fields.Add("scale_no");
            var result = new DataWrapperDto<ScaleDto>();

            DateTime now = System.DateTime.Now;
            // New entities start enabled, monitored, unlocked and with IsNoLastIp 0; creation and
            // modification times share one captured timestamp so they match exactly.
            var dto = new ScaleDto
            {
                ConnType = new ScaleConnType {Id = s.ConnectType },
                ScaleNo = s.ScaleNo,
                IsNoLastIp = (short) 0,
                IsEnabled = (short) 1,
                IsMonitored = (short) 1,
                IsLocked = (short) 0,
                Creator = Landavio.Store.Domain.Business.CurrentUser.Id,
                CDatetime = now, 
                CLocation = 0, 
                MDatetime = now 
            };
            // A missing name is stored as empty text and left out of the update columns.
            if (s.ScaleName != null)
            {
                dto.ScaleName = s.ScaleName;
                fields.Add("scale_name");
            }
            else
            {
                dto.ScaleName = string.Empty;
            }
            // Each recognised model fixes ScaleType; some cases also fix a sub-type Id, while
            // others keep only the incoming sub-type name with no Id. The two cases whose input
            // contains a space store the type Id and name with the space removed, while the
            // sub-type name keeps the original spelling. Unknown or null types fall to default.
            switch (s.ScaleType)
            {
                case "bMobile":                      
                    dto.ScaleType = new ScaleType {Id = s.ScaleType ,TypeName = s.ScaleType };
                    dto.SubType = new PskKeyboardType { Id = "0015",TypeName = s.ScaleType};                   
                    break;
                case "bDrive":
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };
                    dto.SubType = new PskKeyboardType { Id = "0022", TypeName = s.ScaleType };
                    break;
                case "Skipper 5000":
                    dto.ScaleType = new ScaleType { Id = "Skipper5000", TypeName = "Skipper5000" };
                    dto.SubType = new PskKeyboardType { Id = "0020",TypeName = s.ScaleType};
                    break;
                case "Skipper 7000":
                    dto.ScaleType = new ScaleType { Id = "Skipper7000", TypeName = "Skipper7000" };
                    dto.SubType = new PskKeyboardType {Id = "0021", TypeName = s.ScaleType};
                    break;
                case "bPlus":
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };
                    dto.SubType = new PskKeyboardType { Id = "0019", TypeName = s.ScaleType };
                    break;
                case "FreshBase":
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };                  
                    dto.SubType = new PskKeyboardType { Id = "0027",TypeName = s.ScaleType};
                    break;
                case "Rider5000":
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };                    
                    dto.SubType = new PskKeyboardType { Id = "0033", TypeName = s.ScaleType };
                    break;
                case "Rider8000":
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };                  
                    dto.SubType = new PskKeyboardType { Id = "0034", TypeName = s.ScaleType };
                    break;
                case "bCom":
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };
                    dto.SubType = new PskKeyboardType { TypeName = s.SubType };                    
                    break;
                case "bPro":
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };
                    dto.SubType = new PskKeyboardType { TypeName = s.SubType };                
                    break;
                case "RL00":
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };
                    dto.SubType = new PskKeyboardType { TypeName = s.SubType };               
                    break;
                case "bTwin":
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };
                    dto.SubType = new PskKeyboardType { TypeName = s.SubType };                
                    break;
                case "bHigh":
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };
                    dto.SubType = new PskKeyboardType { TypeName = s.SubType };                    
                    break;
                case "i15":
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };
                    dto.SubType = new PskKeyboardType { TypeName = s.SubType }; 
                    break;
                // Unrecognised types use the type string itself as the sub-type Id and get an
                // underscore appended to ScaleName, so a scale named Scale1 becomes Scale1_, or
                // just _ when the name was missing.
                default:
                    dto.ScaleType = new ScaleType { Id = s.ScaleType, TypeName = s.ScaleType };
                    dto.SubType = new PskKeyboardType { Id = s.ScaleType,  TypeName = s.SubType };
                    dto.ScaleName += "_";
                    break;
            }

            // scale_type is listed for every input, including ones that reached the default
            // branch.
            fields.Add("scale_type");

            // Address and port override the connection type taken from ConnectType, and network
            // wins when both parameter sets exist. The three connection columns are listed
            // whenever ConnectParams exists, even if it holds neither set; in that case the
            // ConnType from the input is kept.
            if (s.ConnectParams != null)
            {
                if (s.ConnectParams.NetworkParams != null)
                {
                    dto.ScaleIp = s.ConnectParams.NetworkParams.Address;
                    dto.ScalePort = s.ConnectParams.NetworkParams.Port;
                    dto.ConnType = new ScaleConnType{ Id = ((ConnectTypeEnums)ConnectTypeEnums.Network).ToString() };
                }
                else if (s.ConnectParams.InternetParams != null)
                {
                    dto.ScaleIp = s.ConnectParams.InternetParams.Address;
                    dto.ScalePort = s.ConnectParams.InternetParams.Port;
                    dto.ConnType = new ScaleConnType { Id = ((ConnectTypeEnums)ConnectTypeEnums.Internet).ToString() };
                }
                fields.Add("scale_ip");
                fields.Add("scale_port");
                fields.Add("conn_type");
            }

            if (dto.ConnType == null)
            {
                dto.ConnType = new ScaleConnType { Id = ((ConnectTypeEnums)ConnectTypeEnums.Network).ToString() };
            }

            // Without connection parameters the address becomes empty text while the port keeps
            // its default.
            if (dto.ScaleIp == null) { dto.ScaleIp = ""; }

            result.Data = dto;
            result.UpdateFields = fields;

            return result;
        }
    }
}

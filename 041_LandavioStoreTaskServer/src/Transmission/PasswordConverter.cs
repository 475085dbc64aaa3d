/*
 * Maps password settings both ways between the store Password entity and the PRIRONOR Password
 * type. PasswordType corresponds to Type, and PasswordContent corresponds to Password1.
 */
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using System;
using System.Collections.Generic;

namespace Landavio.Store.TaskServer.Transmission {
    using Password = Landavio.Store.Domain.Entity.Password;
    /// <summary>
    /// 密码模式转换器
    /// </summary>
    public class PasswordConverter : IDataConverter<Password, PRIRONOR.Common.Data.Password> {
        public DataWrapperDto<PRIRONOR.Common.Data.Password> Convert(Password p, List<string> fields) {
            DataWrapperDto<PRIRONOR.Common.Data.Password> wrap = new DataWrapperDto<PRIRONOR.Common.Data.Password>();

            PRIRONOR.Common.Data.Password pwd = new PRIRONOR.Common.Data.Password {
                Type = p.PasswordType,
                Password1 = p.PasswordContent
            };
            wrap.Data = pwd;
            // Only the outbound direction sets ScaleType, using the store record's Id.
            wrap.ScaleType = p.Id;
            return wrap;
        }

        public DataWrapperDto<Password> Convert(PRIRONOR.Common.Data.Password p) {
            DataWrapperDto<Password> wrap = new DataWrapperDto<Password>();
            // The inbound direction copies just the two fields and sets no Id or audit values.
            Password data = new Password{
                PasswordType= p.Type,
                PasswordContent= p.Password1
            };
            wrap.Data = data;
            return wrap;
        }
    }
}

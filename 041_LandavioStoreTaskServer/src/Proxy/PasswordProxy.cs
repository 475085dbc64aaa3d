/*
 * Converts domain password entries into the middleware's Password records and wraps them in a Data
 * object for AbstractGenericDataProxy. Each record carries a type and its content. The reverse
 * conversion returns a new entity without reading its argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using log4net;
using Landavio.Store.Service;
using Spring.Context;
using Spring.Context.Support;
using System.Xml.Serialization;
using Data = PRIRONOR.Common.Data.Data;
using Landavio.Store.TaskServer.Dto;
using Password = PRIRONOR.Common.Data.Password;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class PasswordProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.Password>
    {
        protected override string MiddlewareTypeName
        {
            // Resolves to "Password", the middleware class name without namespace.
            get { return typeof(PRIRONOR.Common.Data.Password).Name; }
        }

        private static readonly ILog log = LogManager.GetLogger(typeof(PasswordProxy));

        protected override ILog Log
        {
            get { return PasswordProxy.log; }
        }

        /// <summary>
        /// Type comes from PasswordType and Password1 from PasswordContent, with one record per
        /// entity in input order. An empty list yields an empty Password array.
        /// </summary>
        protected override Data ConvertData(IList<Domain.Entity.Password> pList)
        {
            List<Password> passwordList = new List<Password>();
            Password password;

            foreach (Domain.Entity.Password landavioPassword in pList)
            {
                password = new Password();
                password.Type = landavioPassword.PasswordType;
                password.Password1 = landavioPassword.PasswordContent;

                passwordList.Add(password);
            }

            Data data = new PRIRONOR.Common.Data.Data();
            data.Password = passwordList.ToArray();
            return data;
        }

        /// <summary>
        /// Ignores p and returns a default-constructed password entity.
        /// </summary>
        protected override Domain.Entity.Password ConvertData(MTArchOneData p)
        {
            Domain.Entity.Password password = new Domain.Entity.Password();

            return password;
        }

        

        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> PasswordIdList, IList<Domain.Entity.Scale> scaleList)
        {
            return null;
        }
    }
}

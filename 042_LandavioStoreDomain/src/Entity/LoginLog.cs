/*
 * Records one login with its time, a nullable LogoutTime, the source IP, the login name and a
 * SyncStatus short; unlike most entities here, it is not marked Serializable.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    public class LoginLog
    {
        #region property
        public virtual string Id {get;set;}
        public virtual DateTime LoginTime {get;set;}
        public virtual DateTime? LogoutTime {get;set;}
        public virtual string FromIp {get;set;}
        public virtual string LoginName {get;set;}
        public virtual short SyncStatus {get;set;}
        #endregion
    }
}

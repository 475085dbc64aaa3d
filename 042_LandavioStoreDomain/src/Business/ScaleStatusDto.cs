/*
 * Snapshot of one scale's online state keyed by Id, with the check time and nullable last logon
 * and logoff times.
 */
using System;
namespace Landavio.Store.Domain.Business
{
    public class ScaleStatusDto
    {
        public virtual string Id { get; set; }

        public virtual int OnlineStatus { get; set; }

        public virtual DateTime CheckDateTime { get; set; }

        public virtual DateTime? LastLogonTime { get; set; }

        public virtual DateTime? LastLogoffTime { get; set; }
    }
}

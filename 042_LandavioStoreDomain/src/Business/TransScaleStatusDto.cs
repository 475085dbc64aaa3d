/*
 * Reports one scale's transmission state: nullable total, OK and NG counts, progress and result
 * codes, keyed by ScaleId.
 */
using System;

namespace Landavio.Store.Domain.Business
{
    public class TransScaleStatusDto
    {
        public string ScaleId { get; set; }

        public virtual int? TotalCount { get; set; }

        public virtual int? OkCount { get; set; }

        public virtual int? NgCount { get; set; }

        public int? Progress { get; set; }

        public int? Result { get; set; }

        public int? ResultDetail { get; set; }
    }
}

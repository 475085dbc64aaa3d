/*
 * Carries identifiers and keys for a license request, plus its outcome: a nullable success flag
 * and the enabled feature ids.
 */
using System.Collections;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Nms
{
    public class LicenseBean
    {
        public string Cid { get; set; }

        public bool IsNewLicense { get; set; }

        public string Ucid { get; set; }

        public string FeatureId { get; set; }

        public string FeatureKey { get; set; }

        public string Lid { get; set; }

        public string Pid { get; set; }

        /// <summary>
        /// 授权是否成功
        /// </summary>
        public bool? Result { get; set; }

        /// <summary>
        /// Backed by a field that starts as an empty list, so reads return a list unless a caller
        /// sets null.
        /// </summary>
        public IList<string> EnabledFeatureIds
        {
            get { return m_EnabledFeatureIds; }
            set { m_EnabledFeatureIds = value; }
        }

        private IList<string> m_EnabledFeatureIds = new List<string>();
    }
}

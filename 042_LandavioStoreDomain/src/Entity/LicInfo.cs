using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// LicInfo.
    /// </summary>
    public class LicInfo
    {
        /// <summary>
        /// Empty constructor; every property starts null.
        /// </summary>
        public LicInfo()
        {

        }

        /// <summary>
        /// Id.
        /// </summary>
        /// <value>
        /// The LicInfo's Id.
        /// </value>
        public virtual string Id { get; set; }

        /// <summary>
        /// Usid.
        /// </summary>
        /// <value>
        /// The LicInfo's Usid.
        /// </value>
        public virtual string Usid { get; set; }

        /// <summary>
        /// Ucid.
        /// </summary>
        /// <value>
        /// The LicInfo's Ucid.
        /// </value>
        public virtual string Ucid { get; set; }

        /// <summary>
        /// Pid.
        /// </summary>
        /// <value>
        /// The LicInfo's Pid.
        /// </value>
        public virtual string Pid { get; set; }
    }
}

using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    ///Evaluation 
    /// </summary>
    [Serializable]
    public class Evaluation
    {
        /// <summary>
        /// Gets or sets the Evaluation's Id
        /// Id.
        /// </summary>
        /// <value>The Evaluation's Id</value>
        public virtual string Id { get; set; }


        /// <summary>
        /// Gets or sets the Evaluation's SoftwareVersion
        /// SoftwareVersion.
        /// </summary>
        /// <value>The Evaluation's SoftwareVersion</value>
        public virtual string SoftwareVersion { get; set; }


        /// <summary>
        /// Gets or sets the Evaluation's Functionality
        /// Functionality.
        /// </summary>
        /// <value>The Evaluation's Functionality</value>
        public virtual int Functionality { get; set; }


        /// <summary>
        /// Gets or sets the Evaluation's Usability
        /// Usability.
        /// </summary>
        /// <value>The Evaluation's Usability</value>
        public virtual int Usability { get; set; }


        /// <summary>
        /// Gets or sets the Evaluation's Performance
        /// Performance.
        /// </summary>
        /// <value>The Evaluation's Performance</value>
        public virtual int Performance { get; set; }


        /// <summary>
        /// Gets or sets the Evaluation's Remark
        /// Remark.
        /// </summary>
        /// <value>The Evaluation's Remark</value>
        public virtual string Remark { get; set; }


        /// <summary>
        /// Gets or sets the Evaluation's Creator
        /// Creator.
        /// </summary>
        /// <value>The Evaluation's Creator</value>
        public virtual string Creator { get; set; }


        /// <summary>
        /// Gets or sets the Evaluation's CDatetime
        /// CDatetime.
        /// </summary>
        /// <value>The Evaluation's CDatetime</value>
        public virtual DateTime CDatetime { get; set; }


        /// <summary>
        /// Gets or sets the Evaluation's CLocation
        /// CLocation.
        /// </summary>
        /// <value>The Evaluation's CLocation</value>
        public virtual int CLocation { get; set; }


        /// <summary>
        /// Gets or sets the Evaluation's MDatetime
        /// MDatetime.
        /// </summary>
        /// <value>The Evaluation's MDatetime</value>
        public virtual DateTime MDatetime { get; set; }


        /// <summary>
        /// Gets or sets the Evaluation's MLocation
        /// MLocation.
        /// </summary>
        /// <value>The Evaluation's MLocation</value>
        public virtual int? MLocation { get; set; }
    }
}

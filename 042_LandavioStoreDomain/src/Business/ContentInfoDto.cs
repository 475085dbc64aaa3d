using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// ContentInfoDto 
    /// </summary>
    public class ContentInfoDto
    {
        /// <summary>
        /// Gets or sets the ContentInfoDto's DataType
        /// DataType.
        /// </summary>
        /// <value>The ContentInfoDto's DataType</value>
        public string DataType { get; set; }
        /// <summary>
        /// Null means the content is not tied to a particular folder; Index and ExtraInfo have no
        /// default beyond 0 and null.
        /// </summary>
        public int? FolderNo { get; set; }
        public int Index { get; set; }
        public string ExtraInfo { get; set; }
    }
}

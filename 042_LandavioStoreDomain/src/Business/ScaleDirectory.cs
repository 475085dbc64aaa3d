using System.Collections.Generic;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// Directory structure of the scale
    /// </summary>
    public class ScaleDirectory
    {
        /// <summary>
        /// Files.
        /// </summary>
        public List<string> labelFilePaths { get; set; }

        /// <summary>
        /// Images.
        /// </summary>
        public List<string> imageFilePaths { get; set; }
    }
}

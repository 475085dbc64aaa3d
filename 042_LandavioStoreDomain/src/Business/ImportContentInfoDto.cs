/*
 * Plain property bag describing one import request: the import type, an optional folder number,
 * and a set of scale, keyboard and region settings. All settings are carried as strings, with no
 * validation or defaults.
 */
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// ImportContentInfoDto 
    /// </summary>
    public class ImportContentInfoDto
    {
        /// <summary>
        /// Gets or sets the ImportContentInfoDto's ImportType
        /// </summary>
        /// <value>The ImportContentInfoDto's ImportType</value>
        public string ImportType { get; set; }
        /// <summary>
        /// Nullable, so an import can leave the folder out; a new instance starts with null here.
        /// </summary>
        public int? FolderNo { get; set; }
        public string ImportScaleKeyType { get; set; }
        public string PskKeyboardName { get; set; }

        public string TargetScaleType { get; set; }
        public string ScaleType { get; set; }
        public string ScaleSubType { get; set; }
        public string RegionInfo { get; set; }
        public string LpsTps { get; set; }
        public string OpenmarketChainstore { get; set; }
        
    }
}

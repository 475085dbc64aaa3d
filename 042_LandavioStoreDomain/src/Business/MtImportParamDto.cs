/*
 * Holds the inputs for one import run: a string-to-int map exposed as DataTypeFolderMap, a total
 * count, template and config file paths, a scale type, parsed field names, and two flags that
 * control the source and the save step.
 */
using System.Collections.Generic;

namespace Landavio.Store.Domain.Business
{
    public class MtImportParamDto
    {
        #region Properties

        /// <summary>
        /// Starts as an empty dictionary, so callers can add entries at once; it becomes null only
        /// if the setter is given null.
        /// </summary>
        private IDictionary<string, int> dataTypeFolderMap = new Dictionary<string, int>();
        public IDictionary<string, int> DataTypeFolderMap
        {
            get
            {
                return dataTypeFolderMap;
            }
            set
            {
                dataTypeFolderMap = value;
            }
        }

        public bool IsFromArchOne { get; set; }
        public int TotalCount { get; set; }
        public string TemplateFilePath { get; set; }
        public string ConfigFilePath { get; set; }
        public string ScaleType { get; set; }
        public string ParsedFieldNames { get; set; }
        public bool IsDelAllBeforeSave { get; set; }

        #endregion
    }
}

/*
 * Holds the settings for an export: a flag, config and template file paths, a scale type, and a
 * map from data type name to an integer folder value.
 */
using System.Collections.Generic;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Business
{
    public class MtExportParamDto
    {
        public bool IsToArchOne { get; set; }

        public string ConfigFilePath { get; set; }

        public string TemplateFilePath { get; set; }

        public string ScaleType { get; set; }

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

        /// <summary>
        /// Begins empty, so lookups and additions work before any map is assigned.
        /// </summary>
        private IDictionary<string, int> dataTypeFolderMap = new Dictionary<string, int>();
    }
}

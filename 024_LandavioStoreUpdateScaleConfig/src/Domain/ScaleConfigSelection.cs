/*
 * Holds one selection-type setting for a scale type: its name, the default value from the XML and
 * the list of allowed option values, kept in a list fixed at construction.
 */
using System.Collections.Generic;

namespace Landavio.Store.UpdateScaleConfig.Domain
{
    public class ScaleConfigSelection
    {
        public string ScaleTypeInfo { get; set; }

        public string ConfigName { get; set; }

        private IList<string> options = new List<string>();
        public IList<string> Options
        {
            get
            {
                return options;
            }
        }

        public string DefaultValue { get; set; }
    }
}

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Service;

namespace Landavio.Store.TaskServer.Transmission
{
    /// <summary>
    /// Sends a settings row of a scale type (market, mark-down period, play list period) as scale
    /// settings: each of the Fields (comma separated) of the row becomes a ConfigValue named
    /// "&lt;row type&gt;.&lt;field&gt;" (MarkDown.StartTime). The row's Id is the type id the settings are
    /// matched by, as for ScaleConfig.
    /// </summary>
    public class ScaleConfigRowTransmitter<T> : ScaleConfigTransmitter where T : class
    {
        public IService<T, IDataFilter, string> RowService { get; set; }

        public string Fields { get; set; }

        protected override IList<ScaleConfig> GetDataToSend(TransExec exec, IDataFilter filter)
        {
            return RowService.List(filter, null).SelectMany(row => Fields.Split(',').Select(field => new ScaleConfig
            {
                ScaleTypeInfo = (string)typeof(T).GetProperty("Id").GetValue(row, null),
                ConfigName = typeof(T).Name + "." + field,
                ConfigValue = System.Convert.ToString(typeof(T).GetProperty(field).GetValue(row, null), CultureInfo.InvariantCulture)
            })).ToList();
        }
    }
}

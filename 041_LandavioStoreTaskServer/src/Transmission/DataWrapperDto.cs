/*
 * Carries one converted record of type U with its department number, category path, scale type and
 * the field names to update.
 */
using System.Collections.Generic;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;


namespace Landavio.Store.TaskServer.Transmission
{
    public class DataWrapperDto<U>
    {
        /// <summary>
        /// Empty by default, so UpdateFields is non-null until a caller assigns null.
        /// </summary>
        private List<string> m_UpdateFields = new List<string>();

        public int? DeptNo { get; set; }
        public string CategoryPath { get; set; }
        public U Data { get; set; }
        public string ScaleType { get; set; }

        public List<string> UpdateFields
        {
            get
            {
                return m_UpdateFields;
            }
            set
            {
                m_UpdateFields = value;
            }
        }
    }
}

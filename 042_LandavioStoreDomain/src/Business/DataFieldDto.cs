using System;
using System.Linq;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// DataFieldDto 
    /// </summary>
    public class DataFieldDto : ICloneable
    {
        /// <summary>
        /// Gets or sets the name of the field.
        /// FieldName.
        /// </summary>
        /// <value> FieldName</value>
        public string FieldName { get; set; }

        /// <summary>
        /// CaptionName.
        /// </summary>
        /// <value> CaptionName</value>
        public string CaptionName { get; set; }

        /// <summary>
        /// FieldType.
        /// </summary>
        /// <value> FieldType</value>
        public virtual int FieldType { get; set; }

        /// <summary>
        /// Each value setter also switches FilterType, so the last property assigned decides how
        /// the filter is applied.
        /// </summary>
        private object dataValue;

        /// <summary>
        /// Gets or sets the value of the data.
        /// DataValue.
        /// </summary>
        /// <value> DataValue</value>
        public object DataValue
        {
            get
            {
                return dataValue;
            }
            set
            {
                // Setting DataValue, even to null, marks the field as a single-value filter and
                // overrides an earlier range or list.
                FilterType = FieldsFilterInfo.ByValue;
                dataValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the search method.
        /// SearchMethod.
        /// </summary>
        /// <value> SearchMethod</value>
        public FieldsSearchMode SearchMethod
        {
            get;
            set;
        }

        private object dataValueFrom;
        /// <summary>
        /// Gets or sets the data value from.
        /// DataValueFrom.
        /// </summary>
        /// <value> DataValueFrom</value>
        public object DataValueFrom
        {
            get
            {

                return dataValueFrom;
            }
            set
            {
                // Setting either bound makes this a range filter; the other bound keeps whatever
                // it held, possibly null.
                FilterType = FieldsFilterInfo.ByRange;
                dataValueFrom = value;
            }
        }

        private object dataValueTo;
        /// <summary>
        /// Gets or sets the data value to.
        /// DataValueTo.
        /// </summary>
        /// <value> DataValueTo</value>
        public object DataValueTo
        {
            get
            {
                return dataValueTo;
            }
            set
            {
                FilterType = FieldsFilterInfo.ByRange;
                dataValueTo = value;
            }
        }

        private object[] dataValueList;
        /// <summary>
        /// Gets or sets the data value list.
        /// DataValueList.
        /// </summary>
        /// <value> DataValueList</value>
        public object[] DataValueList
        {
            get
            {

                return dataValueList;
            }
            set
            {
                // The array is stored by reference, so later changes to it by the caller show up
                // here.
                FilterType = FieldsFilterInfo.ByList;
                dataValueList = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the filter.
        /// FilterType.
        /// </summary>
        /// <value> FilterType</value>
        public FieldsFilterInfo FilterType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the operator.
        /// Operator.
        /// </summary>
        /// <value> Operator</value>
        public OperatorCharacter? Operator
        {
            get;
            set;
        }
        #region ICloneable 成员

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns> <see cref="System.Object"/></returns>
        public object Clone()
        {
            // Shallow copy: DataValueList and object values are shared with the original, so
            // editing the array in a clone affects both.
            return this.MemberwiseClone();
        }

        #endregion
    }
}

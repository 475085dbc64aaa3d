/*
 * Describes one field of an import template. It holds the caption, target field name and type,
 * validation and control data, and mandatory, enabled and backup flags. It also holds the field's
 * order and links to DataFields and ImportTransType; ToString shows CaptionName.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class ImportTemplateField
    {
        #region property
        public virtual string Id { get; set; }
        public virtual string FieldCaption { get; set; }
        public virtual string FieldName { get; set; }
        public virtual string FieldBelongs { get; set; }
        public virtual string FieldType { get; set; }
        public virtual string ResultIfEmpty { get; set; }
        public virtual short IsMandatory { get; set; }
        public virtual string DefaultValidationInfo { get; set; }
        public virtual string ControlInfo { get; set; }
        public virtual string RealFieldInfo { get; set; }
        public virtual short IsEnabled { get; set; }
        public virtual short IsDataBackup { get; set; }
        public virtual int FieldOrder { get; set; }
        public virtual DataFields DataFields { get; set; }
        public virtual ImportTransType Type { get; set; }
        /// <summary>
        /// Rule, FieldRegular, FieldDefault and CaptionName are not virtual, unlike the properties
        /// above, so a subclass cannot override them.
        /// </summary>
        public string Rule { get; set; }
        public string FieldRegular { get; set; }
        public string FieldDefault { get; set; }
        public string CaptionName { get; set; }
        #endregion
        /// <summary>
        /// Returns null when CaptionName is unset.
        /// </summary>
        public override string ToString() { return CaptionName; }
    }
}

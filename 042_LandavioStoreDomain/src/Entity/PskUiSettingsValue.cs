using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// PskUiSettingsValue object for NHibernate mapped table 'store_psk_ui_settings_value'.
    /// </summary>
    [Serializable]
    public class PskUiSettingsValue : ICloneable
    {
        #region Members
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        public virtual string Id { get; set; }
        /// <summary>
        /// Gets or sets the Menu.
        /// </summary>
        /// <value>The Menu.</value>
        public virtual PskUiSettingsMenu Menu { get; set; }
        /// <summary>
        /// Gets or sets the Keyboard.
        /// </summary>
        /// <value>The Keyboard.</value>
        public virtual PskKeyboard Keyboard { get; set; }
        /// <summary>
        /// Gets or sets the ConfigValue.
        /// </summary>
        /// <value>The ConfigValue.</value>
        public virtual string ConfigValue { get; set; }
        /// <summary>
        /// Gets or sets the FuncKeyOrder.
        /// </summary>
        /// <value>The FuncKeyOrder.</value>
        public virtual int? FuncKeyOrder { get; set; }
        #endregion

        /// <summary>
        /// A shallow copy: Menu and Keyboard are shared with the original, not duplicated.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}

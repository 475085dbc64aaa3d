// Stand-in for DevExpress (DevExpress.XtraEditors.Mask): not the real library.
using System;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>An editor's input mask. A RegEx mask is checked on each edit: text it can never match is refused.</summary>
    public class MaskProperties
    {
        private MaskType maskType = MaskType.None;
        private string editMask = string.Empty;
        internal event EventHandler Changed;

        public MaskType MaskType { get { return maskType; } set { maskType = value; OnChanged(); } }
        public string EditMask { get { return editMask; } set { editMask = value ?? string.Empty; OnChanged(); } }
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>Whether the whole text matches a RegEx mask (other masks accept any text).</summary>
        internal bool IsComplete(string text)
        {
            if (maskType != MaskType.RegEx || string.IsNullOrEmpty(editMask) || string.IsNullOrEmpty(text)) return true;
            try
            {
                return Regex.IsMatch(text, "^(?:" + editMask + ")$");
            }
            catch (ArgumentException)
            {
                return true;
            }
        }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}

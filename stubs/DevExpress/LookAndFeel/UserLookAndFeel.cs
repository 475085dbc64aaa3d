// Stand-in for DevExpress (DevExpress.LookAndFeel): not the real library. Skins and styles are kept as settings;
// the controls draw with WinForms' own look.
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel()
        {
            Style = LookAndFeelStyle.Skin;
            UseDefaultLookAndFeel = true;
        }

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }

        public void SetSkinStyle(string skinName)
        {
            Style = LookAndFeelStyle.Skin;
            UseDefaultLookAndFeel = false;
        }
    }
}

// Stand-in for DevExpress (DevExpress.XtraNavBar), built on System.Windows.Forms.Panel: not the real library.
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }

    public enum NavBarStringId { NavPaneMenuAddRemoveButtons, NavPaneMenuShowFewerButtons, NavPaneMenuShowMoreButtons, NavPaneChevronHint }

    public class NavBarControl : Panel
    {
        public NavBarViewKind PaintStyleKind { get; set; }
    }

    /// <summary>Texts the navigation bar shows; a subclass set as Active replaces them.</summary>
    public class NavBarLocalizer
    {
        private static NavBarLocalizer active = new NavBarLocalizer();

        public static NavBarLocalizer Active
        {
            get { return active; }
            set { active = value ?? new NavBarLocalizer(); }
        }

        public virtual string GetLocalizedString(NavBarStringId id)
        {
            switch (id)
            {
                case NavBarStringId.NavPaneMenuAddRemoveButtons: return "&Add or Remove Buttons";
                case NavBarStringId.NavPaneMenuShowFewerButtons: return "Show &Fewer Buttons";
                case NavBarStringId.NavPaneMenuShowMoreButtons: return "Show &More Buttons";
                default: return "Configure buttons";
            }
        }
    }
}

// Stand-in for DevExpress (DevExpress.Skins, DevExpress.UserSkins): not the real library. There are no skins to
// load or register: controls draw with WinForms' own look.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}

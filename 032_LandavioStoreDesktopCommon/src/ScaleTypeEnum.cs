/*
 * Enumerates scale type names numbered from zero in listed order, so a8442 is 0 and bComS is 14.
 */
namespace Landavio.Store.Desktop.Common
{
    public enum ScaleTypeEnum
    {
        a8442,
        bCom,
        bDrive,
        bHigh,
        bMobile,
        bPlus,
        bPro,
        bTwin,
        i15,
        RL00,
        Skipper5000,
        Skipper7000,
        Rider5000,
        Rider8000,
        bComS
    }
}

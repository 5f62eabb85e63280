/*
 * ksMode values run 0 to 6 by default, while ksMenu starts at 1, so a zeroed ksMenu matches no
 * member.
 */
namespace Klappscheibe
{
    public enum ksMode
    {
        STANDBY,
        BOOTSEQ,
        TEST,
        MENU,
        STARTING,
        SHOOTING,
        DUELL
    }

    public enum ksMenu
    {
        m10s = 1,
        m8s = 2,
        m6s = 3,
        m4s = 4,
        m30s = 5,
        mDuell = 6,
        mUnbegrenzt = 7
    }
}

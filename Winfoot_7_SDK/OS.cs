/*
 * Lists the operating systems that strategies declare they support. The aliases at the end share
 * values with earlier members.
 */
namespace Winfoot_7_SDK
{
    /// <summary>
    /// OS。同じWindowsを指す名前は同じ値になる。
    /// </summary>
    public enum OS
    {
        WindowsXP,
        WindowsXP_64bit,
        WindowsVista,
        WindowsVista_64bit,
        WINDOWS7_X86,
        WINDOWS7_X64,
        WINDOWS8_X86,
        WINDOWS8_X64,
        WINDOWS2008r2,
        WINDOWS2012,
        WindowsNT,
        Winfoot2510,
        Winfoot2511,
        Winfoot2512,
        Winfoot2513,
        /// <summary>
        /// Windows7 equals WINDOWS7_X86 (4), so a list holding Windows7 matches what GetOS returns
        /// for 32-bit Windows 7.
        /// </summary>
        Windows7 = WINDOWS7_X86,
        Windows7_64bit = WINDOWS7_X64,
        Windows8 = WINDOWS8_X86,
    }
}

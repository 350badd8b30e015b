/*
 * Declares two Win32 imports: OutputDebugString, which MyFtDebug uses for debugger output, and
 * ClientToScreen for converting client coordinates to screen coordinates.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
namespace Rational.Test.Ft.Domain.PBWin32
{
    internal class NativeMethods
    {
        [DllImport("kernel32.dll")]
        public static extern void OutputDebugString(string lpOutputString);

        [DllImport("user32.dll")]
        public static extern bool ClientToScreen(IntPtr hWnd, ref Point lpPoint);

    }
}

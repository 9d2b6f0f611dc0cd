/*
 * Exposes the Win32 DestroyIcon call for releasing native icon handles.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.SmartMethods
{
    public class User32
    {
        [DllImport("User32.dll")]
        public static extern int DestroyIcon(IntPtr hIcon);
    }
}

/*
 * Declares the Win32 functions the app calls for the user's default locale ID and for screen
 * device-context information.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixtelin.GamerAIOUI.Utilities
{
    internal class RzInterop
    {  
        // Get User's Language code
        [DllImport("kernel32.dll")]
        public static extern int GetUserDefaultLCID();

        // Get dpi information
        [DllImport("gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        /// <summary>
        /// A device context obtained with GetDC must be given back with ReleaseDC once reading from
        /// it is done.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);    
    }
}

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LanleBex
{
    public class UIUtils
    {
        private const int WM_SETREDRAW = 0x000B;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Turns on the protected DoubleBuffered of a control (e.g. a ListView), against flicker.
        /// </summary>
        public static void SetDoubleBuffered(Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, true, null);
        }

        /// <summary>
        /// True while the Visual Studio designer hosts the code.
        /// </summary>
        public static bool IsInDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime || Process.GetCurrentProcess().ProcessName == "devenv";
        }

        /// <summary>
        /// The splitter distance that gives the first panel percent of the width, e.g. 50 of 933 gives 466.
        /// </summary>
        public static int CalcSplitterDistance(int width, int percent)
        {
            return width * percent / 100;
        }

        /// <summary>
        /// Stops a control from painting until ResumeDrawing (Windows only; elsewhere it goes on painting).
        /// </summary>
        public static void SuspendDrawing(Control control)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SendMessage(control.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
            }
        }

        public static void ResumeDrawing(Control control)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SendMessage(control.Handle, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            }
            control.Refresh();
        }
    }
}

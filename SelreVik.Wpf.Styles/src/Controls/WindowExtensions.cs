/*
 * Removes a WPF window's minimize and maximize buttons by reading its Win32 style through the
 * window's handle, clearing two style bits, and writing the style back.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace SelreVik.Wpf.Styles.Controls
{
    public static class WindowExtensions
    {
        private const int GWL_STYLE = -16;
        private const int WS_MAXIMIZEBOX = 0x10000;
        private const int WS_MINIMIZEBOX = 0x20000;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int index);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int index, int value);

        /// <summary>Clears the minimize and maximize boxes from the window's style.</summary>
        public static void HideMinimizeAndMaximizeButtons(this Window window)
        {
            var handle = new WindowInteropHelper(window).Handle;
            // The current style is read first so every other bit stays as it was, and only the two
            // box flags are masked off.
            SetWindowLong(handle, GWL_STYLE, GetWindowLong(handle, GWL_STYLE) & ~WS_MAXIMIZEBOX & ~WS_MINIMIZEBOX);
        }
    }
}

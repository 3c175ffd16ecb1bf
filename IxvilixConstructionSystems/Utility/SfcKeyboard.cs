/*
 * Reports which of Shift and Ctrl are held down. On Windows it uses Control.ModifierKeys.
 * Elsewhere it opens an X display through libX11, reads the pointer's modifier mask on the root
 * window, and closes the display again. If the display cannot be opened, it falls back to
 * Control.ModifierKeys.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// キーボードの状態
    /// </summary>
    public static class SfcKeyboard
    {
        /// <summary>
        /// 押されている修飾キー (Shift, Ctrl)。
        /// Mono (X11) の Control.ModifierKeys はアプリケーションが受け取ったキー入力から作られ、起動時に押されたままのキーは
        /// 見えないため、Windows 以外では X サーバーに問い合わせます。
        /// </summary>
        public static Keys ModifierKeys
        {
            get
            {
                // On Windows the display is left as IntPtr.Zero on purpose, so the single check
                // below sends both Windows and an unreachable X server to Control.ModifierKeys.
                IntPtr display = Environment.OSVersion.Platform == PlatformID.Win32NT ? IntPtr.Zero : XOpenDisplay(IntPtr.Zero);
                if (display == IntPtr.Zero)
                {
                    return Control.ModifierKeys;
                }
                try
                {
                    IntPtr root, child;
                    int rootX, rootY, x, y;
                    uint mask;
                    // Only the mask is used; the root, child and coordinate outputs are required
                    // by the signature but ignored.
                    XQueryPointer(display, XDefaultRootWindow(display), out root, out child, out rootX, out rootY, out x, out y, out mask);
                    // ShiftMask = 1, ControlMask = 4
                    return ((mask & 1) != 0 ? Keys.Shift : Keys.None) | ((mask & 4) != 0 ? Keys.Control : Keys.None);
                }
                finally
                {
                    // Runs even when the query throws, so each read of the property opens and
                    // closes its own connection.
                    XCloseDisplay(display);
                }
            }
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libX11.so.6")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);

        [DllImport("libX11.so.6")]
        private static extern bool XQueryPointer(IntPtr display, IntPtr window, out IntPtr root, out IntPtr child,
            out int rootX, out int rootY, out int x, out int y, out uint mask);
    }
}

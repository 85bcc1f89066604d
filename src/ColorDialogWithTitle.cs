/*
 * Gives the Windows colour dialog a caller-chosen caption. The overridden hook procedure watches
 * the dialog's messages. When one specific message arrives for a real window, it sends that window
 * a WM_SETTEXT carrying Title, then lets the base hook carry on.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CoatOfArmsCore
{
    public class ColorDialogWithTitle : ColorDialog
    {
        // ----------------------------------------------------------------------------
        // Constants for Windows API calls

        private const int WM_USER = 0x400;
        /// <summary>
        /// WM_SETTEXT replaces a window's caption text, and WM_USER is the base from which HookProc
        /// counts the message it watches for.
        /// </summary>
        private const int WM_SETTEXT = 0xC;

        // ----------------------------------------------------------------------------
        // Declarations for Windows API calls

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, int wParam,
                                                 string lParam);

        // ----------------------------------------------------------------------------
        public string Title {
            get; set;
        }

        // ----------------------------------------------------------------------------
        // Hook procedure that will set the title of the Color dialog.
        // ----------------------------------------------------------------------------
        protected override IntPtr HookProc (IntPtr hWnd, int msgNum, IntPtr wParam,
                                             IntPtr lParam) {

            // ----------------------------------------------------------------
            // Send title for dialog after initialization
            if ((msgNum == WM_USER + 114) && (hWnd != IntPtr.Zero)) {
                // The caption is only written when this message arrives, so Title must be set
                // before ShowDialog for it to appear.
                SendMessage(hWnd, WM_SETTEXT, 0, Title);
            }

            // Every message is passed on, handled or not, so the base hook still sees all of them.
            return base.HookProc(hWnd, msgNum, wParam, lParam);
        }
    }
}

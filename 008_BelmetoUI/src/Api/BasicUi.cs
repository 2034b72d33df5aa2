/*
 * Shows plain Win32 message boxes with no owner window and a zero style, and falls back to fixed
 * texts when the exception or caption is null.
 */
using System;

namespace Belmeto.UI.Api
{
    public static class BasicUi 
    {
        public static void ShowMessage(string message, string caption)
        {
            User32.MessageBox(IntPtr.Zero, message, caption, 0);
        }

        public static void ShowSimpleException(Exception ex, string caption)
        {
            ShowMessage(string.Format("{0}", ex?.Message ?? "Exception is Null!"), caption ?? "Exception");
        }
    }
}

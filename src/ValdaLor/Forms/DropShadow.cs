using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// Gives a borderless form the system's drop shadow through the desktop window manager. Where
    /// there is none (before Vista, or under Mono) the call throws, and the caller goes on without
    /// a shadow.
    /// </summary>
    public class DropShadow
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct Margins
        {
            public int Left, Right, Top, Bottom;
        }

        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attribute, ref int value, int size);

        [DllImport("dwmapi.dll")]
        private static extern int DwmExtendFrameIntoClientArea(IntPtr hwnd, ref Margins margins);

        public void ApplyShadows(Form form)
        {
            // DWMWA_NCRENDERING_POLICY = DWMNCRP_ENABLED, then a one-pixel frame to cast it.
            int policy = 2;
            DwmSetWindowAttribute(form.Handle, 2, ref policy, sizeof(int));
            Margins margins = new Margins { Left = 1, Right = 1, Top = 1, Bottom = 1 };
            DwmExtendFrameIntoClientArea(form.Handle, ref margins);
        }
    }
}

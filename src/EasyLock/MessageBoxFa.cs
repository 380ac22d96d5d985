/*
 * Maps the program's button and icon enums to the Windows Forms ones by member name, so each value
 * must have a namesake there or Enum.Parse throws. It shows a right-aligned, right-to-left box,
 * and casts the result back by number, not by name.
 */
using System;
using System.Windows.Forms;

namespace EasyLock
{
    /// <summary>A right-to-left message box with the program's own button, icon and result enums.</summary>
    public static class MessageBoxFa
    {
        public static MBFDialogResult Show(string text, string caption, MessageBoxFaButtons buttons, MessageBoxFaIcon icon)
        {
            DialogResult result = MessageBox.Show(text, caption,
                (MessageBoxButtons)Enum.Parse(typeof(MessageBoxButtons), buttons.ToString()),
                (MessageBoxIcon)Enum.Parse(typeof(MessageBoxIcon), icon.ToString()),
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            return (MBFDialogResult)result;
        }
    }
}

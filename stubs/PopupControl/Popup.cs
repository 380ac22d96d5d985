// Stand-in for the PopupControl library (not served by any registry here): a drop-down window
// that hosts one control, with only the members that src/ uses. Plain Windows Forms, no P/Invoke.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PopupControl
{
    [Flags]
    public enum PopupAnimations { None = 0, Blend = 1 }

    public class Popup : ToolStripDropDown
    {
        private readonly Control content;

        public Popup(Control content)
        {
            this.content = content;
            ToolStripControlHost host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Padding = Margin = Padding.Empty;
            host.Size = content.Size;
            Items.Add(host);
        }

        public bool FocusOnOpen { get; set; }
        public PopupAnimations ShowingAnimation { get; set; }
        public PopupAnimations HidingAnimation { get; set; }


        /// <summary>Opens under the given control.</summary>
        public void Show(Control control)
        {
            Show(control, new Point(0, control.Height));
            if (FocusOnOpen)
            {
                content.Focus();
            }
        }
    }
}

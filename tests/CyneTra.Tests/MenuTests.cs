/*
 * Covers FormMain's menu side: the documents placed beside the test binary, the buy label that
 * opens EasyLock's ActivationForm, the expiry countdown in the status strip, and the side panel
 * with its overlay, hover colours, question tooltip and about box. Program.ESLock and
 * Program.connection are static state shared by all tests, so the expiry test saves ExpiryDate and
 * restores it in finally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CyneTra.Tests
{
    public class MenuTests
    {
        [Fact]
        public void TheDocumentsTheMenuOpensShipBesideTheProgram()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Only the leading %PDF marker is checked, with the file read as text.
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(dir, "Docs", "Laws", "مجموعهٔ قوانین و تصاویب مجامع تشخیص مصلحت نظام.pdf")));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(dir, "Docs", "Help", "راهنمای نرم افزار.pdf")));
            Assert.Contains("<html", File.ReadAllText(Path.Combine(dir, "Law.html")));
        }

        [Fact]
        public void BuyOpensTheExtensionDialogWhichRefusesAnyCode()
        {
            using (FormMain form = new FormMain())
            {
                // Cancel closes the activation dialog; the record starts with its form type and
                // caption.
                var opened = Ui.Answer(() => Ui.Click(form, "lblBuy_Click"), DialogResult.Cancel);
                Assert.Single(opened);
                Assert.StartsWith("ActivationForm|تمدید اعتبار نرم افزار", opened[0]);
            }
            using (var dialog = new EasyLock.ActivationForm(EasyLock.ActivationType.Extension, Program.ESLock, Program.connection, Program.ESLock.ProgramName))
            {
                // Three codes of different shapes: empty, 64 letters, and a base64 string of 48
                // bytes.
                foreach (string code in new[] { "", new string('A', 64), Convert.ToBase64String(new byte[48]) })
                {
                    Ui.Get<TextBox>(dialog, "txtCode").Text = code;
                    var seen = Ui.Answer(() => Ui.Click(dialog, "btnOk_Click"));
                    Assert.Single(seen);
                    Assert.Contains("کد وارد شده معتبر نیست.", seen[0]);
                    // DialogResult stays None after a refused code, so the dialog would stay open.
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                }
            }
        }

        [Fact]
        public void TheStatusStripCountsDownOnlyTheLastDaysOfALicence()
        {
            DateTime expiry = Program.ESLock.ExpiryDate;
            try
            {
                // An expiry 10.5 days ahead shows 10 between the prefix and the suffix.
                Program.ESLock.ExpiryDate = DateTime.Now.AddDays(10.5);
                using (FormMain form = new FormMain())
                {
                    Assert.Equal(FarsiUnmanaged.ExpireDaysPrefix + "10" + FarsiUnmanaged.ExpireDaysSuffix, Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLblExp").Text);
                }
                // At 40.5 days the suffix is absent, so the countdown only appears below some
                // number of days between 10 and 40.
                Program.ESLock.ExpiryDate = DateTime.Now.AddDays(40.5);
                using (FormMain form = new FormMain())
                {
                    Assert.DoesNotContain(FarsiUnmanaged.ExpireDaysSuffix, Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLblExp").Text);
                }
            }
            finally
            {
                Program.ESLock.ExpiryDate = expiry;
            }
        }
    
        [Fact]
        public void TheSideMenuSlidesAndItsItemsOpenTheirScreens()
        {
            using (FormMain form = new FormMain())
            {
                // Shown for the same reason as in FormMainTests: an unshown form reports every
                // child invisible.
                form.Show();
                Panel panel = Ui.Get<Panel>(form, "panelMore");
                Control overlay = Ui.Get<Control>(form, "TransControl");
                // Clicking the menu picture opens the panel at width 200 and shows the overlay;
                // clicking the overlay hides both.
                Ui.Click(form, "picMenu_Click");
                Assert.True(panel.Visible);
                Assert.Equal(200, panel.Width);
                Assert.True(overlay.Visible);
                Ui.Click(form, "TransControl_Click");
                Assert.False(panel.Visible);
                Assert.False(overlay.Visible);

                Label lblHelp = Ui.Get<Label>(form, "lblHelp");
                // Entering a menu label paints its picture in the label's back colour.
                Ui.Call(form, "tool_MouseEnter", lblHelp, EventArgs.Empty);
                Assert.Equal(lblHelp.BackColor, Ui.Get<PictureBox>(form, "picHelp").BackColor);

                PictureBox picQ1 = Ui.Get<PictureBox>(form, "picQ1");
                // picQ1 is made visible first; the hover handler then fills QuesTooltip's
                // description label.
                picQ1.Visible = true;
                Ui.Call(form, "picQ_MouseHover", picQ1, EventArgs.Empty);
                Assert.StartsWith("گفته می شود", Ui.Get<TooltipQues>(form, "QuesTooltip").lblDesc.Text);
                Ui.Call(form, "picQ_MouseLeave", picQ1, EventArgs.Empty);

                // The about box is a FormValdaLor whose texts include Program.version.
                var about = Ui.Answer(() => Ui.Click(form, "picAbout_Click"));
                Assert.Single(about);
                Assert.StartsWith("FormValdaLor|", about[0]);
                Assert.Contains(Program.version, about[0]);
            }
        }
    }
}

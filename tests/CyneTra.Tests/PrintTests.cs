/*
 * Computes the wife-and-son case from FormMainTests, clicks print and, while FormPrint is open,
 * reads its private tableHtml and textHtml strings and selects the table radio. Both reports must
 * carry today's Shamsi date in Persian digits and a center tag. The table report holds each value
 * in a light blue cell and ends with a totals row, while the text report pads names with
 * non-breaking spaces.
 */
using System.Windows.Forms;
using Xunit;

namespace CyneTra.Tests
{
    public class PrintTests
    {
        [Fact]
        public void PrintShowsBothReportsOfTheResult()
        {
            // FormPrint makes Internet Explorer's page setup key when the profile has none yet.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Internet Explorer\PageSetup", false);
            using (FormMain form = new FormMain())
            {
                Ui.Get<TextBox>(form, "txtArse").Text = "800";
                Ui.Get<ComboBox>(form, "cmbZoje").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "cmbPesar").SelectedIndex = 1;
                Ui.Click(form, "btnNext1_Click");

                string table = null, text = null;
                // The inspect callback runs on the timer tick while FormPrint is modal, so its
                // private fields are read before the form is closed with OK.
                var seen = Ui.Answer(() => Ui.Click(form, "btnPrint_Click"), dialog =>
                {
                    table = Ui.Get<string>(dialog, "tableHtml");
                    text = Ui.Get<string>(dialog, "textHtml");
                    // Under Mono the WebBrowser renders nothing and gives no DocumentText back.
                    Ui.Get<RadioButton>(dialog, "radioTable").Checked = true;
                });

                Assert.Single(seen);
                Assert.StartsWith("FormPrint|", seen[0]);
                // The expected date is built for today with the same Farsi helpers that the
                // reports use.
                string date = Code.Farsi.EnToFa(Code.Farsi.GetShortShamsiDate(System.DateTime.Today));
                foreach (string report in new[] { table, text })
                {
                    Assert.Contains(date, report);
                    Assert.Contains("<center>", report);
                }
                Assert.Contains("<td bgcolor=\"#E3F2FD\">زوجه</td><td bgcolor=\"#E3F2FD\">۱</td><td bgcolor=\"#E3F2FD\">۱۰۰</td><td bgcolor=\"#E3F2FD\">۱</td><td bgcolor=\"#E3F2FD\">۱۲.۵</td>", table);
                Assert.Contains("<td bgcolor=\"#E3F2FD\">پسر</td><td bgcolor=\"#E3F2FD\">۱</td><td bgcolor=\"#E3F2FD\">۷۰۰</td><td bgcolor=\"#E3F2FD\">۷</td><td bgcolor=\"#E3F2FD\">۸۷.۵</td>", table);
                // Totals row: count 2, money 800 and shares 8, followed by the total label.
                Assert.Contains(">۲</td><td bgcolor=\"#E3F2FD\">۸۰۰</td><td bgcolor=\"#E3F2FD\">۸</td><td bgcolor=\"#E3F2FD\">جمع کل:</td>", table);
                // The text report lists each heir in several tables: with shares and the total of
                // 8, with percent, and with money.
                Assert.Contains("<td>پسر&nbsp;&nbsp;&nbsp;&nbsp;</td><td>۷&nbsp;&nbsp;&nbsp;&nbsp;</td><td>۸</td>", text);
                Assert.Contains("<td>زوجه&nbsp;&nbsp;&nbsp;&nbsp;</td><td>۱۲.۵</td>", text);
                Assert.Contains("<td>پسر&nbsp;&nbsp;&nbsp;&nbsp;</td><td>۷۰۰</td>", text);
                // The table report also names Program.versionName.
                Assert.Contains(Program.versionName, table);
            }
        }
    }
}

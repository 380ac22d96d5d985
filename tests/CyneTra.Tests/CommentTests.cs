/*
 * Drives CommentForm through its send handler. Send fills the private comment box, invokes
 * btnSend_Click by reflection and returns the text of each modal dialog that opened. The first
 * test starts a Python script from stubs/servers on port 8731, passing it a temp file, then reads
 * that file to check the JSON fields sent. The second sends a blank comment and then a comment
 * with no server running, and expects one message each.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CyneTra.Tests
{
    public class CommentTests
    {
        static System.Collections.Generic.List<string> Send(string comment)
        {
            using (CommentForm form = new CommentForm())
            {
                Ui.Get<TextBox>(form, "txtComment").Text = comment;
                return Ui.Answer(() => Ui.Click(form, "btnSend_Click"));
            }
        }

        [Fact]
        public void ACommentReachesTheServiceAndIsReportedSent()
        {
            string record = Path.GetTempFileName();
            // The script is given the port and the record path as arguments; the record file is
            // read back after the send to see the body and product name that arrived.
            using (new Server(8731, "\"" + Path.Combine(Server.Stubs, "comment_service.py") + "\" 8731 \"" + record + "\""))
            {
                var seen = Send("نرم افزار خوبی است");

                Assert.Single(seen);
                Assert.Contains("نظر شما ارسال شد", seen[0]);
                string line = File.ReadAllText(record);
                Assert.Contains("\"commentBody\": \"نرم افزار خوبی است\"", line);
                Assert.Contains("\"productID\": \"" + Program.ESLock.ProgramName + "\"", line);
            }
        }

        [Fact]
        public void AnEmptyCommentOrAServiceDownIsReportedWithoutSending()
        {
            // Two spaces count as an empty comment: the empty-text message is shown and no send is
            // attempted.
            var empty = Send("  ");
            Assert.Single(empty);
            Assert.Contains("متن نظر خالی است.", empty[0]);

            // No server is started here, so the send fails and the error message is the only
            // dialog.
            var down = Send("سلام");
            Assert.Single(down);
            Assert.Contains("ارسال نظر با خطا مواجه شد.", down[0]);
        }
    }
}

/*
 * Runs UpdateForm against Python's http.server on port 8732, serving a temp folder that Serve
 * fills with update/version.xml and an installer file of the given size. Check shows the form,
 * starts CheckForUpdates and pumps messages until btnCheck is enabled again, while Ui.Answer
 * records and answers each dialog. The three cases cover a newer version that is downloaded and
 * then not installed, the current version, and no server at all.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CyneTra.Tests
{
    public class UpdateTests
    {
        static string Serve(string version, int installerSize)
        {
            // A fresh random folder for each call keeps one test's served files apart from
            // another's.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "update"));
            File.WriteAllBytes(Path.Combine(dir, "update", "Setup.sh"), new byte[installerSize]);
            // The size element carries installerSize, which the form later takes as the progress
            // bar's maximum.
            File.WriteAllText(Path.Combine(dir, "update", "version.xml"), "<update><version>" + version + "</version><installer>Setup.sh</installer><size>" + installerSize + "</size><date>2026-12-01</date></update>");
            return dir;
        }

        static System.Collections.Generic.List<string> Check(UpdateForm form, params DialogResult[] answers)
        {
            return Ui.Answer(() =>
            {
                form.Show();
                form.CheckForUpdates();
                // btnCheck becoming enabled again is taken as the end of the check; Pump gives up
                // after 30 seconds.
                Server.Pump(() => form.btnCheck.Enabled);
            }, answers);
        }

        [Fact]
        public void ANewerVersionIsDownloadedAndOffered()
        {
            using (new Server(8732, "-m http.server 8732 --bind 127.0.0.1 --directory " + Serve("99.0.0.0", 20000)))
            using (UpdateForm form = new UpdateForm(false))
            {
                Assert.True(CheckForUpdate.CheckNewVersion(Assembly.GetAssembly(typeof(UpdateForm)).GetName().Version));
                var seen = Check(form, DialogResult.Yes, DialogResult.No);

                Assert.Equal(2, seen.Count);
                Assert.Contains("99.0.0.0", seen[0]);
                Assert.Contains("فایل نصب اجرا شود؟", seen[1]);
                ProgressBar progress = Ui.Get<ProgressBar>(form, "progressUpdate");
                Assert.Equal(20000, progress.Maximum);
                // Value equal to Maximum shows the bar reached all 20000 bytes.
                Assert.Equal(progress.Maximum, progress.Value);
                Assert.Equal("نصب لغو شد.", form.lblInfo.Text);
            }
        }

        [Fact]
        public void TheSameVersionIsReportedAsTheLatest()
        {
            string current = Assembly.GetAssembly(typeof(UpdateForm)).GetName().Version.ToString();
            using (new Server(8732, "-m http.server 8732 --bind 127.0.0.1 --directory " + Serve(current, 100)))
            using (UpdateForm form = new UpdateForm(false))
            {
                // The same version is not newer, so a single dialog appears and the label reports
                // the latest version.
                Assert.False(CheckForUpdate.CheckNewVersion(Assembly.GetAssembly(typeof(UpdateForm)).GetName().Version));
                var seen = Check(form);

                Assert.Single(seen);
                Assert.Equal("آخرین نسخه برنامه موجود است.", form.lblInfo.Text);
            }
        }

        [Fact]
        public void AnUnreachableServerIsReportedAsAnError()
        {
            using (UpdateForm form = new UpdateForm(false))
            {
                // With no server on 8732 even version 0.0 is reported as not outdated, and the
                // form shows the update error.
                Assert.False(CheckForUpdate.CheckNewVersion(new System.Version(0, 0)));
                var seen = Check(form);

                Assert.Single(seen);
                Assert.Equal("بروزرسانی با خطا مواجه شد", form.lblInfo.Text);
            }
        }
    }
}

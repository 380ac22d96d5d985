/*
 * Checks the update address for a newer version and, if the form asks, downloads the installer.
 * OnCheckForUpdate starts Run on a background thread. Run reads the version description with a
 * 15-second timeout, passes it to UpdateForm.OnCheckForUpdateFinished through Invoke and waits for
 * its true-or-false answer. It then streams the installer into the temp folder in 8192-byte
 * blocks, calling OnDownloadingInstallerFile after each one, and finally posts
 * OnDownloadInstallerFinished. The stop flag, set by StopThread on the UI thread, is checked
 * before each callback and each block. CheckNewVersion is a separate, blocking check with a
 * 3-second timeout.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;

namespace CyneTra
{
    /// <summary>
    /// Reads the description of the latest version (an XML document at Settings.UpdateUrl with
    /// version, installer, size, date and home) and, when UpdateForm asks for it, downloads the
    /// installer to a temporary file. The work runs on a background thread; UpdateForm is called
    /// back on its own thread.
    /// </summary>
    public class CheckForUpdate
    {
        /// <summary>
        /// ReadBlock fills the whole buffer before it returns, so each progress callback stands for
        /// this many bytes, except the last, which may be shorter.
        /// </summary>
        private const int BlockSize = 8192;

        private readonly UpdateForm form;
        /// <summary>
        /// volatile so that a write from the UI thread is seen by the worker without a lock.
        /// </summary>
        private volatile bool stop;
        private Thread thread;

        public CheckForUpdate(UpdateForm form)
        {
            this.form = form;
        }

        /// <summary>Starts the check and returns at once.</summary>
        public void OnCheckForUpdate()
        {
            stop = false;
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        /// <summary>Tells the worker to stop; it calls the form no more. Does not wait for it.</summary>
        public void StopThread()
        {
            stop = true;
        }

        /// <summary>True when the version described at the update address is newer than current.</summary>
        public static bool CheckNewVersion(Version current)
        {
            try
            {
                DownloadedVersionInfo info = ReadVersionInfo(3000);
                // Versions compare field by field, so 1.2.10 against 1.2.9 is newer (10 > 9). A
                // failed read gives false rather than an error, because ReadVersionInfo sets error
                // instead of throwing.
                return !info.error && info.latestVersion.CompareTo(current) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Any failure sets error and keeps whatever fields were read before it. Failures include
        /// the network, the XML, a missing version, installer or size element (root[...] is then
        /// null) and a bad number. date and home are optional and default to DateTime.MinValue and
        /// "".
        /// </summary>
        private static DownloadedVersionInfo ReadVersionInfo(int timeout)
        {
            DownloadedVersionInfo info = new DownloadedVersionInfo { installerUrl = "", homeUrl = "" };
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.UpdateUrl);
                request.Timeout = request.ReadWriteTimeout = timeout;
                XmlDocument doc = new XmlDocument();
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    doc.Load(stream);
                }
                XmlElement root = doc.DocumentElement;
                info.latestVersion = new Version(root["version"].InnerText.Trim());
                info.installerUrl = new Uri(request.RequestUri, root["installer"].InnerText.Trim()).AbsoluteUri;
                info.size = int.Parse(root["size"].InnerText.Trim());
                info.date = root["date"] == null ? DateTime.MinValue : DateTime.Parse(root["date"].InnerText.Trim(), System.Globalization.CultureInfo.InvariantCulture);
                info.homeUrl = root["home"] == null ? "" : root["home"].InnerText.Trim();
            }
            catch (Exception)
            {
                info.error = true;
            }
            return info;
        }

        private void Run()
        {
            DownloadedVersionInfo versionInfo = ReadVersionInfo(15000);
            bool download;
            try
            {
                if (stop)
                {
                    return;
                }
                // Invoke runs the handler on the form's thread and blocks until it returns the
                // download decision. If the form is closed or has no handle, Invoke throws and the
                // worker just ends.
                download = (bool)form.Invoke(new DelegateCheckForUpdateFinished(form.OnCheckForUpdateFinished), versionInfo);
            }
            catch (Exception)
            {
                return;
            }
            if (!download || stop)
            {
                return;
            }

            DownloadInstallerInfo result = new DownloadInstallerInfo();
            try
            {
                // The file keeps the name from the installer address, and File.Create overwrites a
                // file of that name already in the temp folder.
                result.path = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(versionInfo.installerUrl).LocalPath));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(versionInfo.installerUrl);
                request.Timeout = request.ReadWriteTimeout = 15000;
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (FileStream file = File.Create(result.path))
                {
                    byte[] buffer = new byte[BlockSize];
                    int read;
                    // Because stop is checked before each block, a stop ends the download after at
                    // most one more block and leaves the partial file in place.
                    while (!stop && (read = ReadBlock(stream, buffer)) > 0)
                    {
                        file.Write(buffer, 0, read);
                        // This is a synchronous call, so the download waits for each progress
                        // update. If the form has closed, the exception ends up in result.error.
                        form.Invoke(new DelegateDownloadingInstallerFile(form.OnDownloadingInstallerFile));
                    }
                }
            }
            catch (Exception)
            {
                result.error = true;
            }
            // After a stop the form gets no finished call, even when the download had failed.
            if (stop)
            {
                return;
            }
            try
            {
                // BeginInvoke posts the result without waiting, so the thread can end at once.
                form.BeginInvoke(new DelegateDownloadInstallerFinished(form.OnDownloadInstallerFinished), result);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Fills the buffer unless the stream ends first.</summary>
        private static int ReadBlock(Stream stream, byte[] buffer)
        {
            int total = 0, read;
            // A network stream may return fewer bytes than asked for, so this loops until the
            // buffer is full or Read returns 0 at the end of the stream.
            while (total < buffer.Length && (read = stream.Read(buffer, total, buffer.Length - total)) > 0)
            {
                total += read;
            }
            return total;
        }
    }
}

using System;
using System.Windows.Forms;

namespace CyneTra
{
    // Summary:
    //     Represent a function that will called when checking for updates will be
    //     finished.
    //
    // Parameters:
    //   versionInfo:
    //     DownloadedVersionInfo structure that represents the summary of the latest
    //     version.
    public delegate bool DelegateCheckForUpdateFinished(DownloadedVersionInfo versionInfo);
    //
    // Summary:
    //     Represent a function that will called when downloading of updating files will be
    //     finished.
    //
    // Parameters:
    //   info:
    //     DownloadInstallerInfo structure that represent the information of downloaded
    //     installer.
    public delegate void DelegateDownloadInstallerFinished(DownloadInstallerInfo info);
    //
    // Summary:
    //     Represent a function that will called when downloading process will be started.
    public delegate void DelegateDownloadingInstallerFile();
    //
    // Summary:
    //     Contains information about the status of installer's download process.
    public struct DownloadInstallerInfo
    {
        /// <summary>
        /// A default instance has error false and a null path, so an unset value reads as a
        /// success.
        /// </summary>
        public bool error;
        public string path;
    }
    //
    // Summary:
    //     Contains summary of the latest version of the software.
    public struct DownloadedVersionInfo
    {
        /// <summary>
        /// Check error before the other fields. A default instance has a null version and URLs,
        /// zero size and DateTime.MinValue, yet error is false.
        /// </summary>
        public bool error;
        public Version latestVersion;
        public string installerUrl;
        public string homeUrl; 
        public int size;
        public DateTime date;
    }
}

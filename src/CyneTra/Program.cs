/*
 * Holds state shared across the application: an OleDb connection string and connection pointing at
 * a database file beside the executable, version and display strings, and an EasyEncryption
 * instance, plus unsigned-integer helpers for greatest common factor and least common multiple.
 * Main lets one copy run per install directory through a named mutex. It then exits unless
 * ESLock.CheckActivation passes on the shared connection, clears the print header and footer
 * settings, and only then runs FormMain.
 */
using EasyLock;
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using CyneTra;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace CyneTra
{
    static class Program
    {
        public static string conStr =
             "Provider = Microsoft.Jet.OLEDB.4.0; Data Source =" + Application.StartupPath +
             @"\erstab.mdb;Jet OLEDB:Database Password = DB_PASSWORD";
        public static OleDbConnection connection = new OleDbConnection(conStr);

        public static string currentDirectory = Path.GetDirectoryName(Application.ExecutablePath);

        public static string versionName = "نسخه آزمایشی";
        public static string version = Application.ProductVersion;

        /// <summary>The title line of MainForm's receipt: the program's name, address and phone.</summary>
        public static string P_Name = Application.ProductName;
        public static string P_Address = "";
        public static string P_Phone = "";

        public static EasyEncryption ESLock = new EasyEncryption("LICENSE_KEY_PLACEHOLDER", "APP_ID_PLACEHOLDER");

        #region numberTool
        /* Function to return gcd of a and b */
        public static ulong gcf(ulong a, ulong b)
        {
            // Euclid's algorithm, for example gcf(12, 18) steps (12,18) to (18,12) to (12,6) to
            // (6,0) and returns 6, while gcf(0, 0) returns 0.
            while (b != 0)
            {
                ulong temp = b;
                b = a % b;
                a = temp;
            }
            return a;
        }
        public static ulong lcm(ulong a, ulong b)
        {
            // Dividing before multiplying keeps the intermediate value small, so lcm(4, 6) is 4 /
            // 2 * 6 = 12; if both inputs are zero the division by gcf's 0 throws.
            return a / gcf(a, b) * b;
        }
        public static ulong lcm(ulong[] val)
        {
            // Folds pairwise from the first element, so an empty array throws here.
            ulong lcmAll = val[0];
            for (int i = 1; i < val.Length; i++)
            {
                lcmAll = lcm(lcmAll, val[i]);
            }
            return lcmAll;
        }
        #endregion

        public static void SetPrinterHeaderFooter()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\PageSetup", true);
            // Returns without writing anything when the current user has no such key.
            if (key == null)
            {
                return;
            }
            key.SetValue("header", "");
            key.SetValue("footer", "");
            key.SetValue("margin_bottom", "0,1250000");
            key.Close();
        }

        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Backslashes in the directory are replaced because kernel object names reserve them
            // for namespace prefixes, and including the directory scopes the single-instance check
            // to this install folder.
            using (Mutex mutex = new Mutex(false, "ERSOne_" + currentDirectory.Replace('\\', '_')))
            {
                // A zero timeout makes WaitOne return at once, and false means another process
                // already holds the mutex.
                bool mutexOnce = mutex.WaitOne(0, false);
                if (!mutexOnce)
                {
                    return;
                }
                if (!ESLock.CheckActivation(connection))
                {
                    return;
                }
                SetPrinterHeaderFooter();
                Application.Run(new FormMain());
            }
        }
    }
}

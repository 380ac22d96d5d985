/*
 * Holds the program's product settings as static fields. SetData fills those fields, and later
 * code reads them, so SetData has to run before they hold anything but their defaults. SetData
 * also returns the encryption password it stores. InitSettings trims the settings tab control.
 * IsLocalNetwork and RestoreIsLocalNetwork read and write a private network flag.
 */
using System.Drawing;
using System.Windows.Forms;
using static ValdaLor.Classes.Constants;

namespace ValdaLor.Code
{
    public class Spec
    {
        public static bool programUserLock = false;
        public static bool programUserInc = false;
        public static bool programUserDec = false;
        /// <summary>
        /// Labels are looked up by array position, so each entry must stay at its index. Most
        /// positions are empty strings, with text at only a few.
        /// </summary>
        public static string[] DisplayFactorNames = new string[] { "", "", "", "", "", "", "", "پورسانت امروز", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "            مبلغ ما تاخیر دریافتی", StringTable.StringDecoder.Decode(1280091015 ^ 1280308965), "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        public static string CurrentDirectory;
        public static string CurrentDirectoryLocal;

        public static string SoftwareName;
        public static string SoftwareNameFa;
        public static string SoftwareNameFa2;
        public static string SoftwareNameFaReport;

        public static string DBName;
        public static string PicDir;
        public static string ProductID;
        public static string PayID;
        public static string EncPass;
        public static string DBPass;

        public static bool IsPublic;
        public static bool IsServer;
        public static string SoftwareNameServer;
        public static string DBNameServer;
        public static string DBPassServer;
        public static string EncPassServer;
        public static string DBNameClient;
        public static string DBPassClient;


        public static string PublishDate;
        public static string Manager;

        public static string VersionType;

        public static System.Drawing.Bitmap AboutLogo;

        public static Softwares Software;
        public static SoftwareGroups SoftwareGroup;


        /// <summary>Whether the database in use is one on the local network; see IsLocalNetwork.</summary>
        private static bool localNetwork;

        /// <summary>
        /// Returns the flag last written by RestoreIsLocalNetwork, or false if it was never
        /// written, since a static bool starts as false.
        /// </summary>
        public static bool IsLocalNetwork()
        {
            return localNetwork;
        }

        public static void RestoreIsLocalNetwork(bool value)
        {
            localNetwork = value;
        }

        public static float LoginFontSize;
        public static Color FormColor;

        /// <summary>
        /// Sets every setting on each call, overwriting earlier values, and returns EncPass so a
        /// caller can use the password without reading the field.
        /// </summary>
        public static string SetData()
        {
            // Both directories resolve to the folder of the running executable, not the process
            // working directory.
            CurrentDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            CurrentDirectoryLocal = System.IO.Path.GetDirectoryName(Application.ExecutablePath);

            SoftwareGroup = SoftwareGroups.Tools;

            Software = Softwares.Password;
            SoftwareName = "Id.139.145.150.89.80.98.98.97.114.151.82.103.141.155.152.93.252||دفترچه رمز پشتیبان نرم افزار";
            SoftwareNameFa = "دفترچه رمز";
            SoftwareNameFa2 = "دفترچه رمز";
            SoftwareNameFaReport = "پشتیبان";

            DBName = "dbpasbar";
            PicDir = "";


            ProductID = "<PRODUCT_ID>";
            PayID = "<PAY_ID>";
            EncPass = "<ENCRYPTION_PASSWORD>";
            DBPass = "<DATABASE_PASSWORD>";

            IsPublic = true;
            PublishDate = "1397/09/09";
            Manager = "گروه نمونه";

            VersionType = "ورژن رایگان برای استفاده شخصی نصب پشتیبان و مدیریت زدن نرم افزار";

            AboutLogo = CyneTra.Properties.Resources.CyneTra_64;

            LoginFontSize = 20f;
            FormColor = SoftwareColors.Blue;

            // With IsServer false, the server and client database settings are all set to empty
            // strings.
            IsServer = false;
            SoftwareNameServer = "";
            DBNameServer = "";
            DBPassServer = "";
            EncPassServer = "";
            DBNameClient = "";
            DBPassClient = "";



            return EncPass;
        }

        /// <summary>
        /// The tab control must have at least eight pages, or RemoveAt throws an
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void InitSettings(TabControl tab)
        {
            // تنظیمات دیگه ای که مختص هر پروژه است اینجا انجام می شود

            tab.TabPages.RemoveAt(7);
            // Index 7 is removed first and then index 6, so both indexes still point at the pages
            // they held on entry. The reverse order would shift the original page 8 into index 7
            // and delete it instead.
            tab.TabPages.RemoveAt(6);
        }

    }
}

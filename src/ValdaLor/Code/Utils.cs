/*
 * Static helpers shared across the WinForms app: startup repair of the single Displays settings
 * row, timestamped backups of the database and picture folder, date-range filters spliced into
 * OleDb query text, time and number formatting, browser page-setup values in the registry, and
 * text substitution in controls. Most members read the static DisplayData, which stays null until
 * ReadDisplayInfo runs. InitValues must therefore come before CheckUpdates, CheckAutoBackup,
 * SetDates or the number formatters; it repairs the row, sets page setup, then loads DisplayData.
 * Database work goes through DatabaseHelper.MainConnection: OpenConnection expects it closed and
 * opens it, and the caller closes it again. Update checks and automatic backups hand their slow
 * work to background threads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using ValdaLor.Controls;
using System.Data.OleDb;
using System.Globalization;
using System.Management;
using Microsoft.Win32;
using System.Threading;
using App.Database;
using Helpers;
using EasyLock;

namespace ValdaLor.Code
{
    public class Utils
    {
        /// <summary>
        /// Order matters: CopyDB indexes its label array by (int)mode, so each member's position
        /// must match the label at the same index. The 19 members match the 19 labels now; a new
        /// member with no label makes CopyDB throw IndexOutOfRangeException.
        /// </summary>
        public enum CopyDBTypes
        {
            Manual, Auto, Optimise, Update, Restore, Delete1, Delete2, Delete3, Delete4, Delete5, Alter, Price,
            GroupAdd, GroupEdit, GroupDelete, Excel, FinancialYear, Delete6, Delete7
        }

        /// <summary>
        /// Used by MoveListViewItems: Up and Down move the selected row by one place, and UpEnd and
        /// DownEnd move it to the first or last position.
        /// </summary>
        public enum MoveDirection
        {
            Up, Down, UpEnd, DownEnd,
        }

        /// <summary>
        /// Win32 call behind IsConnectedtoInternet; the reserved argument must be 0, and the flags
        /// returned through the out parameter are discarded there.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Settings read from the Displays row. This stays null until ReadDisplayInfo assigns it,
        /// so any member that reads it earlier throws NullReferenceException.
        /// </summary>
        public static DisplayInfo DisplayData;
        /// <summary>
        /// Array forms of SepRow and SepCol, in the shape string.Split(string[],
        /// StringSplitOptions) expects; they must keep the same text as the constants below.
        /// </summary>
        public static string[] SepRows = new string[] { "|*#" };
        public static string[] SepCols = new string[] { "%$&" };
        public const string SepRow = "|*#";
        public const string SepCol = "%$&";
        /// <summary>
        /// These start empty; GetSoftwareFont reads Families[0] from them and falls back to Tahoma
        /// when that throws because no font was added.
        /// </summary>
        public static PrivateFontCollection PersianYekanFonts = new PrivateFontCollection();
        public static PrivateFontCollection EnglishYekanFonts = new PrivateFontCollection();
        public static PrivateFontCollection PfcKoodak = new PrivateFontCollection();

        /// <summary>
        /// Runs only when AutoUpdate equals 2 and more than one whole day has passed since
        /// LastCheckUpdate. That value is stored as midnight, so a call at 10:00 the next day
        /// measures about 1.42 days and proceeds.
        /// </summary>
        public static void CheckUpdates()
        {
            if (DisplayData.AutoUpdate != 2)
            {
                return;
            }
            TimeSpan timeNow = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan timeLast = new TimeSpan(DisplayData.LastCheckUpdate.Ticks);
            if (timeNow.Subtract(timeLast).TotalDays > 1)
            {
                DatabaseHelper.ExecuteSql("دانا سیستم " + PersianDateHelper.FormatMonthDayYear(DateTime.Today) + " :‌بررسی به روزرسانی");
                // Stamped before the thread starts, so a second call the same day returns early
                // even while the first check is still running.
                DisplayData.LastCheckUpdate = DateTime.Today;
                // The version check and the modal update dialog run on a new thread so the caller
                // is not blocked; the dialog is shown from that thread, not the UI thread.
                new Thread(() =>
                {
                    if (CyneTra.CheckForUpdate.CheckNewVersion(Assembly.GetExecutingAssembly().GetName().Version))
                    {
                        new CyneTra.UpdateForm(true).ShowDialog();
                    }
                }).Start();
            }
        }

        /// <summary>
        /// Same check as the thread body in CheckUpdates, but it runs synchronously on the caller's
        /// thread and ignores AutoUpdate and LastCheckUpdate.
        /// </summary>
        public static void CheckUpdatesNet()
        {
            if (CyneTra.CheckForUpdate.CheckNewVersion(Assembly.GetExecutingAssembly().GetName().Version))
            {
                new CyneTra.UpdateForm(true).ShowDialog();
            }
        }

        /// <summary>
        /// With BackupAuto set, a backup runs when BackupDays is 0 (every call) or when at least
        /// BackupDays days have passed since LastBackup; e.g. BackupDays 7 with a last backup 6.5
        /// days ago skips.
        /// </summary>
        public static void CheckAutoBackup()
        {
            if (!DisplayData.BackupAuto)
            {
                return;
            }

            TimeSpan timeNow = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan timeLast = new TimeSpan(DisplayData.LastBackup.Ticks);
            if (DisplayData.BackupDays == 0 || timeNow.Subtract(timeLast).TotalDays >= DisplayData.BackupDays)
            {
                // ExecuteSql uses MainConnection, so it is opened first and closed right after,
                // which leaves it in the Closed state OpenConnection expects on its next call.
                OpenConnection();
                DatabaseHelper.ExecuteSql("دانا سیستم " + PersianDateHelper.FormatMonthDayYear(DateTime.Today) + " :ذخیره سازی خودکار");
                DatabaseHelper.MainConnection.Close();
                // The copy runs in the background, and any failure, such as a missing BackupPath,
                // is dropped silently; LastBackup is not changed here.
                new Thread(() =>
                {
                    try
                    {
                        Utils.CopyDB(DisplayData.BackupPath, Utils.CopyDBTypes.Auto);
                    }
                    catch
                    {
                    }
                }).Start();
            }
        }

        /// <summary>
        /// Enumerates printers through WMI and returns the first whose DeviceID matches the given
        /// name ignoring case, or null when none matches.
        /// </summary>
        public static ManagementObject ExistPrinter(string printer)
        {
            using (var searcher = new ManagementObjectSearcher("SELECT * from Win32_Printer"))
            {
                using (var printers = searcher.Get())
                {
                    foreach (ManagementObject p in printers)
                    {
                        if (string.Compare(p["DeviceID"].ToString(), printer, true) == 0)
                        {
                            return p;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The Persian calendar is used unless DateLanguage is 1.
        /// </summary>
        public static void SetDates(int index, ref DateTime? from, ref DateTime? to)
        {
            SetDates(index, ref from, ref to, DisplayData.DateLanguage != 1);
        }

        /// <summary>
        /// Index codes: 1 today, 2 current week, 3 current month, 4 current year, 5 from-only, 6
        /// to-only, 7 no bounds; any other index leaves both values as they were.
        /// </summary>
        public static void SetDates(int index, ref DateTime? from, ref DateTime? to, bool fa)
        {
            if (fa)
            {
                DateFa(index, ref from, ref to);
            }
            else
            {
                DateEn(index, ref from, ref to);
            }
        }

        private static void DateFa(int mode, ref DateTime? from, ref DateTime? to)
        {
            PersianCalendar pc = new PersianCalendar();
            int year = pc.GetYear(DateTime.Today);
            int month = pc.GetMonth(DateTime.Today);

            switch (mode)
            {
                case 1:
                    from = to = DateTime.Today;
                    break;
                case 2:
                    // The week starts on Saturday: adding 1 modulo 7 maps Saturday to 0, Sunday to
                    // 1 and Friday to 6. A Tuesday gives 3, so from is three days back (Saturday)
                    // and to is three days ahead (Friday).
                    int avg = (((int)pc.GetDayOfWeek(DateTime.Today) + 1) % 7);
                    from = DateTime.Today.AddDays(avg * -1);
                    to = DateTime.Today.AddDays(6 - avg);
                    break;
                case 3:
                    // The month runs from its first day to the day before the next month's first;
                    // month 12 rolls over to month 1 of the next year, so the range ends on the
                    // year's last day whether that month has 29 or 30 days.
                    from = new DateTime(year, month, 1, pc);
                    to = (month >= 12 ? new DateTime(year + 1, 1, 1, pc) : new DateTime(year, month + 1, 1, pc));
                    to = (to.Value).AddDays(-1);
                    break;
                case 4:
                    // From the first day of the Persian year to the day before the next one
                    // starts, so leap years get 366 days.
                    from = new DateTime(year, 1, 1, pc);
                    to = new DateTime(year + 1, 1, 1, pc);
                    to = (to.Value).AddDays(-1);
                    break;
                case 5:
                    // An open-ended range: the caller's from is kept, or defaults to today when it
                    // is null.
                    to = null;
                    if (!from.HasValue)
                    {
                        from = DateTime.Today;
                    }
                    break;
                case 6:
                    // The mirror of case 5: the caller's to is kept, or defaults to today.
                    from = null;
                    if (!to.HasValue)
                    {
                        to = DateTime.Today;
                    }
                    break;
                case 7:
                    from = null;
                    to = null;
                    break;
            }
        }

        /// <summary>
        /// Same codes and Saturday-first week as DateFa, but on the Gregorian calendar;
        /// DayOfWeek.Saturday is 6, so (6 + 1) % 7 gives 0 here too.
        /// </summary>
        private static void DateEn(int mode, ref DateTime? from, ref DateTime? to)
        {
            int year = DateTime.Today.Year;
            int month = DateTime.Today.Month;

            switch (mode)
            {
                case 1:
                    from = to = DateTime.Today;
                    break;
                case 2:
                    int avg = (((int)DateTime.Today.DayOfWeek + 1) % 7);
                    from = DateTime.Today.AddDays(avg * -1);
                    to = DateTime.Today.AddDays(6 - avg);
                    break;
                case 3:
                    from = new DateTime(year, month, 1);
                    // December rolls to January of the next year, and subtracting one day gives 31
                    // December.
                    to = (month >= 12 ? new DateTime(year + 1, 1, 1) : new DateTime(year, month + 1, 1));
                    to = (to.Value).AddDays(-1);
                    break;
                case 4:
                    from = new DateTime(year, 1, 1);
                    to = new DateTime(year + 1, 1, 1);
                    to = (to.Value).AddDays(-1);
                    break;
                case 5:
                    to = null;
                    if (!from.HasValue)
                    {
                        from = DateTime.Today;
                    }
                    break;
                case 6:
                    from = null;
                    if (!to.HasValue)
                    {
                        to = DateTime.Today;
                    }
                    break;
                case 7:
                    from = null;
                    to = null;
                    break;
            }
        }

        public static OleDbCommand GetDateCmd(string query, string field, DateTime? date1, DateTime? date2)
        {
            string where = "";

            if (date2 != null)
            {
                // The end becomes exclusive on the next day: a to of day D turns into "< D+1", so
                // rows at any time on day D match.
                date2 = date2.Value.AddDays(1);
            }

            if (date1 != null && date2 != null)
            {
                where = @" u >= @d1 AND u < @d2 ";
            }
            else if (date1 == null && date2 != null)
            {
                where = @" u < @d2 ";
            }
            else if (date2 == null && date1 != null)
            {
                where = @" u >= @d1 ";
            }
            else
            {
                // With neither bound, the year and month filters are cut out and the Status text
                // is replaced by an empty string, so the query spans all dates.
                query = query.Replace(@"AND u.Year = @y", "");
                query = query.Replace(@"AND u.Month = @m", "");
                query = query.Replace(@"AND u.GYear = @y", "");
                query = query.Replace(@"AND u.GMonth = @m", "");
                query = query.Replace(@"AND u.PYear = @y", "");
                query = query.Replace(@"AND u.PMonth = @m", "");
            }

            where = where.Replace("u", field);
            query = query.Replace(@"AND f.Status = @s", where);

            OleDbCommand cmd = new OleDbCommand(query, DatabaseHelper.MainConnection);
            // OleDb binds parameters by position rather than by name, so @d1 must be added before
            // @d2 to match their order in the text. A null bound adds no parameter, matching the
            // filter that leaves it out, and .Date drops the time of day.
            if (date1 != null)
            {
                cmd.Parameters.AddWithValue("@d1", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("@d2", date2.Value.Date);
            }

            return cmd;
        }

        /// <summary>
        /// Builds the filter exactly as the first GetDateCmd overload does, with the same text
        /// replacements and parameters.
        /// </summary>
        public static OleDbCommand GetDateCmdWithFunc(string query, string field, DateTime? date1, DateTime? date2)
        {
            string where = "";

            if (date2 != null)
            {
                date2 = date2.Value.AddDays(1);
            }

            if (date1 != null && date2 != null)
            {
                where = @" u >= @d1 AND u < @d2 ";
            }
            else if (date1 == null && date2 != null)
            {
                where = @" u < @d2 ";
            }
            else if (date2 == null && date1 != null)
            {
                where = @" u >= @d1 ";
            }
            else
            {
                query = query.Replace(@"AND u.Year = @y", "");
                query = query.Replace(@"AND u.Month = @m", "");
                query = query.Replace(@"AND u.GYear = @y", "");
                query = query.Replace(@"AND u.GMonth = @m", "");
                query = query.Replace(@"AND u.PYear = @y", "");
                query = query.Replace(@"AND u.PMonth = @m", "");
            }

            where = where.Replace("u", field);
            query = query.Replace(@"AND f.Status = @s", where);

            OleDbCommand cmd = new OleDbCommand(query, DatabaseHelper.MainConnection);
            if (date1 != null)
            {
                cmd.Parameters.AddWithValue("@d1", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("@d2", date2.Value.Date);
            }

            return cmd;
        }

        public static OleDbCommand GetDateCmd(string query, string field, DateTime? date1, DateTime? date2,
            string field2, DateTime? date3, DateTime? date4)
        {
            string where = "";

            // Both end dates move to the next day, as in GetDateCmd, so the last day is included.
            if (date2 != null)
            {
                date2 = date2.Value.AddDays(1);
            }
            if (date4 != null)
            {
                date4 = date4.Value.AddDays(1);
            }
            
            if (date1 != null && date2 != null)
            {
                where = @" u >= @d1 AND u < @d2 ";
            }
            else if (date1 == null && date2 != null)
            {
                where = @" u < @d2 ";
            }
            else if (date2 == null && date1 != null)
            {
                where = @" u >= @d1 ";
            }
            else
            {
                query = query.Replace(@"AND u.Year = @y", "");
                query = query.Replace(@"AND u.Month = @m", "");
                query = query.Replace(@"AND u.GYear = @y", "");
                query = query.Replace(@"AND u.GMonth = @m", "");
            }

            where = where.Replace("u", field);
            query = query.Replace(@"AND fe.Status = @s", where);

            where = "";

            if (date3 != null && date4 != null)
            {
                where = @" u >= @d3 AND u < @d4 ";
            }
            else if (date3 == null && date4 != null)
            {
                where = @" u < @d4 ";
            }
            else if (date4 == null && date3 != null)
            {
                where = @" u >= @d3 ";
            }
            else
            {
                query = query.Replace(@"AND u.Year = @y2", "");
                query = query.Replace(@"AND u.Month = @m2", "");
                query = query.Replace(@"AND u.GYear = @y2", "");
                query = query.Replace(@"AND u.GMonth = @m2", "");
            }

            where = where.Replace("u", field2);
            query = query.Replace(@"AND fw.Status = @s", where);

            OleDbCommand cmd = new OleDbCommand(query, DatabaseHelper.MainConnection);
            // The positional order d1, d2, d3, d4 assumes the fe filter appears before the fw
            // filter in query.
            if (date1 != null)
            {
                cmd.Parameters.AddWithValue("@d1", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("@d2", date2.Value.Date);
            }
            if (date3 != null)
            {
                cmd.Parameters.AddWithValue("@d3", date3.Value.Date);
            }
            if (date4 != null)
            {
                cmd.Parameters.AddWithValue("@d4", date4.Value.Date);
            }

            return cmd;
        }

        /// <summary>
        /// Converts "HH:mm" to minutes: "02:30" gives 150. A missing colon throws
        /// IndexOutOfRangeException, and non-digits throw FormatException.
        /// </summary>
        public static int SetTime(string time)
        {
            string[] times = time.Split(':');
            int hour = int.Parse(times[0]);
            int minute = int.Parse(times[1]);
            return (hour * 60) + minute;
        }

        /// <summary>
        /// The inverse of SetTime: 150 gives "02:30". Hours do not wrap, so 1500 gives "25:00".
        /// </summary>
        public static string GetTime(int time)
        {
            int hour = time / 60;
            int minute = time % 60;
            return hour.ToString("00") + ":" + minute.ToString("00");
        }

        /// <summary>
        /// Checks only the minute part: "10:59" passes, while "10:60", "1030" and "10:x" fail; the
        /// hour is never checked, so "99:00" passes.
        /// </summary>
        public static bool ValidTime(string time)
        {
            try
            {
                int minute = int.Parse(time.Split(':')[1]);
                return minute <= 59;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes values into the current user's browser PageSetup registry key only if that key
        /// already exists; nothing is created, and any error is ignored.
        /// </summary>
        public static void SetPrinterPage()
        {
            try
            {
                string strKeyName =
                   @"Software\Microsoft\Internet Explorer\PageSetup\";
                RegistryKey myregkey =
                    Registry.CurrentUser.OpenSubKey(strKeyName, true);
                if (myregkey != null)
                {
                    myregkey.SetValue("header", 1, RegistryValueKind.DWord);
                    myregkey.SetValue("footer", 9, RegistryValueKind.DWord);
                    myregkey.SetValue("print_background", 1, RegistryValueKind.DWord);
                    myregkey.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the bottom and right margins in the same key; a double passed to SetValue without a
        /// kind is stored as a string value.
        /// </summary>
        public static void SetPrinterMargin()
        {
            try
            {
                string strKeyName =
                   @"Software\Microsoft\Internet Explorer\PageSetup\";
                RegistryKey myregkey =
                    Registry.CurrentUser.OpenSubKey(strKeyName, true);
                if (myregkey != null)
                {
                    myregkey.SetValue("margin_bottom", 1.0);
                    myregkey.SetValue("margin_right", 1.0);
                    myregkey.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes empty header and footer strings and the text "yes" for print_background;
        /// InitValues calls this at startup.
        /// </summary>
        public static void SetPrinterHeaderFooter()
        {
            try
            {
                string strKeyName =
                   @"Software\Microsoft\Internet Explorer\PageSetup\";
                RegistryKey myregkey =
                    Registry.CurrentUser.OpenSubKey(strKeyName, true);
                if (myregkey != null)
                {
                    myregkey.SetValue("footer", "");
                    myregkey.SetValue("header", "");
                    myregkey.SetValue("print_background", "yes");
                    myregkey.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Converts "HH:mm" to fractional hours: "02:30" gives 2.5.
        /// </summary>
        public static double SetTimeH(string time)
        {
            string[] times = time.Split(':');
            double hour = double.Parse(times[0]);
            double minute = double.Parse(times[1]);
            return hour + (minute / 60);
        }

        /// <summary>
        /// 2.5 gives "02:30". Minutes are truncated, not rounded, so 2.999 gives 59.94 minutes and
        /// the result "02:59".
        /// </summary>
        public static string GetTimeH(double time)
        {
            int hour = (int)Math.Floor(time);
            int minute = (int)((time % 1) * 60);
            return hour.ToString("00") + ":" + minute.ToString("00");
        }

        /// <summary>
        /// Same minute-only rule as ValidTime.
        /// </summary>
        public static bool ValidTimeH(string time)
        {
            try
            {
                int minute = int.Parse(time.Split(':')[1]);
                return minute <= 59;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 150 minutes gives 2 + 30 / 60.0 = 2.5; the 60.0 keeps the division fractional.
        /// </summary>
        public static double ConvertMinToHour(int time)
        {
            int hour = time / 60;
            int minute = time % 60;
            return hour + (minute / 60.0);
        }

        /// <summary>
        /// Uses the shared DisplayData settings.
        /// </summary>
        public static string ToNumberString(double value, bool money)
        {
            return ToNumberString(value, money, DisplayData);
        }

        /// <summary>
        /// A format of zero or below allows that many optional decimals, so -2 gives "0.##",
        /// turning 3.456 into "3.46" and 3 into "3". A format above zero rounds to that power of
        /// ten: 3 turns 12345 into 12000. Math.Round uses banker's rounding, so 12500 becomes 12000
        /// while 13500 becomes 14000.
        /// </summary>
        public static string ToNumberString(double value, bool money, DisplayInfo info)
        {
            int format = (money ? info.FormatMoney : info.FormatValue);
            string text = "";
            
            if (format <= 0)
            {
                for (int i = 0; i < (format * -1); i++)
                {
                    text += "#";
                }
                text = "0." + text;
            }
            else
            {
                text = "0";
                value = Math.Round((value / Math.Pow(10, format)), 0) * Math.Pow(10, format);
            }

            if (!money)
            {
                text = text.Replace(",", "");
            }

            // The pattern has three sections: positive, negative and zero. The negative section
            // carries no minus sign, so -5 shows as 5, and zero shows as 0. The result then passes
            // through ConvertNumberForDisplay.
            return PersianDateHelper.ConvertNumberForDisplay(value.ToString(text + ";" + text + ";0"));
        }

        /// <summary>
        /// Same rounding as ToNumberString, but the digits skip ConvertNumberForDisplay. With
        /// leftNegative true a single-section pattern is used, so negative values keep their minus
        /// sign.
        /// </summary>
        public static string ToNumberStringList(double value, bool money, bool leftNegative)
        {
            int format = (money ? DisplayData.FormatMoney : DisplayData.FormatValue);
            string text = "";

            if (format <= 0)
            {
                for (int i = 0; i < (format * -1); i++)
                {
                    text += "#";
                }
                text = "0." + text;
            }
            else
            {
                text = "0";
                value = Math.Round((value / Math.Pow(10, format)), 0) * Math.Pow(10, format);
            }

            if (!money)
            {
                text = text.Replace(",", "");
            }

            if (leftNegative)
            {
                return value.ToString(text);
            }
            return value.ToString(text + ";" + text + ";0");
        }

        public static string ToNumberStringList(double value, bool money)
        {
            return ToNumberStringList(value, money, false);
        }

        /// <summary>
        /// Replaces DisplayData with a new object filled by Read; code that still holds the old
        /// object keeps the old values.
        /// </summary>
        public static void ReadDisplayInfo()
        {
            DisplayData = new DisplayInfo();
            DisplayData.Read();
        }

        /// <summary>
        /// Brings the Displays row up to date: it pads KhedmatValues, fills zero-valued columns
        /// with defaults, and the first time CheckPrices reads 0 it rebuilds the display flags. It
        /// opens MainConnection itself and closes it at the end.
        /// </summary>
        public static void CorrectItemValues()
        {
            OpenConnection();

            OleDbCommand cmd = new OleDbCommand(@"SELECT KhedmatValues FROM Displays", DatabaseHelper.MainConnection);
            OleDbDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                // When there are fewer than 13 '#' pieces, the value is rebuilt as pieces 0 to 9,
                // a 0, pieces 10 and 11, and a trailing 0, giving 14 pieces; e.g. a0 to a11
                // becomes a0#…#a9#0#a10#a11#0. It needs at least 12 pieces, or the indexing
                // throws.
                string[] data = reader["KhedmatValues"].ToString().Split(new char[] { '#' });
                if (data.Length < 13)
                {
                    string newdata = "";
                    for (int i = 0; i < 10; i++)
                    {
                        newdata += data[i] + "#";
                    }
                    newdata += "0#";
                    newdata += data[10] + "#" + data[11] + "#0";
                    // Single quotes are doubled because the value is joined into a SQL string
                    // literal.
                    DatabaseHelper.ExecuteSql("UPDATE Displays SET KhedmatValues = '" + newdata.Replace("'", "''") + "'");
                }
            }
            else
            {
                // An empty table gets a row with Name 1, so the scalar queries below have a row to
                // read.
                DatabaseHelper.ExecuteSql("INSERT INTO Displays( [Name] ) VALUES( 1 )");
            }
            // The reader is closed before the scalar queries below reuse the same connection.
            reader.Close();

            // Each block treats a scalar of 0 as unset and writes a default; the (int) cast
            // requires the value to come back as a boxed Int32.
            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT Name FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET Name = 2");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT Kinds FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET Kinds = 11");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT Products FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET Products = 11");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT Preferences FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET Preferences = 11");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT Payments FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET Payments = 11");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT Step FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET Step = 2");
            }

            DisplayInfo info = new DisplayInfo();
            bool edit = false;

            // A CheckPrices of 0 marks a row that has not been migrated: the flag is set to true,
            // and a new DisplayInfo receives only these seven flags, each only when it reads "1".
            // Every other field keeps whatever a new DisplayInfo holds.
            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT CheckPrices FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET CheckPrices = True");
                info = new DisplayInfo();

                reader = new OleDbCommand(@"SELECT * FROM Displays", DatabaseHelper.MainConnection).ExecuteReader();
                reader.Read();
                if (reader["Name"].ToString() == "1")
                {
                    info.Name = 1;
                }
                if (reader["Logo"].ToString() == "1")
                {
                    info.Logo = 1;
                }

                if (reader["Tel"].ToString() == "1")
                {
                    info.Tel = 1;
                }
                if (reader["FactorGroup"].ToString() == "1")
                {
                    info.FactorGroup = 1;
                }

                if (reader["Address"].ToString() == "1")
                {
                    info.Address = 1;
                }
                if (reader["FactorSubGroup"].ToString() == "1")
                {
                    info.FactorSubGroup = 1;
                }

                if (reader["FactorSerial"].ToString() == "1")
                {
                    info.FactorSerial = 1;
                }
                reader.Close();
                edit = true;
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT BackupAuto FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET BackupAuto = False");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT KartellDebtor FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET KartellDebtor = True");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT KartellFinal FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET KartellFinal = False");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT KartellFinalDate FROM Displays") == 0)
            {
                // ToShortDateString follows the current culture, so the stored text depends on the
                // machine's regional settings.
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET KartellFinalDate = '" + DateTime.Today.ToShortDateString() + "'");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT AutoUpdate FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET AutoUpdate = 2");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT [TextMessage2] FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET [TextMessage2] = '# {0} مانده بدهی خود از تاریخ {1} تا {2} ، {3} ریال می باشد'");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT [TextMessage3] FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET [TextMessage3] = '# {0} مانده بستانکاری خود از تاریخ {1} تا {2} ، {3} ریال می باشد'");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql(@"SELECT DateLanguage FROM Displays") == 0)
            {
                DatabaseHelper.ExecuteSql(@"UPDATE Displays SET DateLanguage = 1");
            }

            DatabaseHelper.MainConnection.Close();

            // The rebuilt settings are saved only when the CheckPrices block ran, and only after
            // MainConnection has been closed.
            if (edit)
            {
                info.Save();
            }
        }

        /// <summary>
        /// Order matters: the row is repaired first, so ReadDisplayInfo loads the corrected values.
        /// </summary>
        public static void InitValues()
        {
            CorrectItemValues();
            SetPrinterHeaderFooter();
            ReadDisplayInfo();
        }

        /// <summary>
        /// Swaps the parenthesised base-currency label for CurrencyLabel.Currency in every item;
        /// items without that label stay unchanged.
        /// </summary>
        public static void EditCheckedListCurrency(ref CheckedListBox clb)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.Items[i] = clb.Items[i].ToString().Replace("(ریال)", "(" + CurrencyLabel.Currency + ")");
            }
        }

        /// <summary>
        /// Same substitution as EditCheckedListCurrency, applied to the column headers.
        /// </summary>
        public static void EditListViewCurrency(ref ListView lv)
        {
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                lv.Columns[i].Text = lv.Columns[i].Text.Replace("(ریال)", "(" + CurrencyLabel.Currency + ")");
            }
        }

        /// <summary>
        /// Copies only top-level files, overwriting existing ones; subfolders are not copied, and
        /// any file that fails, e.g. because it is locked, is skipped.
        /// </summary>
        public static void CopyDirectory(string source, string target)
        {
            DirectoryInfo dirSource = new DirectoryInfo(source);
            Directory.CreateDirectory(target);

            foreach (FileInfo fileInfo in dirSource.GetFiles())
            {
                try
                {
                    fileInfo.CopyTo(Path.Combine(target, fileInfo.Name), true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// An already-open MainConnection is taken as a lost link: a message is shown, the
        /// connection is closed, a new instance is started, and the process ends. Otherwise Open is
        /// tried. In server or shared-connection mode a failure prompts for a retry until Open
        /// succeeds, which returns, or the user answers No, which exits the process. In local mode
        /// a failed Open is ignored and the connection stays closed.
        /// </summary>
        public static void OpenConnection()
        {
            if (DatabaseHelper.MainConnection.State == System.Data.ConnectionState.Open)
            {
                MessageBoxFa.Show("اتصال به شبکه از بین رفته است",
                    "خطا در اتصال", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                DatabaseHelper.MainConnection.Close();
                RestartApp();
                Environment.Exit(0);
            }
            else
            {
                try
                {
                    DatabaseHelper.MainConnection.Open();
                }
                catch
                {
                    if (DatabaseHelper.UseServerConnection || Spec.IsServer)
                    {
                        string text = "این دستگاه به نظر به شبکه متصل نیست" + Environment.NewLine + @"مایلید مجدد تلاش شود؟";
                        if (Spec.IsServer)
                        {
                            // A server machine gets a different message, one that asks about the
                            // database path.
                            text = @"مسیر پایگاه داده روی سرور یافت نشد" + Environment.NewLine + @"مایلید برای انتخاب مسیر پایگاه داده تلاش کنید؟";
                        }

                        while (MessageBoxFa.Show(text, "خطا در اتصال", MessageBoxFaButtons.YesNo,
                            MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
                        {
                            try
                            {
                                DatabaseHelper.MainConnection.Open();
                                return;
                            }
                            catch
                            {
                            }
                        }

                        Environment.Exit(0);
                    }
                }
            }
        }

        /// <summary>
        /// Same open-state rule as OpenConnection for LocalConnection, but a failed Open is not
        /// caught and reaches the caller.
        /// </summary>
        public static void OpenConnectionLocal()
        {
            if (DatabaseHelper.LocalConnection.State == System.Data.ConnectionState.Open)
            {
                MessageBoxFa.Show("اتصال به شبکه از بین رفته است",
                    "خطا در اتصال", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                DatabaseHelper.LocalConnection.Close();
                RestartApp();
                Environment.Exit(0);
            }
            else
            {
                DatabaseHelper.LocalConnection.Open();
            }
        }

        /// <summary>
        /// Starts a new copy of the executable from CurrentDirectoryLocal, ignoring failure, then
        /// calls Application.Exit; callers that need the process to end at once call
        /// Environment.Exit afterwards.
        /// </summary>
        public static void RestartApp()
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(Spec.CurrentDirectoryLocal, Spec.SoftwareName + ".exe"));
            }
            catch
            {
            }
            Application.Exit();
        }

        public static string CopyDB(CopyDBTypes mode)
        {
            return CopyDB(mode, "");
        }

        public static string CopyDB(string path, CopyDBTypes mode)
        {
            return CopyDB(path, mode, "");
        }

        /// <summary>
        /// The default destination is the Backup subfolder of CurrentDirectory, with a separator
        /// added only when one is missing.
        /// </summary>
        public static string CopyDB(CopyDBTypes mode, string desc)
        {
            string path = Spec.CurrentDirectory;
            if (path.EndsWith(@"\"))
            {
                path += @"Backup";
            }
            else
            {
                path += @"\Backup";
            }
            return CopyDB(path, mode, desc);
        }

        /// <summary>
        /// Creates a folder named from the software name, a dash, a yyyyMMdd-HHmmss timestamp, the
        /// mode's label and desc. Two backups with the same mode in the same second share one
        /// folder, and the second overwrites the first.
        /// </summary>
        public static string CopyDB(string path, CopyDBTypes mode, string desc)
        {
            string[] backs = { "دستی", "خودکار", "بهینه سازی", "به روزرسانی", "بازیابی",
                                "حذف", "حذف خودکار", "حذف خودکار", "حذف خودکار", "حذف خودکار",
                                "تغییر فرمت", "تغییر قیمت",
                                "تعریف گروه", "ویرایش گروه", "حذف گروه",
                                "خروجی اکسل", "تغییر سال مالی", "حذف خودکار","حذف خودکار"};

            string Modes = DateTime.Now.ToString("yyyyMMdd-HHmmss") + backs[(int)mode] + desc;

            string dbpath = path;
            if (!dbpath.EndsWith(@"\"))
            {
                dbpath += @"\";
            }

            string dbfrom = "";
            string dbto = "";
            // With a shared server the .mdb is copied under the server names; otherwise the local
            // .mdf is copied.
            if (DatabaseHelper.UseServerConnection)
            {
                dbpath = Path.Combine(dbpath, Spec.SoftwareNameServer + "-" + Modes);
                Directory.CreateDirectory(dbpath);
                dbfrom = Path.Combine(Spec.CurrentDirectory, Spec.DBNameServer + ".mdb");
                dbto = Path.Combine(dbpath, Spec.DBNameServer + ".mdb");
            }
            else
            {
                dbpath = Path.Combine(dbpath, Spec.SoftwareName + "-" + Modes);
                Directory.CreateDirectory(dbpath);
                dbfrom = Path.Combine(Spec.CurrentDirectory, Spec.DBName + ".mdf");
                dbto = Path.Combine(dbpath, Spec.DBName + ".mdf");
            }

            // Overwrites the target; exceptions such as a file in use reach the caller, and the
            // thread in CheckAutoBackup swallows them there.
            File.Copy(dbfrom, dbto, true);

            if (Spec.PicDir != "")
            {
                dbfrom = Path.Combine(Spec.CurrentDirectory, Spec.PicDir);
                dbto = Path.Combine(dbpath, Spec.PicDir);
                CopyDirectory(dbfrom, dbto);
            }

            // Returns the last destination: the picture folder when PicDir is set, otherwise the
            // copied database file.
            return dbto;
        }

        /// <summary>
        /// An Optimise backup is taken first, so a copy exists before the external tool touches the
        /// database; if the backup throws, the tool never runs.
        /// </summary>
        public static string CompactAccessDB()
        {
            CopyDB(CopyDBTypes.Optimise);

            string arg = Spec.DBName + ".mdf" + ";" + Spec.DBPass;
            try
            {
                // If encryption throws, the plain argument is passed on instead.
                arg = Activation.LicenseValidator.Encrypt(arg, "ENCRYPTION_KEY_PLACEHOLDER");
            }
            catch
            {
            }

            System.Diagnostics.Process process = new System.Diagnostics.Process()
            {
                StartInfo = new System.Diagnostics.ProcessStartInfo()
                {
                    FileName = "CheckAccess.exe",
                    Arguments = arg,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardOutput = true,
                }
            };

            try
            {
                process.Start();
                // Only the first line of output is read, and the process is not waited for. Known
                // codes map to status labels, any other line (null included) maps to the default
                // label, and a failed start, e.g. a missing executable, maps to a separate label.
                switch (process.StandardOutput.ReadLine())
                {
                    case "0":
                        return "فعال";
                    case "1406":
                        return "هشدار";
                    case "3044":
                        return "هشدار";
                    case "-2147467259":
                        return "غیرفعال";
                    case "-2147217843":
                        return "غیرفعال";
                    default:
                        return "خطای ناشناخته";
                }
            }
            catch
            {
                return "ویژگی در دسترس نیست";
            }
        }

        /// <summary>
        /// True when Windows reports some connection state; it does not prove that any host can be
        /// reached.
        /// </summary>
        public static bool IsConnectedtoInternet()
        {
            int desc;
            return InternetGetConnectedState(out desc, 0);
        }

        /// <summary>
        /// Builds the last two Persian year digits, a two-digit month and day, and maxID padded to
        /// three digits: month 5, day 9 and maxID 7 give yy0509007. A maxID above 999 makes the
        /// result longer.
        /// </summary>
        public static string GetFactorDate(int maxID)
        {
            PersianCalendar pc = new PersianCalendar();

            string s_year = (pc.GetYear(DateTime.Now)).ToString().Substring(2);
            string s_month = (pc.GetMonth(DateTime.Now)).ToString("00");
            string s_day = (pc.GetDayOfMonth(DateTime.Now)).ToString("00");

            return s_year + s_month + s_day + maxID.ToString("000");
        }

        /// <summary>
        /// A row must be selected, or SelectedItems[0] throws. Sorting is turned off first so the
        /// new position is not re-sorted away.
        /// </summary>
        public static void MoveListViewItems(ListView sender, MoveDirection direction)
        {
            sender.Sorting = SortOrder.None;
            sender.ListViewItemSorter = null;

            ListViewItem item = sender.SelectedItems[0];

            int index = 0;
            switch (direction)
            {
                case MoveDirection.Up:
                    // Up from the first row (index -1) or Down from the last row (an index past
                    // the shortened list) makes Insert throw ArgumentOutOfRangeException.
                    index = item.Index - 1;
                    break;
                case MoveDirection.Down:
                    index = item.Index + 1;
                    break;
                case MoveDirection.UpEnd:
                    index = 0;
                    break;
                case MoveDirection.DownEnd:
                    index = sender.Items.Count - 1;
                    break;
            }

            // Indexes were computed before removal; DownEnd's Count - 1 equals the count after
            // removal, so the item is appended at the end.
            sender.Items.RemoveAt(item.Index);
            sender.Items.Insert(index, item);
            // Renumbers the first column from 1 to n, so column 0 must hold the row number.
            for (int i = 0; i < sender.Items.Count; i++)
            {
                sender.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Replaces text in column header captions only; the rows are left as they are.
        /// </summary>
        public static void TextReplace(ListView lv, string oldText, string newText)
        {
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                lv.Columns[i].Text = lv.Columns[i].Text.Replace(oldText, newText);
            }
        }

        public static void TextReplace(ComboBox cmb, string oldText, string newText)
        {
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                cmb.Items[i] = cmb.Items[i].ToString().Replace(oldText, newText);
            }
        }

        /// <summary>
        /// Only direct children are changed, plus the items of ComboBox children; controls nested
        /// in other containers are not reached.
        /// </summary>
        public static void TextReplace(GroupBox gb, string oldText, string newText)
        {
            foreach (Control item in gb.Controls)
            {
                item.Text = item.Text.Replace(oldText, newText);
                if (item.GetType() == typeof(ComboBox))
                {
                    TextReplace((ComboBox)item, oldText, newText);
                }
            }
        }

        public static void TextReplace(ToolStrip ts, string oldText, string newText)
        {
            // Each item's text and tooltip are replaced once.
            for (int i = 0; i < ts.Items.Count; i++)
            {
                ts.Items[i].Text = ts.Items[i].Text.Replace(oldText, newText);
                if (ts.Items[i].ToolTipText != null)
                {
                    ts.Items[i].ToolTipText = ts.Items[i].ToolTipText.Replace(oldText, newText);
                }
            }
        }

        /// <summary>
        /// Only top-level controls are visited. The exact type comparison means subclasses, e.g.
        /// MenuStrip, which derives from ToolStrip, get only their Text changed. WebBrowser
        /// controls are skipped.
        /// </summary>
        public static void TextReplace(Form form, string oldText, string newText)
        {
            foreach (Control item in form.Controls)
            {
                if (item.GetType() != typeof(WebBrowser))
                {
                    item.Text = item.Text.Replace(oldText, newText);
                    if (item.GetType() == typeof(GroupBox))
                    {
                        TextReplace((GroupBox)item, oldText, newText);
                    }
                    else if (item.GetType() == typeof(ComboBox))
                    {
                        TextReplace((ComboBox)item, oldText, newText);
                    }
                    else if (item.GetType() == typeof(ListView))
                    {
                        TextReplace((ListView)item, oldText, newText);
                    }
                    else if (item.GetType() == typeof(ToolStrip))
                    {
                        TextReplace((ToolStrip)item, oldText, newText);
                    }
                }
            }
            // The form's own caption is replaced last.
            form.Text = form.Text.Replace(oldText, newText);
        }

        /// <summary>
        /// Each call sets the process-wide protocol to TLS 1.2 only and raises the connection
        /// limit, which affects every later request. The response is first read as gzip; any
        /// failure, e.g. a body that is not gzip, triggers a second full request through
        /// DownloadString in UTF-8, whose errors reach the caller.
        /// </summary>
        public static string GetUrlData(string url)
        {
            using (System.Net.WebClient wb = new System.Net.WebClient())
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                System.Net.ServicePointManager.DefaultConnectionLimit = 9999;
                try
                {
                    wb.Headers.Add("Accept-Encoding", "gzip, deflate");
                    wb.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    wb.Encoding = Encoding.UTF8;
                    wb.Headers[HttpRequestHeader.AcceptEncoding] = "gzip, deflate";
                    return (new StreamReader(new System.IO.Compression.GZipStream(wb.OpenRead(url), System.IO.Compression.CompressionMode.Decompress))).ReadToEnd();
                }
                catch
                {
                    return wb.DownloadString(url);
                }
            }
        }

        /// <summary>
        /// Indexes 0 and 1 give PersianYekanFonts at 9.5 and 11.5, 2 and 3 give EnglishYekanFonts
        /// at 11 and 13, 4 and 5 give bold PfcKoodak at 10 and 12, and 6 and 7 give Tahoma at 9 and
        /// 11. Any other index returns null.
        /// </summary>
        public static Font GetSoftwareFont(int index)
        {
            Font font = null;

            try
            {
                switch (index)
                {
                    case 0:
                        font = new Font(Utils.PersianYekanFonts.Families[0], 9.5f, FontStyle.Regular);
                        break;
                    case 1:
                        font = new Font(Utils.PersianYekanFonts.Families[0], 11.5f, FontStyle.Regular);
                        break;
                    case 2:
                        font = new Font(Utils.EnglishYekanFonts.Families[0], 11f, FontStyle.Regular);
                        break;
                    case 3:
                        font = new Font(Utils.EnglishYekanFonts.Families[0], 13f, FontStyle.Regular);
                        break;
                    case 4:
                        font = new Font(Utils.PfcKoodak.Families[0], 10f, FontStyle.Bold);
                        break;
                    case 5:
                        font = new Font(Utils.PfcKoodak.Families[0], 12f, FontStyle.Bold);
                        break;
                    case 6:
                        font = new Font("Tahoma", 9f, FontStyle.Regular);
                        break;
                    case 7:
                        font = new Font("Tahoma", 11f, FontStyle.Regular);
                        break;
                }
            }
            catch
            {
                // Reached when a collection is empty and Families[0] is out of range.
                font = new Font("Tahoma", 9f, FontStyle.Regular);
            }

            return font;
        }

        /// <summary>
        /// Deletes .jpg files (extension compared in lower case) directly inside PicDir; other
        /// files and subfolders stay, and files that cannot be deleted are skipped. A missing
        /// folder throws DirectoryNotFoundException.
        /// </summary>
        public static void DeletePersonPics()
        {
            foreach (string item in Directory.GetFiles(Spec.CurrentDirectory + @"\" + Spec.PicDir))
            {
                if (Path.GetExtension(item).ToLower() == ".jpg")
                {
                    try
                    {
                        File.Delete(item);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}

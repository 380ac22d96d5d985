/*
 * Static helpers for Persian-calendar text. They turn a DateTime into Shamsi date strings, map
 * month numbers to Persian month names and back, name weekdays in Persian, swap ASCII digits with
 * Extended Arabic-Indic digits, and convert between "HH:mm" text and a count of minutes.
 * GetLongShamsiDate passes the unpadded month number from PersianCalendar into GetMonth, so both
 * depend on the same "1".."12" key format. GetMonthNumber inverts GetMonth's name table, and the
 * char and string overloads of EnToFa and FaToEn share one fixed offset. Nothing keeps state
 * between calls: each call builds its own PersianCalendar and lookup table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CyneTra.Code
{
    internal class Farsi
    {
        public static string GetLongShamsiDate(DateTime dt)
        {
            // PersianCalendar converts the Gregorian DateTime into Shamsi year, month and day
            // fields.
            PersianCalendar persianCalendar = new PersianCalendar();
            string year = persianCalendar.GetYear(dt).ToString();
            // The month is left unpadded ("1", not "01") because GetMonth only has keys without a
            // leading zero, and a padded value would give an empty month name.
            string month = persianCalendar.GetMonth(dt).ToString();
            string day = persianCalendar.GetDayOfMonth(dt).ToString();
            // The result is day first, separated by spaces, with an unpadded day: day 5 of month 1
            // gives "5 فروردین" followed by the year.
            return day + " " + GetMonth(month) + " " + year;
        }

        public static string GetShortShamsiDate(DateTime dt)
        {
            PersianCalendar persianCalendar = new PersianCalendar();
            string year = persianCalendar.GetYear(dt).ToString();
            // The "00" format pads month and day to two digits, so month 1 and day 5 give "/01/05"
            // after the year. This keeps every result the same width for four-digit years.
            string month = persianCalendar.GetMonth(dt).ToString("00");
            string day = persianCalendar.GetDayOfMonth(dt).ToString("00");
            return year + "/" + month + "/" + day;
        }

        /// <summary>
        /// Returns the Persian name for month text "1" through "12". Any other input, such as null,
        /// "01", "13" or a name, returns "". The text is first mapped to a zero-based index, and
        /// then the switch picks the name.
        /// </summary>
        public static string GetMonth(string str)
        {
            string result = "";
            if (str != null)
            {
                // Maps month text to a zero-based index. For example, "7" gives 6, and case 6
                // below returns "مهر".
                Dictionary<string, int> dictionary = new Dictionary<string, int>(12)
                {
                    {
                        "1",
                        0
                    },
                    {
                        "2",
                        1
                    },
                    {
                        "3",
                        2
                    },
                    {
                        "4",
                        3
                    },
                    {
                        "5",
                        4
                    },
                    {
                        "6",
                        5
                    },
                    {
                        "7",
                        6
                    },
                    {
                        "8",
                        7
                    },
                    {
                        "9",
                        8
                    },
                    {
                        "10",
                        9
                    },
                    {
                        "11",
                        10
                    },
                    {
                        "12",
                        11
                    }
                };
                int value;
                // A key that is not in the table leaves the result as the empty string.
                if (dictionary.TryGetValue(str, out value))
                {
                    switch (value)
                    {
                        case 0:
                            result = "فروردین";
                            break;
                        case 1:
                            result = "اردیبهشت";
                            break;
                        case 2:
                            result = "خرداد";
                            break;
                        case 3:
                            result = "تیر";
                            break;
                        case 4:
                            result = "مرداد";
                            break;
                        case 5:
                            result = "شهریور";
                            break;
                        case 6:
                            result = "مهر";
                            break;
                        case 7:
                            result = "آبان";
                            break;
                        case 8:
                            result = "آذر";
                            break;
                        case 9:
                            result = "دی";
                            break;
                        case 10:
                            result = "بهمن";
                            break;
                        case 11:
                            result = "اسفند";
                            break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Inverse of GetMonth, needing an exact name match. For example, "مهر" maps to index 6,
        /// and case 6 returns 7.
        /// </summary>
        public static int GetMonthNumber(string month)
        {
            if (month != null)
            {
                Dictionary<string, int> dictionary = new Dictionary<string, int>(12)
                {
                    {
                        "فروردین",
                        0
                    },
                    {
                        "اردیبهشت",
                        1
                    },
                    {
                        "خرداد",
                        2
                    },
                    {
                        "تیر",
                        3
                    },
                    {
                        "مرداد",
                        4
                    },
                    {
                        "شهریور",
                        5
                    },
                    {
                        "مهر",
                        6
                    },
                    {
                        "آبان",
                        7
                    },
                    {
                        "آذر",
                        8
                    },
                    {
                        "دی",
                        9
                    },
                    {
                        "بهمن",
                        10
                    },
                    {
                        "اسفند",
                        11
                    }
                };
                int value;
                if (dictionary.TryGetValue(month, out value))
                {
                    switch (value)
                    {
                        case 0:
                            return 1;
                        case 1:
                            return 2;
                        case 2:
                            return 3;
                        case 3:
                            return 4;
                        case 4:
                            return 5;
                        case 5:
                            return 6;
                        case 6:
                            return 7;
                        case 7:
                            return 8;
                        case 8:
                            return 9;
                        case 9:
                            return 10;
                        case 10:
                            return 11;
                        case 11:
                            return 12;
                    }
                }
            }
            // A null or unknown name also returns 1, so a caller cannot tell it apart from the
            // first month.
            return 1;
        }

        /// <summary>
        /// The switch covers all seven DayOfWeek values, so "" comes back only for a value outside
        /// the enum. The Thursday and Wednesday names contain a space.
        /// </summary>
        public static string GetDay(DateTime dt)
        {
            string result = "";
            switch (dt.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    result = "جمعه";
                    break;
                case DayOfWeek.Monday:
                    result = "دوشنبه";
                    break;
                case DayOfWeek.Saturday:
                    result = "شنبه";
                    break;
                case DayOfWeek.Sunday:
                    result = "یکشنبه";
                    break;
                case DayOfWeek.Thursday:
                    result = "پنج شنبه";
                    break;
                case DayOfWeek.Tuesday:
                    result = "سه شنبه";
                    break;
                case DayOfWeek.Wednesday:
                    result = "چهار شنبه";
                    break;
            }
            return result;
        }

        public static string EnToFa(string text)
        {
            // Null and empty input both give "", not null.
            if (text == null || text == "")
            {
                return "";
            }
            string result = "";
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] >= '0' && text[i] <= '9')
                {
                    // Adding 1728 moves '0' (48) to 1776, U+06F0, the Extended Arabic-Indic zero.
                    // Likewise '5' (53) becomes 1781, '۵'. Letters, separators and all other
                    // characters are copied unchanged.
                    result += ((char)(text[i] + 1728)).ToString();
                }
                else
                {
                    result += text[i];
                }
            }
            return result;
        }

        /// <summary>
        /// Same mapping as the string overload, for a single character. Non-digits are returned as
        /// they are.
        /// </summary>
        public static char EnToFa(char ch)
        {
            if (ch >= '0' && ch <= '9')
            {
                return (char)(ch + 1728);
            }
            return ch;
        }

        public static string FaToEn(string text)
        {
            if (text == null || text == "")
            {
                return "";
            }
            string result = "";
            for (int i = 0; i < text.Length; i++)
            {
                // Only U+06F0 through U+06F9 are converted back. Arabic-Indic digits U+0660
                // through U+0669 fall outside this range and are kept unchanged.
                if (text[i] >= '۰' && text[i] <= '۹')
                {
                    result += ((char)(text[i] - 1728)).ToString();
                }
                else
                {
                    result += text[i];
                }
            }
            return result;
        }

        public static char FaToEn(char ch)
        {
            if (ch >= '۰' && ch <= '۹')
            {
                // Subtracting 1728 undoes EnToFa, so '۵' (1781) becomes '5' (53).
                return (char)(ch - 1728);
            }
            return ch;
        }

        /// <summary>
        /// Parses "H:mm" into minutes since midnight: "08:30" gives 8*60+30 = 510. Only the first
        /// two parts are read, so "08:30:15" also gives 510. No range is checked, so "25:90" gives
        /// 1590. Null throws, text without a colon throws IndexOutOfRangeException, and non-numeric
        /// parts throw FormatException. Text in Persian digits needs FaToEn first, because
        /// int.Parse reads ASCII digits.
        /// </summary>
        public static int SetTime(string time)
        {
            string[] parts = time.Split(':');
            int hours = int.Parse(parts[0]);
            int minutes = int.Parse(parts[1]);
            return hours * 60 + minutes;
        }

        /// <summary>
        /// Inverse of SetTime: 510 gives 510/60 = 8 and 510%60 = 30, so "08:30". Hours do not wrap
        /// at 24, so 1500 gives "25:00". The input is expected to be non-negative.
        /// </summary>
        public static string GetTime(int time)
        {
            int hours = time / 60;
            int minutes = time % 60;
            return hours.ToString("00") + ":" + minutes.ToString("00");
        }
    }
}

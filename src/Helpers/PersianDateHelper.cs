/*
 * Static helpers that convert Gregorian DateTime values to and from the Persian calendar through
 * System.Globalization.PersianCalendar, switch digits between ASCII and Extended Arabic-Indic
 * forms, format clock times and minute counts, and spell numbers and amounts in Persian words.
 * Number spelling is layered: FormatMoneyInWords rounds and splits a value, NumberToWords pads the
 * digits and cuts them into three-character groups, and ToWordsHundreds splits each group into a
 * hundreds digit for ToWordsHundredsDigit and a two-digit tail for ToWordsTens. Most word lookups
 * compare their input with strings from StringTable.StringDecoder.Decode and return an empty
 * string when nothing matches. The class has no fields; display methods read
 * DisplayData.NumberLanguage, DisplayData.DateLanguage and DisplayData.FormatMoney, and each
 * method creates its own PersianCalendar, so calls need no set order.
 */
using System;
using static ValdaLor.Code.Utils;

namespace Helpers
{
    /// <summary>
    /// No access modifier is given, so the class is internal, and every member is static, so
    /// callers use it without an instance.
    /// </summary>
    class PersianDateHelper
    {
        #region Currency Functions
        /// <summary>
        /// تبدیل تاریخ میلادی به شمسی
        /// </summary>
        public static string FormatPersianDate(DateTime PersianDate)
        {
            // A new PersianCalendar is created per call; it reads the Persian year, month and day
            // of the given instant without changing the DateTime itself.
            System.Globalization.PersianCalendar p = new System.Globalization.PersianCalendar();
            string sYear = p.GetYear(PersianDate).ToString();
            string sMonth = p.GetMonth(PersianDate).ToString();
            string sDay = p.GetDayOfMonth(PersianDate).ToString();

            // Day and year stay as plain unpadded digits, while the month number, for example "7"
            // rather than "07", goes through ToWordsUnderHundredAlt; if that lookup matches
            // nothing, the month part is empty and the result holds two spaces between day and
            // year.
            return sDay + " " + ToWordsUnderHundredAlt(sMonth) + " " + sYear;
        }

        /// <summary>
        /// Produces the word form of the last two digits, then " و ", then the hundreds count as a
        /// digit string rather than words.
        /// </summary>
        public static string FormatHundredsGroup(int number)
        {
            // Integer division drops the last two digits, so 345 gives 3 here and "45" below, and
            // the result is ToWordsUnderHundred("45") + " و 3".
            int sad = number / 100;
            string onaOne = number % 100 + "";
            return ToWordsUnderHundred(onaOne) + " و " + sad;
        }

        /// <summary>
        /// Same pattern as FormatHundredsGroup one place lower: the units digit becomes words
        /// through ToWordsUnits and the tens count follows as digits.
        /// </summary>
        public static string FormatTensGroup(int number)
        {
            int Dahe = number / 10;
            string onaOne = (number % 10) + "";
            // For 47, Dahe is 4 and onaOne is "7", giving ToWordsUnits("7") + " و 4"; a units
            // string that ToWordsUnits does not match leaves the part before " و " empty.
            return ToWordsUnits(onaOne) + " و " + Dahe;
        }

        /// <summary>
        /// Identical to FormatHundredsGroup except that the last two digits go through
        /// ToWordsUnderHundredAlt instead of ToWordsUnderHundred.
        /// </summary>
        public static string FormatHundredsGroupAlt(int number)
        {
            int sad = number / 100;
            string onaOne = number % 100 + "";
            return ToWordsUnderHundredAlt(onaOne) + " و " + sad;
        }

        /// <summary>
        /// Identical to FormatTensGroup except that the units digit goes through ToWordsUnitsAlt.
        /// </summary>
        public static string FormatTensGroupAlt(int number)
        {
            int Dahe = number / 10;
            string onaOne = (number % 10) + "";
            return ToWordsUnitsAlt(onaOne) + " و " + Dahe;
        }

        /// <summary>
        /// Builds a numeric Persian date as year/month/day with month and day zero-padded to two
        /// digits; FormatDateByLanguage and FormatDateWithTime use this form for the non-Gregorian
        /// case.
        /// </summary>
        public static string FormatPersianDateNumeric(DateTime PersianDate)
        {
            System.Globalization.PersianCalendar p = new System.Globalization.PersianCalendar();
            string sYear = p.GetYear(PersianDate).ToString();
            // The "00" format pads single digits, so month 7 becomes "07" and day 5 becomes "05";
            // the year is not padded.
            string sMonth = p.GetMonth(PersianDate).ToString("00");
            string sDay = p.GetDayOfMonth(PersianDate).ToString("00");

            // The separator is a literal '/' joined by string concatenation, so unlike a DateTime
            // format string it does not change with the current culture.
            return sYear + "/" + sMonth + "/" + sDay;
        }

        /// <summary>
        /// Returns the value paired with the first decoded string equal to the input; the first
        /// nine branches each accept either of two strings and the last three accept one, and an
        /// input that matches none returns an empty string.
        /// </summary>
        public static string ToWordsUnderHundred(string zero)
        {
            string vahed = "";
            // Comparison is ordinal string equality, so whitespace, padding and digit form must
            // match the decoded text exactly; the branches are tried in order and the first match
            // wins.
            if (zero == StringTable.StringDecoder.Decode(246659580 ^ 246659864) || zero == StringTable.StringDecoder.Decode(-1519927499 ^ -1519964049))
                vahed = StringTable.StringDecoder.Decode(-806584772 ^ -806560998);
            else if (zero == StringTable.StringDecoder.Decode(-362589276 ^ -362553578) || zero == StringTable.StringDecoder.Decode(1037858647 ^ 1037891709))
                vahed = StringTable.StringDecoder.Decode(-1159475175 ^ 1984069079 ^ -861861642);
            else if (zero == StringTable.StringDecoder.Decode(-96248955 ^ 501127060 ^ -409124681) || zero == StringTable.StringDecoder.Decode(457095433 ^ 457062291))
                vahed = StringTable.StringDecoder.Decode(unchecked(1386487152 + 135155925) ^ 1521666825);
            else if (zero == StringTable.StringDecoder.Decode(-1339461203 ^ 932573698 ^ -2017671979) || zero == StringTable.StringDecoder.Decode(1102885277 ^ 1102856159))
                vahed = StringTable.StringDecoder.Decode(234021241 ^ 233980963);
            else if (zero == StringTable.StringDecoder.Decode(523965661 >> 2 ^ 130959771) || zero == StringTable.StringDecoder.Decode(1221298868 ^ 1221264894))
                vahed = StringTable.StringDecoder.Decode(269757318 ^ 1214974412 ^ 1484752674);
            else if (zero == StringTable.StringDecoder.Decode(335689559 ^ -2021128936 ^ -1819659941) || zero == StringTable.StringDecoder.Decode(unchecked(-(1693570192)) ^ -1693539166))
                vahed = StringTable.StringDecoder.Decode(-185219076 ^ -185245042);
            else if (zero == StringTable.StringDecoder.Decode(309052492 ^ 309020914) || zero == StringTable.StringDecoder.Decode(-1519927499 ^ -1519963153))
                vahed = StringTable.StringDecoder.Decode(1820071708 ^ 1820111458);
            else if (zero == StringTable.StringDecoder.Decode(~1649619160 ^ -1649654813) || zero == StringTable.StringDecoder.Decode(106447919 ^ 1772000614 ^ 1875270795))
                vahed = StringTable.StringDecoder.Decode(1837298382 << 5 ^ -1335952310);
            else if (zero == StringTable.StringDecoder.Decode(-234034999 ^ -234068879) || zero == StringTable.StringDecoder.Decode(-1859007747 ^ -1859023457))
                vahed = StringTable.StringDecoder.Decode(957069795 ^ 957029497);
            else if (zero == StringTable.StringDecoder.Decode(-1519927499 ^ -1519963137))
                vahed = StringTable.StringDecoder.Decode(1221298868 ^ 1221275396);
            else if (zero == StringTable.StringDecoder.Decode(unchecked(1858179958 + -173540865) ^ 1684603847))
                vahed = StringTable.StringDecoder.Decode(-1339461203 ^ 932573698 ^ -2017712531);
            else if (zero == StringTable.StringDecoder.Decode(-134628280 ^ -1982442751 ^ 2117034339))
                vahed = StringTable.StringDecoder.Decode(-185219076 ^ -185245142);
            // Stays empty when no branch matched, which callers such as FormatHundredsGroup pass
            // on without a check.
            return vahed;
        }

        /// <summary>
        /// Four-branch lookup: the input is compared in order with four decoded strings, and
        /// anything else, including an unlisted digit, yields an empty string.
        /// </summary>
        public static string ToWordsUnits(string zero)
        {
            string vahed = "";
            if (zero == StringTable.StringDecoder.Decode(-1790719699 ^ -1790719031))
                vahed = StringTable.StringDecoder.Decode(unchecked(1158296207 + -370718915) ^ 787602470);
            else if (zero == StringTable.StringDecoder.Decode(269757318 ^ 1214974412 ^ 1484762872))
                vahed = StringTable.StringDecoder.Decode(714075828 >> 3 ^ 89217060);
            else if (zero == StringTable.StringDecoder.Decode(-1569443713 >> 5 ^ -49074907))
                vahed = StringTable.StringDecoder.Decode(-1569443713 >> 5 ^ -49085319);
            else if (zero == StringTable.StringDecoder.Decode(-501243129 >> 2 ^ -125325381))
                vahed = StringTable.StringDecoder.Decode(1313989670 << 1 ^ -1667010994);
            // An empty result here means the input was not one of the four accepted strings.
            return vahed;
        }

        /// <summary>
        /// Same shape as ToWordsUnderHundred with its own decoded strings: nine two-way branches
        /// followed by three single ones, empty on no match; FormatPersianDate and
        /// FormatDateWithSeparators pass it the unpadded Persian month number.
        /// </summary>
        public static string ToWordsUnderHundredAlt(string zero)
        {
            string vahed = "";
            if (zero == StringTable.StringDecoder.Decode(unchecked(1858179958 + -173540865) ^ 1684639633) || zero == StringTable.StringDecoder.Decode(444729923 ^ 444761369))
                vahed = StringTable.StringDecoder.Decode(234021241 ^ 233981811);
            else if (zero == StringTable.StringDecoder.Decode(-1199352666 ^ -472252638 ^ 1532634934) || zero == StringTable.StringDecoder.Decode(unchecked(639853902 - 1577499221) ^ -937679405))
                vahed = StringTable.StringDecoder.Decode(-1544381862 ^ -1544405946);
            else if (zero == StringTable.StringDecoder.Decode(unchecked(1158296207 + -370718915) ^ 787608938) || zero == StringTable.StringDecoder.Decode(761897083 ^ 1812346206 ^ 1097800639))
                vahed = StringTable.StringDecoder.Decode(-858557867 ^ -858532763);
            else if (zero == StringTable.StringDecoder.Decode(-889216928 ^ 1621626073 ^ -1437078589) || zero == StringTable.StringDecoder.Decode(44438823 ^ 44473189))
                vahed = StringTable.StringDecoder.Decode(unchecked(1650525362 + 79052678) ^ 1729618438);
            else if (zero == StringTable.StringDecoder.Decode(444729923 ^ 444761839) || zero == StringTable.StringDecoder.Decode(~1570079789 ^ -1570048872))
                vahed = StringTable.StringDecoder.Decode(980310823 ^ 980352367);
            else if (zero == StringTable.StringDecoder.Decode(1837298382 << 5 ^ -1335993644) || zero == StringTable.StringDecoder.Decode(-1041533862 << 6 ^ 2061343058))
                vahed = StringTable.StringDecoder.Decode(unchecked(-(638520776)) ^ -638561170);
            else if (zero == StringTable.StringDecoder.Decode(2034368737 ^ 2034404447) || zero == StringTable.StringDecoder.Decode(106447919 ^ 1772000614 ^ 1875271059))
                vahed = StringTable.StringDecoder.Decode(761897083 ^ 1812346206 ^ 1097806659);
            else if (zero == StringTable.StringDecoder.Decode(1422378029 ^ 1422346473) || zero == StringTable.StringDecoder.Decode(unchecked(-1418406349 - -688817698) ^ -729558633))
                vahed = StringTable.StringDecoder.Decode(269757318 ^ 1214974412 ^ 1484751930);
            else if (zero == StringTable.StringDecoder.Decode(396384494 ^ 396416086) || zero == StringTable.StringDecoder.Decode(-303932583 ^ -303948741))
                vahed = StringTable.StringDecoder.Decode(-1467999702 ^ -1467958186);
            else if (zero == StringTable.StringDecoder.Decode(71945575 ^ 71909805))
                vahed = StringTable.StringDecoder.Decode(-439221789 ^ -439179419);
            else if (zero == StringTable.StringDecoder.Decode(702196933 ^ 702161527))
                vahed = StringTable.StringDecoder.Decode(-966351238 << 2 ^ 429539174);
            else if (zero == StringTable.StringDecoder.Decode(-1339461203 ^ 932573698 ^ -2017718907))
                vahed = StringTable.StringDecoder.Decode(-506273605 ^ -506313183);
            return vahed;
        }

        /// <summary>
        /// Four-branch lookup like ToWordsUnits with a different set of decoded strings; unmatched
        /// input returns an empty string.
        /// </summary>
        public static string ToWordsUnitsAlt(string zero)
        {
            string vahed = "";
            if (zero == StringTable.StringDecoder.Decode(-1819622345 ^ -1819621677))
                vahed = StringTable.StringDecoder.Decode(-1519927499 ^ -1519969891);
            else if (zero == StringTable.StringDecoder.Decode(-594936149 ^ -594972135))
                vahed = StringTable.StringDecoder.Decode(71945575 ^ 71920595);
            else if (zero == StringTable.StringDecoder.Decode(1422378029 ^ 1422346379))
                vahed = StringTable.StringDecoder.Decode(-2063598274 ^ -2063639560);
            else if (zero == StringTable.StringDecoder.Decode(1280091015 ^ 1280107773))
                vahed = StringTable.StringDecoder.Decode(-1558388983 << 3 ^ 417750684);
            return vahed;
        }

        /// <summary>
        /// Maps a month string to 1 through 12 by ordinal equality with twelve decoded strings,
        /// checking them in order and returning at the first match.
        /// </summary>
        public static int ParseMonthNameToNumber(string Month)
        {
            if (Month == StringTable.StringDecoder.Decode(673414179 ^ 673438249))
                return 1;
            if (Month == StringTable.StringDecoder.Decode(1247107113 ^ 1247149621))
                return 2;
            if (Month == StringTable.StringDecoder.Decode(1041562247 ^ 1041521847))
                return 3;
            if (Month == StringTable.StringDecoder.Decode(~1649619160 ^ -1649645287))
                return 4;
            if (Month == StringTable.StringDecoder.Decode(-1558388983 << 3 ^ 417750528))
                return 5;
            if (Month == StringTable.StringDecoder.Decode(-362589276 ^ -362547726))
                return 6;
            if (Month == StringTable.StringDecoder.Decode(-1339461203 ^ 932573698 ^ -2017712695))
                return 7;
            if (Month == StringTable.StringDecoder.Decode(232538545 >> 4 ^ 14508651))
                return 8;
            if (Month == StringTable.StringDecoder.Decode(1221298868 ^ 1221274824))
                return 9;
            if (Month == StringTable.StringDecoder.Decode(-1287202869 << 5 ^ 1759141862))
                return 10;
            if (Month == StringTable.StringDecoder.Decode(-728327193 ^ -728351383))
                return 11;
            if (Month == StringTable.StringDecoder.Decode(~891023568 ^ -890984011))
                return 12;
            // Any string that matched none of the twelve, including an empty one, falls back to 1,
            // so callers cannot tell an unknown name from the first month.
            return 1;
        }

        /// <summary>
        /// Returns a decoded string chosen by the Gregorian DayOfWeek of the value; the calendar is
        /// not involved because the weekday does not depend on it.
        /// </summary>
        public static string GetDayOfWeekName(DateTime codeDate)
        {
            string result = "";
            // All seven DayOfWeek members have a case, so the empty initial result is returned
            // only for an out-of-range enum value cast from an integer.
            switch (codeDate.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    result = StringTable.StringDecoder.Decode(unchecked(639853902 - 1577499221) ^ -937685987);
                    break;
                case DayOfWeek.Monday:
                    result = StringTable.StringDecoder.Decode(unchecked(-(1098517446)) ^ -1098558774);
                    break;
                case DayOfWeek.Saturday:
                    result = StringTable.StringDecoder.Decode(1594392919 ^ -1175830695 ^ -421390066);
                    break;
                case DayOfWeek.Sunday:
                    result = StringTable.StringDecoder.Decode(1138150633 ^ 1138125797);
                    break;
                case DayOfWeek.Thursday:
                    result = StringTable.StringDecoder.Decode(unchecked(-(638520776)) ^ -638560988);
                    break;
                case DayOfWeek.Tuesday:
                    result = StringTable.StringDecoder.Decode(-1558388983 << 3 ^ 417750886);
                    break;
                case DayOfWeek.Wednesday:
                    result = StringTable.StringDecoder.Decode(1404682949 ^ 1404659077);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Empty input is returned unchanged; a null input fails the equality test and reaches
        /// ToLatinDigits or ToPersianDigits, which both turn null into "", so null also becomes "".
        /// </summary>
        public static string ConvertNumberForDisplay(string codeNumber)
        {
            // NumberLanguage 1 gives ASCII digits with '/' turned into '.', and any other value
            // gives Persian digits with '.' turned into '/'; for example "12.5" becomes "۱۲/۵" in
            // the second case and "۱۲/۵" returns to "12.5" in the first.
            return (codeNumber == string.Empty) ? codeNumber : DisplayData.NumberLanguage == 1 ? ToLatinDigits(codeNumber).Replace('/', '.') : ToPersianDigits(codeNumber).Replace('.', '/');
        }

        /// <summary>
        /// Same digit switch as ConvertNumberForDisplay but without replacing '.' or '/', so
        /// separators pass through as they are.
        /// </summary>
        public static string ConvertDigitsForDisplay(string codeNumber)
        {
            return (DisplayData.NumberLanguage == 1) ? ToLatinDigits(codeNumber) : ToPersianDigits(codeNumber);
        }

        /// <summary>
        /// DateLanguage 1 selects a Gregorian-style format string, any other value the padded
        /// Persian year/month/day from FormatPersianDateNumeric.
        /// </summary>
        public static string FormatDateByLanguage(DateTime codeDate)
        {
            // In a custom DateTime format the '/' is replaced by the current culture's date
            // separator and the fields come from the current culture's calendar, so this branch
            // can differ from a fixed slash form on some cultures.
            return (DisplayData.DateLanguage == 1) ? codeDate.ToString("yyyy/MM/dd") : FormatPersianDateNumeric(codeDate);
        }

        /// <summary>
        /// For DateLanguage 1 a decoded format string is applied; otherwise the 24-hour clock time
        /// comes first, then " / ", then the Persian numeric date.
        /// </summary>
        public static string FormatDateWithTime(DateTime codeDate)
        {
            // "HH" is the 24-hour hour, so 14:05:09 prints as "14:05:09" before the separator and
            // the Persian date.
            return (DisplayData.DateLanguage == 1) ? codeDate.ToString(StringTable.StringDecoder.Decode(-439221789 ^ -439179623)) : codeDate.ToString("HH:mm:ss") + " / " + FormatPersianDateNumeric(codeDate);
        }

        /// <summary>
        /// Only a decoded format string is applied, with no DateLanguage check, so the output does
        /// not follow the date language setting.
        /// </summary>
        public static string FormatTime(DateTime codeDate)
        {
            return codeDate.ToString(StringTable.StringDecoder.Decode(1594392919 ^ -1175830695 ^ -421389982));
        }

        /// <summary>
        /// Shifts each ASCII digit by 1728 (0x06C0), which moves '0' (U+0030) to U+06F0 and '9'
        /// (U+0039) to U+06F9, the Extended Arabic-Indic digits; other characters are copied
        /// unchanged.
        /// </summary>
        public static string ToPersianDigits(string codeNumber)
        {
            if (string.IsNullOrEmpty(codeNumber))
            {
                return "";
            }

            string result = "";
            foreach (var c in codeNumber)
            {
                // The range check keeps letters, separators and already-Persian digits untouched,
                // so "12:30" becomes "۱۲:۳۰" and calling the method twice gives the same result as
                // once.
                if (c >= '0' && c <= '9')
                    result += ((char)(c + 1728)).ToString();
                else
                    result += c.ToString();
            }
            return result;
        }

        /// <summary>
        /// Single-character form of ToPersianDigits with the same 1728 offset and the same
        /// pass-through for anything outside '0' to '9'.
        /// </summary>
        public static char ToPersianDigit(char codeNumber)
        {
            if (codeNumber >= '0' && codeNumber <= '9')
            {
                return (char)(codeNumber + 1728);
            }
            else
            {
                return codeNumber;
            }
        }

        /// <summary>
        /// Inverse of ToPersianDigits: characters from U+06F0 to U+06F9 move down by 1728 into '0'
        /// to '9', and null or empty input gives "".
        /// </summary>
        public static string ToLatinDigits(string codeNumber)
        {
            if (string.IsNullOrEmpty(codeNumber))
            {
                return "";
            }

            string result = "";
            foreach (var c in codeNumber)
            {
                // Only Extended Arabic-Indic digits are in this range; Arabic-Indic digits from
                // U+0660 to U+0669 fall outside it and are copied unchanged.
                if (c >= '۰' && c <= '۹')
                    result += ((char)(c - 1728)).ToString();
                else
                    result += c.ToString();
            }
            return result;
        }

        /// <summary>
        /// Single-character form of ToLatinDigits with the same range and offset.
        /// </summary>
        public static char ToLatinDigit(char codeNumber)
        {
            if (codeNumber >= '۰' && codeNumber <= '۹')
            {
                return (char)(codeNumber - 1728);
            }
            else
            {
                return codeNumber;
            }
        }

        /// <summary>
        /// Reads the text before the first ':' as hours and the text after it as minutes, so
        /// "08:30" gives 8 * 60 + 30 = 510.
        /// </summary>
        public static int ParseTimeToMinutes(string TimeAsString)
        {
            // Parts after the second colon are ignored, so "08:30:45" also gives 510; text with no
            // colon makes parts[1] throw IndexOutOfRangeException and null input throws before the
            // split completes.
            var parts = TimeAsString.Split(':');
            int x = int.Parse(parts[0]);
            int m = int.Parse(parts[1]);

            // Neither value is range-checked, so "25:75" gives 25 * 60 + 75 = 1575 rather than an
            // error.
            return (x * 60) + m;
        }

        /// <summary>
        /// Inverse of ParseTimeToMinutes: 510 splits into 510 / 60 = 8 hours and 510 % 60 = 30
        /// minutes.
        /// </summary>
        public static string FormatMinutesAsTime(int TimeAsInteger)
        {
            int Hour = TimeAsInteger / 60;
            int Minute = TimeAsInteger % 60;

            // Both parts are padded to two digits, giving "08:30"; hours are not wrapped at 24, so
            // 1500 gives "25:00".
            return Hour.ToString("00") + ":" + Minute.ToString("00");
        }
        #endregion

        #region Eeabah Functions
        /// <summary>
        /// Same fields as FormatPersianDateNumeric without separators: a year Y, month 7 and day 5
        /// give Y followed by "0705".
        /// </summary>
        public static string FormatPersianDateCompact(DateTime persianDate)
        {
            var p = new System.Globalization.PersianCalendar();
            var sYear = p.GetYear(persianDate).ToString();
            var sMonth = p.GetMonth(persianDate).ToString("00");
            var sDay = p.GetDayOfMonth(persianDate).ToString("00");
            // Because month and day are always two digits, these strings keep fixed positions and
            // sort in date order as long as the year has the same number of digits.
            return sYear + sMonth + sDay;
        }

        /// <summary>
        /// Spells the Persian date in words: the day through NumberToWords, the month number
        /// through ToWordsUnderHundredAlt and the year through NumberToWords with one decoded
        /// substring replaced.
        /// </summary>
        public static string FormatDateWithSeparators(DateTime persianDate)
        {
            var p = new System.Globalization.PersianCalendar();
            var sYear = p.GetYear(persianDate).ToString();
            var sMonth = p.GetMonth(persianDate).ToString();
            var sDay = p.GetDayOfMonth(persianDate).ToString();
            // The replacement runs on the spelled year text, after NumberToWords has produced it,
            // and swaps every occurrence of one decoded string for another.
            sYear = NumberToWords(sYear).Replace(StringTable.StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137575140), StringTable.StringDecoder.Decode(-1261781804 ^ 1492430592 ^ -331434910));
            sDay = NumberToWords(sDay);
            // The month goes in unpadded, for example "7", matching the strings that
            // ToWordsUnderHundredAlt compares against; unmatched input leaves the month part
            // empty.
            sMonth = ToWordsUnderHundredAlt(sMonth);
            // The order is day, month, year, joined by two decoded separator strings.
            return sDay + StringTable.StringDecoder.Decode(-439221789 ^ -439180629) + sMonth + StringTable.StringDecoder.Decode(792338086 << 3 ^ 2043696760) + sYear;
        }

        /// <summary>
        /// Expects year/month/day in Persian calendar numbers and returns the matching DateTime at
        /// midnight; the PersianCalendar overload of the DateTime constructor interprets the three
        /// numbers.
        /// </summary>
        public static DateTime ParsePersianDate(string codeDate)
        {
            var p = new System.Globalization.PersianCalendar();
            var d = codeDate.Split('/');
            // A missing part throws IndexOutOfRangeException, non-numeric text throws
            // FormatException, and a day or month outside the Persian calendar throws
            // ArgumentOutOfRangeException; parts after the third are ignored.
            return new DateTime(int.Parse(d[0]), int.Parse(d[1]), int.Parse(d[2]), p);
        }

        /// <summary>
        /// Runs the same split, parse and construct steps as ParsePersianDate and reports whether
        /// they succeed, so a true result means ParsePersianDate will accept the same string.
        /// </summary>
        public static bool IsValidPersianDate(string codeDate)
        {
            try
            {
                var p = new System.Globalization.PersianCalendar();
                var d = codeDate.Split('/');
                new DateTime(int.Parse(d[0]), int.Parse(d[1]), int.Parse(d[2]), p);
                return true;
            }
            catch
            {
                // The bare catch takes every exception, including the NullReferenceException from
                // a null string, so null input returns false.
                return false;
            }
        }

        /// <summary>
        /// Maps one hundreds digit character to its Persian word; "0" and any string that is not a
        /// single digit from "0" to "9" give an empty string.
        /// </summary>
        public static string ToWordsHundredsDigit(string zero)
        {
            string vahed = "";
            switch (zero)
            {
                case "0": vahed = ""; break;
                case "1": vahed = "یکصد"; break;
                case "2": vahed = "دویصد"; break;
                case "3": vahed = "سیصد"; break;
                case "4": vahed = "چهارصد"; break;
                case "5": vahed = "پانصد"; break;
                case "6": vahed = "ششصد"; break;
                case "7": vahed = "هفتصد"; break;
                case "8": vahed = "هشتصد"; break;
                case "9": vahed = "نهصد"; break;
            }
            return vahed;
        }

        /// <summary>
        /// Spells a two-character tens-and-units string by comparing it in order with decoded
        /// strings; empty input returns "" and a string that matches none also returns "".
        /// </summary>
        public static string ToWordsTens(String number)
        {
            string result = "";
            if (number.Length == 0)
            {
                return "";
            }

            // A single character gets a decoded prefix so that it can match the two-character
            // strings in the chain below.
            if (number.Length == 1)
            {
                number = StringTable.StringDecoder.Decode(1594392919 ^ -1175830695 ^ -421348242) + number;
            }

            // Each branch is an ordinal equality test, so only exact strings match; the first
            // branch maps its string to an empty result.
            if (number == StringTable.StringDecoder.Decode(unchecked(-(-957960374)) ^ 957996852)) result = "";
            else if (number == StringTable.StringDecoder.Decode(unchecked(-650837870 + -1890624250) ^ 1753535170)) result = StringTable.StringDecoder.Decode(1594392919 ^ -1175830695 ^ -421390796);
            else if (number == StringTable.StringDecoder.Decode(-1199352666 ^ -472252638 ^ 1532634286)) result = StringTable.StringDecoder.Decode(702196933 ^ 702153863);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-1418406349 - -688817698) ^ -729558321)) result = StringTable.StringDecoder.Decode(1487593720 << 3 ^ -984109174);
            else if (number == StringTable.StringDecoder.Decode(457095433 ^ 457062219)) result = StringTable.StringDecoder.Decode(1041562247 ^ 1041519317);
            else if (number == StringTable.StringDecoder.Decode(~1649619160 ^ -1649655699)) result = StringTable.StringDecoder.Decode(unchecked(173301868 - -963232206) ^ 1136560740);
            else if (number == StringTable.StringDecoder.Decode(-1819622345 ^ -1819653147)) result = StringTable.StringDecoder.Decode(-912189607 ^ -912146639);
            else if (number == StringTable.StringDecoder.Decode(unchecked(1650525362 + 79052678) ^ 1729612002)) result = StringTable.StringDecoder.Decode(976821938 ^ 976860866);
            else if (number == StringTable.StringDecoder.Decode(-806584772 ^ -806554626)) result = StringTable.StringDecoder.Decode(-134628280 ^ -1982442751 ^ 2117027635);
            else if (number == StringTable.StringDecoder.Decode(unchecked(639853902 - 1577499221) ^ -937628261)) result = StringTable.StringDecoder.Decode(unchecked(-1093956224 - -948843801) ^ -145135075);
            else if (number == StringTable.StringDecoder.Decode(70052562 ^ 70018584)) result = StringTable.StringDecoder.Decode(-1544381862 ^ -1544408362);
            else if (number == StringTable.StringDecoder.Decode(1550111852 ^ 1550080734)) result = StringTable.StringDecoder.Decode(473471150 ^ 473444410);
            else if (number == StringTable.StringDecoder.Decode(-1544381862 ^ -1544416144)) result = StringTable.StringDecoder.Decode(1313989670 << 1 ^ -1667014418);
            else if (number == StringTable.StringDecoder.Decode(-1558388983 << 3 ^ 417756450)) result = StringTable.StringDecoder.Decode(-728327193 ^ -728353963);
            else if (number == StringTable.StringDecoder.Decode(1487593720 << 3 ^ -984118942)) result = StringTable.StringDecoder.Decode(2034368737 ^ 2034411553);
            else if (number == StringTable.StringDecoder.Decode(unchecked(1858179958 + -173540865) ^ 1684603303)) result = StringTable.StringDecoder.Decode(-234034999 ^ -234078183);
            else if (number == StringTable.StringDecoder.Decode(358488541 ^ 358520031)) result = StringTable.StringDecoder.Decode(2059764615 ^ 2059742055);
            else if (number == StringTable.StringDecoder.Decode(1247107113 ^ 1247139219)) result = StringTable.StringDecoder.Decode(1710524105 ^ 1710501433);
            else if (number == StringTable.StringDecoder.Decode(-322392342 ^ -322428728)) result = StringTable.StringDecoder.Decode(-1377389912 ^ -1377428908);
            else if (number == StringTable.StringDecoder.Decode(-1377389912 ^ -1377420206)) result = StringTable.StringDecoder.Decode(957069795 ^ 957026539);
            else if (number == StringTable.StringDecoder.Decode(382602677 ^ -1810210677 ^ -2099978220)) result = StringTable.StringDecoder.Decode(-858557867 ^ -858531005);
            else if (number == StringTable.StringDecoder.Decode(-522149118 ^ -522179328)) result = StringTable.StringDecoder.Decode(-506273605 ^ -506312295);
            else if (number == StringTable.StringDecoder.Decode(473471150 ^ 473437676)) result = StringTable.StringDecoder.Decode(unchecked(857318475 + -318692172) ^ 538599879);
            else if (number == StringTable.StringDecoder.Decode(-322392342 ^ -322428520)) result = StringTable.StringDecoder.Decode(1095228480 ^ 1095202062);
            else if (number == StringTable.StringDecoder.Decode(-806584772 ^ -806555234)) result = StringTable.StringDecoder.Decode(unchecked(-650837870 + -1890624250) ^ 1753543932);
            else if (number == StringTable.StringDecoder.Decode(1487593720 << 3 ^ -984118702)) result = StringTable.StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137576510);
            else if (number == StringTable.StringDecoder.Decode(761897083 ^ 1812346206 ^ 1097799871)) result = StringTable.StringDecoder.Decode(1037858647 ^ 1037885121);
            else if (number == StringTable.StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137585842)) result = StringTable.StringDecoder.Decode(-2144677538 ^ -2144700174);
            else if (number == StringTable.StringDecoder.Decode(-966351238 << 2 ^ 429528818)) result = StringTable.StringDecoder.Decode(unchecked(-(-957960374)) ^ 958003570);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-1438728776 + -70351427) ^ -1509044761)) result = StringTable.StringDecoder.Decode(457095433 ^ 457052373);
            else if (number == StringTable.StringDecoder.Decode(-134628280 ^ -1982442751 ^ 2117034131)) result = StringTable.StringDecoder.Decode(unchecked(-1093956224 - -948843801) ^ -145134741);
            else if (number == StringTable.StringDecoder.Decode(1594392919 ^ -1175830695 ^ -421383964)) result = StringTable.StringDecoder.Decode(457095433 ^ 457052403);
            else if (number == StringTable.StringDecoder.Decode(394291343 ^ 394323285)) result = StringTable.StringDecoder.Decode(-912189607 ^ -912147115);
            else if (number == StringTable.StringDecoder.Decode(~1649619160 ^ -1649655651)) result = StringTable.StringDecoder.Decode(-1819622345 ^ -1819644375);
            else if (number == StringTable.StringDecoder.Decode(1221298868 ^ 1221264830)) result = StringTable.StringDecoder.Decode(321146210 ^ 321185618);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-1438728776 + -70351427) ^ -1509045169)) result = StringTable.StringDecoder.Decode(-806584772 ^ -806562694);
            else if (number == StringTable.StringDecoder.Decode(269757318 ^ 1214974412 ^ 1484762960)) result = StringTable.StringDecoder.Decode(492356920 ^ 492334946);
            else if (number == StringTable.StringDecoder.Decode(106447919 ^ 1772000614 ^ 1875271099)) result = StringTable.StringDecoder.Decode(-1377389912 ^ -1377429308);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-508415258 - 1447023411) ^ -1955409655)) result = StringTable.StringDecoder.Decode(unchecked(-267601751 + 1935855087) ^ 1668230168);
            else if (number == StringTable.StringDecoder.Decode(-2093409375 ^ -2093377973)) result = StringTable.StringDecoder.Decode(-1152469353 ^ -1152508925);
            else if (number == StringTable.StringDecoder.Decode(1487593720 << 3 ^ -984119110)) result = StringTable.StringDecoder.Decode(~891023568 ^ -890985079);
            else if (number == StringTable.StringDecoder.Decode(-1519927499 ^ -1519963489)) result = StringTable.StringDecoder.Decode(1550111852 ^ 1550089948);
            else if (number == StringTable.StringDecoder.Decode(-1126798838 ^ -1126766848)) result = StringTable.StringDecoder.Decode(492356920 ^ 492335100);
            else if (number == StringTable.StringDecoder.Decode(335689559 ^ -2021128936 ^ -1819624323)) result = StringTable.StringDecoder.Decode(unchecked(-1438728776 + -70351427) ^ -1509037651);
            else if (number == StringTable.StringDecoder.Decode(-1210807786 ^ -1210841164)) result = StringTable.StringDecoder.Decode(358488541 ^ 358527793);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-1471868967 + 1085819112) ^ -386017629)) result = StringTable.StringDecoder.Decode(457095433 ^ 457052685);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-1561819310 - -2083032681) ^ 521247561)) result = StringTable.StringDecoder.Decode(-371382658 ^ -371356316);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-508415258 - 1447023411) ^ -1955409431)) result = StringTable.StringDecoder.Decode(~666635506 ^ -666675165);
            else if (number == StringTable.StringDecoder.Decode(1102885277 ^ 1102855967)) result = StringTable.StringDecoder.Decode(-966351238 << 2 ^ 429535916);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-508415258 - 1447023411) ^ -1955409895)) result = StringTable.StringDecoder.Decode(unchecked(-1471868967 + 1085819112) ^ -386010213);
            else if (number == StringTable.StringDecoder.Decode(~1649619160 ^ -1649655571)) result = StringTable.StringDecoder.Decode(1594392919 ^ -1175830695 ^ -421391008);
            else if (number == StringTable.StringDecoder.Decode(-422966104 ^ -1959882556 ^ 1843663710)) result = StringTable.StringDecoder.Decode(-522149118 ^ -522188674);
            else if (number == StringTable.StringDecoder.Decode(529346361 ^ 529375491)) result = StringTable.StringDecoder.Decode(-1684968397 ^ -2098293121 ^ 427774424);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-(-792077052)) ^ 792112606)) result = StringTable.StringDecoder.Decode(-2093409375 ^ -2093371379);
            else if (number == StringTable.StringDecoder.Decode(980310823 ^ 980342445)) result = StringTable.StringDecoder.Decode(-1261781804 ^ 1492430592 ^ -331433968);
            else if (number == StringTable.StringDecoder.Decode(976821938 ^ 976851904)) result = StringTable.StringDecoder.Decode(unchecked(-(863589900)) ^ -863632876);
            else if (number == StringTable.StringDecoder.Decode(1037858647 ^ 1037892309)) result = StringTable.StringDecoder.Decode(-134628280 ^ -1982442751 ^ 2117026995);
            else if (number == StringTable.StringDecoder.Decode(976863095 ^ 976827045)) result = StringTable.StringDecoder.Decode(-234034999 ^ -234076965);
            else if (number == StringTable.StringDecoder.Decode(~-608034380 ^ 607998457)) result = StringTable.StringDecoder.Decode(unchecked(857318475 + -318692172) ^ 538600659);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-(-370366316)) ^ 370399510)) result = StringTable.StringDecoder.Decode(1487593720 << 3 ^ -984110202);
            else if (number == StringTable.StringDecoder.Decode(-2093409375 ^ -2093378333)) result = StringTable.StringDecoder.Decode(1047462493 ^ 1047506435);
            else if (number == StringTable.StringDecoder.Decode(-1126798838 ^ -1126767400)) result = StringTable.StringDecoder.Decode(106447919 ^ 1772000614 ^ 1875279137);
            else if (number == StringTable.StringDecoder.Decode(-506273605 ^ -506302863)) result = StringTable.StringDecoder.Decode(~-2068757012 ^ 2068715119);
            else if (number == StringTable.StringDecoder.Decode(-322392342 ^ -322428424)) result = StringTable.StringDecoder.Decode(-1041533862 << 6 ^ 2061351440);
            else if (number == StringTable.StringDecoder.Decode(-12803546 << 5 ^ -409679406)) result = StringTable.StringDecoder.Decode(1820071708 ^ 1820113848);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-(-957960374)) ^ 957997012)) result = StringTable.StringDecoder.Decode(unchecked(1858179958 + -173540865) ^ 1684611529);
            else if (number == StringTable.StringDecoder.Decode(~891023568 ^ -890994195)) result = StringTable.StringDecoder.Decode(309052492 ^ 309029022);
            else if (number == StringTable.StringDecoder.Decode(109644888 ^ 109675354)) result = StringTable.StringDecoder.Decode(-1819622345 ^ -1819645743);
            else if (number == StringTable.StringDecoder.Decode(792338086 << 3 ^ 2043705818)) result = StringTable.StringDecoder.Decode(~666635506 ^ -666673167);
            else if (number == StringTable.StringDecoder.Decode(-2063598274 ^ -2063633556)) result = StringTable.StringDecoder.Decode(617452575 << 3 ^ 644615658);
            else if (number == StringTable.StringDecoder.Decode(-858557867 ^ -858522161)) result = StringTable.StringDecoder.Decode(unchecked(-1471868967 + 1085819112) ^ -386009625);
            else if (number == StringTable.StringDecoder.Decode(1221298868 ^ 1221265390)) result = StringTable.StringDecoder.Decode(1280091015 ^ 1280052915);
            else if (number == StringTable.StringDecoder.Decode(394291343 ^ 394323389)) result = StringTable.StringDecoder.Decode(-422966104 ^ -1959882556 ^ 1843671328);
            else if (number == StringTable.StringDecoder.Decode(457095433 ^ 457061619)) result = StringTable.StringDecoder.Decode(-1558388983 << 3 ^ 417748268);
            else if (number == StringTable.StringDecoder.Decode(234021241 ^ 233991171)) result = StringTable.StringDecoder.Decode(-1819622345 ^ -1819645621);
            else if (number == StringTable.StringDecoder.Decode(-1633474821 ^ -1633440951)) result = StringTable.StringDecoder.Decode(106447919 ^ 1772000614 ^ 1875279057);
            else if (number == StringTable.StringDecoder.Decode(1138150633 ^ 1138115315)) result = StringTable.StringDecoder.Decode(1487593720 << 3 ^ -984110478);
            else if (number == StringTable.StringDecoder.Decode(~-2068757012 ^ 2068723505)) result = StringTable.StringDecoder.Decode(-1569443713 >> 5 ^ -49083319);
            else if (number == StringTable.StringDecoder.Decode(1095228480 ^ 1095193362)) result = StringTable.StringDecoder.Decode(-1519927499 ^ -1519971631);
            else if (number == StringTable.StringDecoder.Decode(-1156518603 ^ -1156553993)) result = StringTable.StringDecoder.Decode(792338086 << 3 ^ 2043697358);
            else if (number == StringTable.StringDecoder.Decode(44438823 ^ 44473229)) result = StringTable.StringDecoder.Decode(492356920 ^ 492333870);
            else if (number == StringTable.StringDecoder.Decode(673414179 ^ 673444201)) result = StringTable.StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137577316);
            else if (number == StringTable.StringDecoder.Decode(~-608034380 ^ 607998121)) result = StringTable.StringDecoder.Decode(-322392342 ^ -322436906);
            else if (number == StringTable.StringDecoder.Decode(-1819622345 ^ -1819653563)) result = StringTable.StringDecoder.Decode(-2063598274 ^ -2063641750);
            else if (number == StringTable.StringDecoder.Decode(488327601 ^ 945312777 ^ 625185746)) result = StringTable.StringDecoder.Decode(976821938 ^ 976859358);
            else if (number == StringTable.StringDecoder.Decode(-863728358 ^ -863763704)) result = StringTable.StringDecoder.Decode(-1210807786 ^ -1210833762);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-1561819310 - -2083032681) ^ 521246937)) result = StringTable.StringDecoder.Decode(-303932583 ^ -303892997);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-(-1318234571)) ^ 1318201281)) result = StringTable.StringDecoder.Decode(1837298382 << 5 ^ -1335953542);
            else if (number == StringTable.StringDecoder.Decode(70052562 ^ 70018368)) result = StringTable.StringDecoder.Decode(702196933 ^ 702153233);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-(-792077052)) ^ 792112670)) result = StringTable.StringDecoder.Decode(unchecked(-(863589900)) ^ -863631590);
            else if (number == StringTable.StringDecoder.Decode(~1570079789 ^ -1570048616)) result = StringTable.StringDecoder.Decode(unchecked(-(1547774475)) ^ -1547797773);
            else if (number == StringTable.StringDecoder.Decode(-1339461203 ^ 932573698 ^ -2017719099)) result = StringTable.StringDecoder.Decode(-362589276 ^ -362545996);
            else if (number == StringTable.StringDecoder.Decode(-829098143 ^ -829130189)) result = StringTable.StringDecoder.Decode(309052492 ^ 309029736);
            else if (number == StringTable.StringDecoder.Decode(-12803546 << 5 ^ -409679334)) result = StringTable.StringDecoder.Decode(unchecked(1650525362 + 79052678) ^ 1729620736);
            else if (number == StringTable.StringDecoder.Decode(1820071708 ^ 1820105254)) result = StringTable.StringDecoder.Decode(unchecked(-(1031922375)) ^ -1031884171);
            else if (number == StringTable.StringDecoder.Decode(unchecked(-(-1318234571)) ^ 1318201153)) result = StringTable.StringDecoder.Decode(980310823 ^ 980350019);
            else if (number == StringTable.StringDecoder.Decode(-1569443713 >> 5 ^ -49074823)) result = StringTable.StringDecoder.Decode(-806584772 ^ -806563514);
            else if (number == StringTable.StringDecoder.Decode(-1210807786 ^ -1210841124)) result = StringTable.StringDecoder.Decode(-1519927499 ^ -1519972165);
            else if (number == StringTable.StringDecoder.Decode(-912189607 ^ -912156461)) result = StringTable.StringDecoder.Decode(unchecked(-1438728776 + -70351427) ^ -1509036847);
            else if (number == StringTable.StringDecoder.Decode(70052562 ^ 70018864)) result = StringTable.StringDecoder.Decode(unchecked(-508415258 - 1447023411) ^ -1955401719);

            // Stays empty when the chain found no match, which ToWordsHundreds then appends as
            // nothing.
            return result;
        }

        /// <summary>
        /// Spells up to three digit characters: the string is left-padded with '0' to length three,
        /// then split into the hundreds digit and the last two characters.
        /// </summary>
        public static string ToWordsHundreds(String number)
        {
            if (number.Length == 0)
            {
                return "";
            }

            // The two padding steps run in sequence, so "7" becomes "007" and "45" becomes "045";
            // longer strings are not changed and only their first three characters are read below.
            if (number.Length == 1)
            {
                number = "00" + number;
            }

            if (number.Length == 2)
            {
                number = "0" + number;
            }

            // An all-zero group produces no words at all, so NumberToWords can skip it without a
            // stray joiner.
            if (number == "000")
            {
                return "";
            }

            string result = "";
            // The decoded joiner is added only when both parts are present: "305" gets it between
            // the hundreds word and ToWordsTens("05"), while "300" and "045" do not.
            if (number.Substring(1, 2) != "00" && number.Substring(0, 1) != "0")
            {
                result = StringTable.StringDecoder.Decode(unchecked(-(1693570192)) ^ -1693547352);
            }

            // The hundreds word, the optional joiner and the tens words are concatenated, for
            // example ToWordsHundredsDigit("3") + joiner + ToWordsTens("05") for "305".
            return ToWordsHundredsDigit(number.Substring(0, 1)) + result + ToWordsTens(number.Substring(1, 2));
        }

        /// <summary>
        /// Spells a digit string by padding it on the left and reading it as five three-character
        /// groups at offsets 0, 3, 6, 9 and 12, each spelled by ToWordsHundreds and followed by a
        /// decoded scale word.
        /// </summary>
        public static string NumberToWords(String codeEghtesad)
        {
            var result = "";
            // An empty string returns the literal zero word before any padding.
            if (codeEghtesad.Length == 0)
            {
                return "صفر";
            }

            // These checks run one after another on the updated string, so a short input is padded
            // again by each later length test that now fits, which makes every length below
            // fifteen grow step by step.
            if (codeEghtesad.Length == 1)
            {
                codeEghtesad = "00" + codeEghtesad;
            }

            if (codeEghtesad.Length == 2)
            {
                codeEghtesad = "0" + codeEghtesad;
            }

            // The decoded prefixes used from here on are chosen by the current length, so each
            // step brings the string closer to the width that the group reads below assume.
            if (codeEghtesad.Length == 3)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(-1287202869 << 5 ^ 1759136080) + codeEghtesad;
            }

            if (codeEghtesad.Length == 4)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(1422378029 ^ 1422357601) + codeEghtesad;
            }

            if (codeEghtesad.Length == 5)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(-1152469353 ^ -1152514319) + codeEghtesad;
            }

            if (codeEghtesad.Length == 6)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(1691837037 ^ 1691865619) + codeEghtesad;
            }

            if (codeEghtesad.Length == 7)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(~891023568 ^ -890978373) + codeEghtesad;
            }

            if (codeEghtesad.Length == 8)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(1095228480 ^ 1095199976) + codeEghtesad;
            }

            if (codeEghtesad.Length == 9)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(-1859007747 ^ -1859028409) + codeEghtesad;
            }

            if (codeEghtesad.Length == 10)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(unchecked(-(-1318234571)) ^ 1318197505) + codeEghtesad;
            }

            if (codeEghtesad.Length == 11)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(529346361 ^ 529375201) + codeEghtesad;
            }

            if (codeEghtesad.Length == 12)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(-422966104 ^ -1959882556 ^ 1843671970) + codeEghtesad;
            }

            if (codeEghtesad.Length == 13)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(-1261781804 ^ 1492430592 ^ -331441066) + codeEghtesad;
            }

            if (codeEghtesad.Length == 14)
            {
                codeEghtesad = StringTable.StringDecoder.Decode(785608738 ^ 785609282) + codeEghtesad;
            }

            // After padding, one decoded value is returned as the zero word directly, before any
            // group is examined.
            if (codeEghtesad == StringTable.StringDecoder.Decode(-2063598274 ^ -2063643174))
            {
                return "صفر";
            }

            // The first group is spelled only when it is not the decoded all-zero value;
            // Substring(3, 12) and the later Substring(12, 3) need the padded string to have at
            // least fifteen characters, and characters after the fifteenth are never read.
            if (codeEghtesad.Substring(0, 3) != StringTable.StringDecoder.Decode(unchecked(-(-1318234571)) ^ 1318192645))
            {
                result += ToWordsHundreds(codeEghtesad.Substring(0, 3)) + StringTable.StringDecoder.Decode(-1467999702 ^ -1467962566);
                // The joiner after the first group is added only when the remaining twelve
                // characters are not the decoded zero value and the next group is not the decoded
                // value compared here.
                if (codeEghtesad.Substring(3, 12) != StringTable.StringDecoder.Decode(unchecked(-1438728776 + -70351427) ^ -1509035195) && codeEghtesad.Substring(3, 3) != StringTable.StringDecoder.Decode(-422966104 ^ -1959882556 ^ 1843671970))
                {
                    result += StringTable.StringDecoder.Decode(1247107113 ^ 1247148017);
                }
            }

            // The second group adds its words and scale word, and a joiner follows only if the
            // characters from offset 6 onward are not the decoded zero value.
            if (codeEghtesad.Substring(3, 3) != StringTable.StringDecoder.Decode(1594392919 ^ -1175830695 ^ -421391936))
            {
                result += ToWordsHundreds(codeEghtesad.Substring(3, 3)) + StringTable.StringDecoder.Decode(-1859007747 ^ -1859027997);
                if (codeEghtesad.Substring(6, 9) != StringTable.StringDecoder.Decode(-1377389912 ^ -1377434922))
                {
                    result += StringTable.StringDecoder.Decode(unchecked(1650525362 + 79052678) ^ 1729620960);
                }
            }
            else if (codeEghtesad.Substring(0, 3) != StringTable.StringDecoder.Decode(1889231245 ^ 1889259075))
            {
                // This branch runs when the second group matched its zero value but the first
                // group did not, and appends a decoded string in place of the skipped group.
                result += StringTable.StringDecoder.Decode(unchecked(1386487152 + 135155925) ^ 1521672055);
            }

            // Third group, with the same pattern: words, scale word, and a joiner only when the
            // characters from offset 9 are not the decoded zero value.
            if (codeEghtesad.Substring(6, 3) != StringTable.StringDecoder.Decode(unchecked(-(-2070891594)) ^ 2070930308))
            {
                result += ToWordsHundreds(codeEghtesad.Substring(6, 3)) + StringTable.StringDecoder.Decode(-912189607 ^ -912153069);
                if (codeEghtesad.Substring(9, 6) != StringTable.StringDecoder.Decode(-1152469353 ^ -1152514515))
                {
                    result += StringTable.StringDecoder.Decode(1889231245 ^ 1889259093);
                }
            }

            // Fourth group: its joiner depends only on whether the last group, at offset 12,
            // differs from the decoded zero value.
            if (codeEghtesad.Substring(9, 3) != StringTable.StringDecoder.Decode(-2063598274 ^ -2063641872))
            {
                result += ToWordsHundreds(codeEghtesad.Substring(9, 3)) + StringTable.StringDecoder.Decode(unchecked(1959524137 - 1912710813) ^ 46850460);
                if (codeEghtesad.Substring(12, 3) != StringTable.StringDecoder.Decode(unchecked(1378089594 + -619819981) ^ 758311267))
                {
                    result += StringTable.StringDecoder.Decode(-1126798838 ^ -1126775342);
                }
            }

            // The last group gets no scale word and no joiner, so it ends the spelled number.
            if (codeEghtesad.Substring(12, 3) != StringTable.StringDecoder.Decode(-303932583 ^ -303893353))
            {
                result += ToWordsHundreds(codeEghtesad.Substring(12, 3));
            }

            // When the text ends with one decoded suffix, its last three characters are cut off;
            // this trims a trailing joiner left by a group whose following groups added nothing.
            if (result.EndsWith(StringTable.StringDecoder.Decode(1990404015 ^ 1990428791)))
            {
                return result.Substring(0, result.Length - 3);
            }

            return result;
        }

        /// <summary>
        /// The value is first rounded to the decimal places that a negative DisplayData.FormatMoney
        /// asks for, or to a whole number otherwise. Negative input gets the word for "minus" and
        /// is then spelled as its absolute value.
        /// </summary>
        public static string FormatMoneyInWords(double number)
        {
            // Rounding comes first: with FormatMoney -2 the value keeps 2 decimals, and with
            // FormatMoney 0 or above it is rounded to a whole number; Math.Round without a mode
            // uses banker's rounding, so 2.5 becomes 2.
            number = Math.Round(number, Math.Max(0, -DisplayData.FormatMoney));
            long round;
            string result = "";
            int r = DisplayData.FormatMoney;
            // The sign is taken off after rounding, so the words that follow always spell a
            // non-negative value.
            if (number < 0)
            {
                number = number * -1;
                result = "منفی ";
            }

            // A negative FormatMoney spells an integer part and a fraction part; zero or positive
            // spells a single rounded whole number.
            if (r < 0)
            {
                // Math.Floor on the already positive value keeps only the integer part, so 12.25
                // gives round = 12.
                round = (long)Math.Floor(number);
                // This scales the fraction into an integer with -r digits. For example, with r =
                // -2 a fraction of 0.25 gives fraction = 25.
                long fraction = (long)Math.Round(((number - Math.Floor(number)) * Math.Pow(10, r * -1)));
                // Trailing zeros are stripped so the fraction word matches the significant digits.
                // With r = -2, a fraction of 50 becomes 5 and is then read as tenths. The fraction != 0
                // test keeps this loop from spinning forever on zero.
                while ((fraction % 10) == 0 && fraction != 0)
                {
                    fraction = fraction / 10;
                    r = r + 1;
                }

                // The integer part is always spelled, so an amount below one still produces the
                // zero word from NumberToWords before the fraction.
                result = result + NumberToWords(round.ToString());
                if (fraction > 0)
                {
                    result = result + " و " + NumberToWords(fraction.ToString());
                    // Only fraction lengths of 1 to 5 get a suffix. A longer fraction is spelled with
                    // no fraction word.
                    switch (fraction.ToString().Length)
                    {
                        case 1:
                            result = result + " دهم ";
                            break;

                        case 2:
                            result += " صدم";
                            break;

                        case 3:
                            result += " هزارم";
                            break;

                        case 4:
                            result += " ده هزارم";
                            break;

                        case 5:
                            result += " صد هزارم";
                            break;
                    }
                }
            }
            else
            {
                // Positive r rounds to a multiple of 10^r: with r = 3, 12345 becomes 12.345,
                // rounds to 12 and is scaled back to 12000; with r = 0 the value is just rounded
                // to a whole number.
                round = (long)(Math.Round((number / Math.Pow(10, r)), 0) * Math.Pow(10, r));
                result = result + NumberToWords(round.ToString());
            }

            return (result);
        }

        /// <summary>
        /// Counts the days of a Persian month as the whole days between the first of that month and
        /// the first of the next, for example 31 for month 1.
        /// </summary>
        public static int GetDaysInMonth(int Year, int Month)
        {
            DateTime start = new DateTime(Year, Month, 1, new System.Globalization.PersianCalendar());
            // Month 12 rolls over to month 1 of the next year, so the last month's length, 29 or
            // 30 days, comes from the calendar rather than a fixed table.
            DateTime end = Month >= 12 ? new DateTime(Year + 1, 1, 1, new System.Globalization.PersianCalendar()) : new DateTime(Year, Month + 1, 1, new System.Globalization.PersianCalendar());
            // Both ends are midnight, so TotalDays is a whole number and the cast loses nothing; a
            // month outside 1 to 12 throws from the first DateTime constructor.
            return (int)end.Subtract(start).TotalDays;
        }

        /// <summary>
        /// Returns midnight on day 1 of the given Persian year and month, the same value as
        /// MakeMonthStartDate.
        /// </summary>
        public static DateTime GetFirstDayOfMonth(int year, int month)
        {
            var p = new System.Globalization.PersianCalendar();
            // PersianCalendar.ToDateTime throws ArgumentOutOfRangeException for a year or month
            // the calendar does not support.
            var dd = p.ToDateTime(year, month, 1, 0, 0, 0, 0);
            return dd;
        }

        /// <summary>
        /// Sets Start to day 1 and End to the last day of the given Persian month, both at
        /// midnight; the nullable out values are always assigned real dates when no exception
        /// occurs.
        /// </summary>
        public static void GetMonthRange(int year, int month, out DateTime? Start, out DateTime? End)
        {
            var p = new System.Globalization.PersianCalendar();
            Start = new DateTime(year, month, 1, p);
            var dd = month >= 12 ? new DateTime(year + 1, 1, 1, p) : new DateTime(year, month + 1, 1, p);
            // Stepping one day back from the start of the next month gives the last day whatever
            // the month's length, with month 12 rolling over to the next year first.
            End = dd.AddDays(-1);
        }

        /// <summary>
        /// Exact ordinal comparison with four fixed literals; any difference in spacing or letter
        /// form, such as an Arabic Yeh instead of a Persian one, returns false, so
        /// NormalizePersianLetters may need to run first.
        /// </summary>
        public static bool IsCommonHolidayName(string GroupTitle)
        {
            return GroupTitle == "سلامت اداری" || GroupTitle == "کارکنان رسمی" || GroupTitle == "کارکنان شرکتی" || GroupTitle == "کارکنان پیمانی";
        }

        public static string NormalizePersianLetters(string Text)
        {
            // Lowercases with the current culture, then replaces Arabic Yeh (U+064A) with Persian
            // Yeh (U+06CC) and Arabic Kaf (U+0643) with Persian Keheh (U+06A9), so text typed on
            // either keyboard compares equal; null input throws.
            return Text.ToLower().Replace('ي', 'ی').Replace('ك', 'ک');
        }

        /// <summary>
        /// Joins the Gregorian month, day and year of the value with '/' in that order, each
        /// formatted with a decoded format string.
        /// </summary>
        public static string FormatMonthDayYear(DateTime codeDate)
        {
            return codeDate.Month.ToString(StringTable.StringDecoder.Decode(269757318 ^ 1214974412 ^ 1484762568)) + "/" + codeDate.Day.ToString(StringTable.StringDecoder.Decode(1313989670 << 1 ^ -1667020850)) + "/" + codeDate.Year.ToString(StringTable.StringDecoder.Decode(-1467999702 ^ -1467962638));
        }

        /// <summary>
        /// Parses Gregorian month/day/year, the reverse of the order in the string, and returns a
        /// fixed fallback date when parsing fails.
        /// </summary>
        public static DateTime ParseDateOrDefault(String codeDate)
        {
            try
            {
                var d = codeDate.Split('/');
                // The parts are read as d[2] year, d[0] month, d[1] day, so "3/15/..." means month
                // 3, day 15; parts after the third are ignored.
                var dddd = new DateTime(int.Parse(d[2]), int.Parse(d[0]), int.Parse(d[1]));
                return dddd;
            }
            catch
            {
                // Any exception, including null input, a missing part or an impossible date, lands
                // here, so callers cannot tell the fallback from a real parsed value.
                return new DateTime(2017, 1, 1);
            }
        }

        /// <summary>
        /// Returns only the Persian year number of the given instant.
        /// </summary>
        public static int GetPersianYear(DateTime codeDate)
        {
            var pc = new System.Globalization.PersianCalendar();
            return pc.GetYear(codeDate);
        }

        public static int GetPersianMonth(DateTime codeDate)
        {
            var pc = new System.Globalization.PersianCalendar();
            return pc.GetMonth(codeDate);
        }

        /// <summary>
        /// Concatenates the Persian year with the zero-padded month and parses the result, so a
        /// year of 1400 with month 3 gives 140003, a key that sorts in calendar order.
        /// </summary>
        public static int GetPersianYearMonthKey(DateTime codeDate)
        {
            var p = new System.Globalization.PersianCalendar();
            var sYear = p.GetYear(codeDate).ToString();
            var sMonth = p.GetMonth(codeDate).ToString("00");
            // Padding the month keeps every key the same length for a four-digit year; without it
            // month 3 and month 10 would give keys of different length.
            return int.Parse(sYear + sMonth);
        }

        /// <summary>
        /// Builds an integer key from the Persian year followed by a decoded part chosen by the
        /// padded month.
        /// </summary>
        public static int GetPersianDateKey(DateTime codeDate)
        {
            var p = new System.Globalization.PersianCalendar();
            var sYear = p.GetYear(codeDate).ToString();
            var sMonth = p.GetMonth(codeDate).ToString("00");
            var sPart = "";
            // Four branches each accept three decoded month strings and set sPart to a decoded
            // value; the month is compared as its two-digit form, such as "07".
            if (sMonth == StringTable.StringDecoder.Decode(~1570079789 ^ -1570048888) || sMonth == StringTable.StringDecoder.Decode(673414179 ^ 673444617) || sMonth == StringTable.StringDecoder.Decode(-371382658 ^ -371349276))
            {
                sPart = StringTable.StringDecoder.Decode(unchecked(-(-2070891594)) ^ 2070892206);
            }
            else if (sMonth == StringTable.StringDecoder.Decode(-1859007747 ^ -1859042113) || sMonth == StringTable.StringDecoder.Decode(335689559 ^ -2021128936 ^ -1819624187) || sMonth == StringTable.StringDecoder.Decode(-185219076 ^ -185251794))
            {
                sPart = StringTable.StringDecoder.Decode(unchecked(1959524137 - 1912710813) ^ 46849086);
            }
            else if (sMonth == StringTable.StringDecoder.Decode(444729923 ^ 444761753) || sMonth == StringTable.StringDecoder.Decode(unchecked(-1471868967 + 1085819112) ^ -386018045) || sMonth == StringTable.StringDecoder.Decode(unchecked(-(1693570192)) ^ -1693553646))
            {
                sPart = StringTable.StringDecoder.Decode(-1377389912 ^ -1377419762);
            }
            else if (sMonth == StringTable.StringDecoder.Decode(unchecked(-(-2070891594)) ^ 2070921344) || sMonth == StringTable.StringDecoder.Decode(unchecked(1386487152 + 135155925) ^ 1521672439) || sMonth == StringTable.StringDecoder.Decode(unchecked(1858179958 + -173540865) ^ 1684603743))
            {
                sPart = StringTable.StringDecoder.Decode(-1325827816 << 5 ^ 523199610);
            }
            // If no branch matched, sPart stays empty and the key is just the year number.
            return int.Parse(sYear + sPart);
        }

        /// <summary>
        /// Returns midnight on the last day of the Persian month by stepping back one day from the
        /// first day of the next month, with month 12 rolling over to the next year.
        /// </summary>
        public static DateTime GetLastDayOfMonth(int year, int month)
        {
            var p = new System.Globalization.PersianCalendar();
            // Only the following month is built here, so an invalid month is not rejected
            // directly: month 0 still builds month 1 of the same year, while a negative month
            // throws.
            var dd = (month >= 12) ? new DateTime(year + 1, 1, 1, new System.Globalization.PersianCalendar()) : new DateTime(year, month + 1, 1, new System.Globalization.PersianCalendar());
            dd = dd.AddDays(-1);
            return dd;
        }

        /// <summary>
        /// Returns midnight on day 1 of the Persian month, the same value as GetFirstDayOfMonth,
        /// and throws for a month or year outside the calendar.
        /// </summary>
        public static DateTime MakeMonthStartDate(int year, int month)
        {
            var p = new System.Globalization.PersianCalendar();
            return new DateTime(year, month, 1, new System.Globalization.PersianCalendar());
        }
        #endregion
    }
}

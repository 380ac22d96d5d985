/*
 * Assembles report text from decoded string fragments. The Format methods turn a Font's family,
 * size and bold and italic flags, plus a caption or number, into a string. ParseFont reverses
 * this: it turns a family name, a separator, a size and an optional style part back into a Font.
 * The two Build methods read the shared display settings and produce report headers and style
 * blocks. All methods are static and keep no state between calls, and the Build methods return
 * their chosen five fonts and paper size through out parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace FontReports
{
    internal partial class ReportBuilder
    {
        /// <summary>
        /// Puts the family name, the invariant size and top between fixed fragments, then wraps
        /// text in a bold pair and an italic pair of fragments. The openings are added bold then
        /// italic and the closings italic then bold, so the pairs nest; changing one order without
        /// the other breaks that nesting. Only Bold and Italic are checked, so underline and
        /// strikeout leave no trace in the output.
        /// </summary>
        public static string FormatFontWithText(Font f, string text, string top)
        {
            // Size is written with the invariant culture, the one ParseFont reads it with, so the
            // decimal mark is always a dot.
            string str = StringTable.StringDecoder.Decode(523965661 >> 2 ^ 130970819) + f.FontFamily.Name;
            str = str + StringTable.StringDecoder.Decode(-858557867 ^ -858537863) + f.Size.ToString(CultureInfo.InvariantCulture) + StringTable.StringDecoder.Decode(unchecked(1959524137 - 1912710813) ^ 46850758);
            str = str + StringTable.StringDecoder.Decode(unchecked(173301868 - -963232206) ^ 1136562322) + top + StringTable.StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137578492);
            if (f.Bold)
            {
                str += StringTable.StringDecoder.Decode(529346361 ^ 529374717);
            }
            if (f.Italic)
            {
                str += StringTable.StringDecoder.Decode(unchecked(1650525362 + 79052678) ^ 1729623798);
            }
            str += text;
            if (f.Italic)
            {
                str += StringTable.StringDecoder.Decode(unchecked(-1471868967 + 1085819112) ^ -386012647);
            }
            if (f.Bold)
            {
                str += StringTable.StringDecoder.Decode(1837298382 << 5 ^ -1335956700);
            }
            str += StringTable.StringDecoder.Decode(1404682949 ^ 1404661813);
            return str;
        }

        /// <summary>
        /// Builds the same wrapped layout as FormatFontWithText without the top value, using its
        /// own fragments at each step.
        /// </summary>
        public static string FormatFontLabel(Font f, string text)
        {
            string str = StringTable.StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137578676) + f.FontFamily.Name;
            str = str + StringTable.StringDecoder.Decode(~891023568 ^ -890979069) + f.Size.ToString(CultureInfo.InvariantCulture) + StringTable.StringDecoder.Decode(1313989670 << 1 ^ -1667007666);
            if (f.Bold)
            {
                str += StringTable.StringDecoder.Decode(976863095 ^ 976817587);
            }
            if (f.Italic)
            {
                str += StringTable.StringDecoder.Decode(-1199352666 ^ -472252638 ^ 1532631370);
            }
            str += text;
            if (f.Italic)
            {
                str += StringTable.StringDecoder.Decode(1313989670 << 1 ^ -1667007852);
            }
            if (f.Bold)
            {
                str += StringTable.StringDecoder.Decode(-829098143 ^ -829143675);
            }
            str += StringTable.StringDecoder.Decode(1404682949 ^ 1404661813);
            return str;
        }

        /// <summary>
        /// Writes only the font description: family, invariant size and the optional bold and
        /// italic fragments, closed by one trailing fragment. No text is wrapped here, so there are
        /// no closing bold or italic pieces to keep in order.
        /// </summary>
        public static string FormatFontStyle(Font F)
        {
            string text = StringTable.StringDecoder.Decode(473471150 ^ 473443276) + F.FontFamily.Name + StringTable.StringDecoder.Decode(-966351238 << 2 ^ 429534148) + F.Size.ToString(CultureInfo.InvariantCulture) + StringTable.StringDecoder.Decode(1095228480 ^ 1095200718);
            if (F.Bold)
            {
                text += StringTable.StringDecoder.Decode(~-608034380 ^ 608005509);
            }
            if (F.Italic)
            {
                text += StringTable.StringDecoder.Decode(-1569443713 >> 5 ^ -49081733);
            }
            text += StringTable.StringDecoder.Decode(-1287202869 << 5 ^ 1759137092);
            return text;
        }

        /// <summary>
        /// The number is inserted twice with int.ToString(), which uses the current culture (only
        /// the negative sign can vary). The size keeps the invariant culture, so ParseFont can read
        /// it back.
        /// </summary>
        public static string FormatFontWithNumber(Font font, int number)
        {
            string str = StringTable.StringDecoder.Decode(-728327193 ^ -728356731) + font.FontFamily.Name + StringTable.StringDecoder.Decode(-185219076 ^ -185240112) + font.Size.ToString(CultureInfo.InvariantCulture) + StringTable.StringDecoder.Decode(-1819622345 ^ -1819643875) + number.ToString() + StringTable.StringDecoder.Decode(1406184633 ^ 1406146619) + number.ToString() + StringTable.StringDecoder.Decode(-506273605 ^ -506309601);
            if (font.Bold)
            {
                str += StringTable.StringDecoder.Decode(~666635506 ^ -666681149);
            }
            if (font.Italic)
            {
                str += StringTable.StringDecoder.Decode(-1569443713 >> 5 ^ -49081733);
            }
            str += StringTable.StringDecoder.Decode(unchecked(-(863589900)) ^ -863625776);
            return str;
        }

        /// <summary>
        /// Reads the family up to the first separator it finds, then a size and an optional style
        /// list, falling back to 8.25 points Regular. A null or blank input returns null, and a
        /// badly formed size or style part throws.
        /// </summary>
        public static Font ParseFont(string s)
        {
            CultureInfo invariantCulture = CultureInfo.InvariantCulture;
            // Null and whitespace-only input both give null rather than an exception, so callers
            // must check the result before using it.
            if (s == null)
            {
                return null;
            }
            string trimmed = s.Trim();
            if (trimmed.Length == 0)
            {
                return null;
            }
            // Candidates are tried in array order, not by where they occur in the text.
            char[] separators = new char[]
            {
                '؛',
                ';',
                '\0',
                ','
            };
            // The invariant culture's list separator is a comma, so slot 2 and slot 3 both hold
            // ','.
            separators[2] = invariantCulture.TextInfo.ListSeparator[0];
            char separator = separators[0];
            string familyName = trimmed;
            string styleText = null;
            // These defaults become the result whenever the text has no separator, or ends right
            // after it.
            float size = 8.25f;
            FontStyle fontStyle = FontStyle.Regular;
            GraphicsUnit graphicsUnit = GraphicsUnit.Point;
            int separatorIndex = -1;
            // The loop stops at the first candidate found at a position above 0. A separator at
            // position 0 counts as not found, and the search goes on to the next candidate.
            // Because ';' is tried before ',', "A,b;c" yields the family "A,b".
            foreach (char candidate in separators)
            {
                separatorIndex = trimmed.IndexOf(candidate);
                separator = candidate;
                if (separatorIndex > 0)
                {
                    break;
                }
            }
            if (separatorIndex > 0)
            {
                familyName = trimmed.Substring(0, separatorIndex);
                // When the separator is the last character, only the family is taken and the
                // default size and style stay.
                if (separatorIndex < trimmed.Length - 1)
                {
                    int styleIndex = trimmed.IndexOf(StringTable.StringDecoder.Decode(1404682949 ^ 1404663403));
                    string sizeText;
                    if (styleIndex != -1)
                    {
                        styleText = trimmed.Substring(styleIndex, trimmed.Length - styleIndex);
                        // A style part that does not start with the expected fragment raises a
                        // bare Exception with no message.
                        if (!styleText.StartsWith(StringTable.StringDecoder.Decode(1047462493 ^ 1047508723)))
                        {
                            throw new Exception();
                        }
                        // The size text is whatever lies between the separator and the start of
                        // the style part.
                        sizeText = trimmed.Substring(separatorIndex + 1, styleIndex - separatorIndex - 1);
                    }
                    else
                    {
                        sizeText = trimmed.Substring(separatorIndex + 1, trimmed.Length - separatorIndex - 1);
                    }
                    string sizeValue = null;
                    string unitValue = null;
                    sizeText = sizeText.Trim();
                    int length = sizeText.Length;
                    string[] parts;
                    if (length > 0)
                    {
                        int index = 0;
                        // Scans up to the first letter, so digits, signs, dots and spaces all stay
                        // in the number part. For "12pt" the scan stops at 2, giving "12" as the
                        // number and "pt" as the unit.
                        while (index < length && !char.IsLetter(sizeText[index]))
                        {
                            index++;
                        }
                        char[] trimChars = new char[]
                        {
                            separator,
                            ' '
                        };
                        // An index of 0 means the text starts with a letter and carries no size.
                        // An index equal to the length means there is no unit.
                        if (index > 0)
                        {
                            // Trimming removes the chosen separator and spaces, so with ';' as the
                            // separator "12 ;" becomes "12".
                            sizeValue = sizeText.Substring(0, index).Trim(trimChars);
                        }
                        if (index < length)
                        {
                            unitValue = sizeText.Substring(index).TrimEnd(trimChars);
                        }
                    }
                    if (sizeValue != null)
                    {
                        sizeValue = sizeValue.Replace(StringTable.StringDecoder.Decode(1047462493 ^ 1047504765), StringTable.StringDecoder.Decode(617452575 << 3 ^ 644617286));
                    }
                    parts = new string[]
                    {
                        sizeValue,
                        unitValue
                    };
                    if (parts[0] != null)
                    {
                        try
                        {
                            // The float converter reads with the invariant culture, matching the
                            // Format methods. Any conversion failure is replaced by a bare
                            // Exception, and the original error is lost.
                            size = (float)TypeDescriptor.GetConverter(typeof(float)).ConvertFromString(null, invariantCulture, parts[0]);
                        }
                        catch
                        {
                            throw new Exception();
                        }
                    }
                    if (styleText != null)
                    {
                        int styleValueIndex = styleText.IndexOf(StringTable.StringDecoder.Decode(-234034999 ^ -234066467));
                        // The list starts one character past the marker, and its length is
                        // styleText's length minus the length of a fixed fragment. The marker's
                        // position and that fragment's length must therefore agree, or Substring
                        // goes out of range.
                        string styleList = styleText.Substring(styleValueIndex + 1, styleText.Length - StringTable.StringDecoder.Decode(unchecked(1386487152 + 135155925) ^ 1521670891).Length);
                        char[] styleSeparators = new char[]
                        {
                            separator
                        };
                        // Style names are split on the separator chosen for family and size, so a
                        // single character separates every part of the string.
                        foreach (string styleName in styleList.Split(styleSeparators))
                        {
                            string value = styleName.Trim();
                            try
                            {
                                // Enum.Parse ignores case and also accepts numeric strings, and
                                // each parsed value is OR-ed into the accumulated style.
                                fontStyle |= (FontStyle)Enum.Parse(typeof(FontStyle), value, true);
                            }
                            catch (Exception ex)
                            {
                                // An unknown name makes Enum.Parse throw ArgumentException, which
                                // is turned into a bare Exception. Only
                                // InvalidEnumArgumentException is rethrown unchanged.
                                if (!(ex is InvalidEnumArgumentException))
                                {
                                    throw new Exception();
                                }
                                throw;
                            }
                            // The four named styles add up to 15. A name parsed as 16 gives 16 |
                            // 15 = 31, which is not 15, so an InvalidEnumArgumentException is
                            // thrown at the first out-of-range value.
                            FontStyle allStyles = FontStyle.Strikeout | FontStyle.Underline | FontStyle.Italic | FontStyle.Bold;
                            if ((fontStyle | allStyles) != allStyles)
                            {
                                throw new InvalidEnumArgumentException(StringTable.StringDecoder.Decode(-829098143 ^ -829144155), (int)fontStyle, typeof(FontStyle));
                            }
                        }
                    }
                }
            }
            // The System.Drawing.Font constructor falls back to a default family when the name is
            // not installed, instead of throwing.
            return new Font(familyName, size, fontStyle, graphicsUnit);
        }

        /// <summary>
        /// Returns one fixed fragment; BuildFullReport appends it right after the date color is
        /// chosen.
        /// </summary>
        private static string GetSpacerMarkup()
        {
            return StringTable.StringDecoder.Decode(529346361 ^ 529374187);
        }

        /// <summary>
        /// Picks fonts, paper size, logo size and layout and page attributes by the isA4 flag. It
        /// then appends fragments with the display colors, a title block with the logo header and
        /// product name, and optionally today's date and time. Both out parameters are always
        /// assigned before the string is returned.
        /// </summary>
        public static string BuildFullReport(bool isA4, out Font[] fontArr, out string paperSize)
        {
            ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            // A4 uses display fonts 0 to 4 and the other size uses 5 to 9, so Fonts needs ten
            // entries when isA4 is false. The array is new on each call, but its elements are the
            // same Font objects held by the display settings.
            fontArr = new Font[5];
            fontArr[0] = displayData.Fonts[0];
            fontArr[1] = displayData.Fonts[1];
            fontArr[2] = displayData.Fonts[2];
            fontArr[3] = displayData.Fonts[3];
            fontArr[4] = displayData.Fonts[4];
            string pageAttribute = StringTable.StringDecoder.Decode(232538545 >> 4 ^ 14502053);
            paperSize = StringTable.StringDecoder.Decode(1221298868 ^ 1221265008);
            string logoSize = displayData.LogoSizeA4;
            string layoutAttribute = StringTable.StringDecoder.Decode(1102885277 ^ 1103080917);
            if (!isA4)
            {
                fontArr[0] = displayData.Fonts[5];
                fontArr[1] = displayData.Fonts[6];
                fontArr[2] = displayData.Fonts[7];
                fontArr[3] = displayData.Fonts[8];
                fontArr[4] = displayData.Fonts[9];
                pageAttribute = StringTable.StringDecoder.Decode(-1377389912 ^ -1377390148);
                paperSize = StringTable.StringDecoder.Decode(unchecked(-(1693570192)) ^ -1693538354);
                logoSize = displayData.LogoSizeA5;
                layoutAttribute = StringTable.StringDecoder.Decode(unchecked(1386487152 + 135155925) ^ 1521666689);
            }
            // Runs after the A4 choice so the logo header uses the chosen font set and logo size.
            string logoHeader = ReportBuilder.BuildLogoHeader(fontArr, logoSize);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.StringDecoder.Decode(106447919 ^ 1772000614 ^ 1875234075));
            stringBuilder.Append(StringTable.StringDecoder.Decode(63939042 << 5 ^ 2046239050));
            // Color values are concatenated between fragments exactly as stored, and the order of
            // the appends fixes the order of the output.
            stringBuilder.Append(StringTable.StringDecoder.Decode(-303932583 ^ -304003513) + displayData.BackColorEven + StringTable.StringDecoder.Decode(-96248955 ^ 501127060 ^ -409022081));
            stringBuilder.Append(StringTable.StringDecoder.Decode(269757318 ^ 1214974412 ^ 1484537650) + displayData.BackColorOdd + StringTable.StringDecoder.Decode(335689559 ^ -2021128936 ^ -1819726047));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-439221789 ^ -439280603) + displayData.Line + StringTable.StringDecoder.Decode(382602677 ^ -1810210677 ^ -2099810224));
            stringBuilder.Append(StringTable.StringDecoder.Decode(unchecked(1959524137 - 1912710813) ^ 46747376));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-1633474821 ^ -1633667023));
            stringBuilder.Append(StringTable.StringDecoder.Decode(1037858647 ^ 1038051407));
            stringBuilder.Append(StringTable.StringDecoder.Decode(976863095 ^ 976920705));
            stringBuilder.Append(StringTable.StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137541998) + displayData.BackColorHeader + StringTable.StringDecoder.Decode(1404682949 ^ 1404756559));
            stringBuilder.Append(StringTable.StringDecoder.Decode(396384494 ^ 396589176) + displayData.BackColorHeader + StringTable.StringDecoder.Decode(unchecked(-(1098517446)) ^ -1098459984));
            stringBuilder.Append(StringTable.StringDecoder.Decode(unchecked(-(1098517446)) ^ -1098459948) + displayData.BackColorTitle + StringTable.StringDecoder.Decode(714075828 >> 3 ^ 89316700));
            stringBuilder.Append(StringTable.StringDecoder.Decode(unchecked(-(-957960374)) ^ 958034428) + displayData.BackColorTitle + StringTable.StringDecoder.Decode(617452575 << 3 ^ 644841586));
            stringBuilder.Append(StringTable.StringDecoder.Decode(44438823 ^ 44381273));
            stringBuilder.Append(StringTable.StringDecoder.Decode(~-2068757012 ^ 2068683689) + displayData.BackColorHeader + StringTable.StringDecoder.Decode(394291343 ^ 394479621));
            stringBuilder.Append(StringTable.StringDecoder.Decode(1820071708 ^ 1820276466) + displayData.BackColorTitle + StringTable.StringDecoder.Decode(unchecked(1650525362 + 79052678) ^ 1729389746));
            stringBuilder.Append(StringTable.StringDecoder.Decode(382602677 ^ -1810210677 ^ -2099818632) + displayData.BackColorOdd + StringTable.StringDecoder.Decode(976821938 ^ 976895544));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-1210807786 ^ -1210603340));
            // The default date color holds for every PrintDateColor value except 1.
            string dateColor = StringTable.StringDecoder.Decode(unchecked(1378089594 + -619819981) ^ 758211611);
            if (displayData.PrintDateColor == 1)
            {
                dateColor = StringTable.StringDecoder.Decode(488327601 ^ 945312777 ^ 624967520);
            }
            stringBuilder.Append(StringTable.StringDecoder.Decode(-1287202869 << 5 ^ 1759107994));
            stringBuilder.Append(ReportBuilder.GetSpacerMarkup());
            stringBuilder.Append(StringTable.StringDecoder.Decode(-1684968397 ^ -2098293121 ^ 427612472));
            stringBuilder.Append(StringTable.StringDecoder.Decode(457095433 ^ 457022093));
            // Places the layout and page attributes chosen above and the product name into the
            // title fragment.
            stringBuilder.Append(StringTable.StringDecoder.Decode(1247107113 ^ 1247181849) + layoutAttribute + StringTable.StringDecoder.Decode(321146210 ^ 321349928) + pageAttribute + StringTable.StringDecoder.Decode(761897083 ^ 1812346206 ^ 1097642039) + ValdaLor.Code.Spec.SoftwareNameFaReport + StringTable.StringDecoder.Decode(-966351238 << 2 ^ 429505750));
            stringBuilder.Append(StringTable.StringDecoder.Decode(unchecked(1158296207 + -370718915) ^ 787635386) + logoHeader + StringTable.StringDecoder.Decode(382602677 ^ -1810210677 ^ -2099820312));
            // The same two attributes appear again here, together with the date color chosen
            // above.
            stringBuilder.Append(StringTable.StringDecoder.Decode(-1968710785 << 6 ^ -1443496976) + layoutAttribute + StringTable.StringDecoder.Decode(-1339461203 ^ 932573698 ^ -2017482779) + pageAttribute + StringTable.StringDecoder.Decode(1487593720 << 3 ^ -984341980) + dateColor + StringTable.StringDecoder.Decode(unchecked(-1561819310 - -2083032681) ^ 521250567));
            // The date and time are added only when PrintDate is 2. Today's date is formatted
            // through the language-aware helper and the current time through a fixed format
            // string, and both pass through the same digit conversion.
            if (displayData.PrintDate == 2)
            {
                stringBuilder.Append(StringTable.StringDecoder.Decode(-1261781804 ^ 1492430592 ^ -331532764) + Helpers.PersianDateHelper.ConvertDigitsForDisplay(Helpers.PersianDateHelper.FormatDateByLanguage(DateTime.Today)) + StringTable.StringDecoder.Decode(232538545 >> 4 ^ 14606863) + Helpers.PersianDateHelper.ConvertDigitsForDisplay(DateTime.Now.ToString(StringTable.StringDecoder.Decode(980310823 ^ 980352075))));
            }
            stringBuilder.Append(StringTable.StringDecoder.Decode(unchecked(-267601751 + 1935855087) ^ 1668064078));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-1558388983 << 3 ^ 417717868));
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Repeats BuildFullReport's font and paper-size choice and its sequence of color
        /// insertions (even, odd, line, then header and title colors). It leaves out the logo,
        /// title, attributes and date, so it returns only the style block.
        /// </summary>
        public static string BuildReportStyles(bool isA4, out Font[] fontArr, out string paperSize)
        {
            ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            fontArr = new Font[5];
            fontArr[0] = displayData.Fonts[0];
            fontArr[1] = displayData.Fonts[1];
            fontArr[2] = displayData.Fonts[2];
            fontArr[3] = displayData.Fonts[3];
            fontArr[4] = displayData.Fonts[4];
            // Set for the A4 case and replaced below when isA4 is false. These paper-size
            // fragments come from their own decode expressions, separate from those in
            // BuildFullReport.
            paperSize = StringTable.StringDecoder.Decode(-1819622345 ^ -1819653901);
            if (!isA4)
            {
                fontArr[0] = displayData.Fonts[5];
                fontArr[1] = displayData.Fonts[6];
                fontArr[2] = displayData.Fonts[7];
                fontArr[3] = displayData.Fonts[8];
                fontArr[4] = displayData.Fonts[9];
                paperSize = StringTable.StringDecoder.Decode(1313989670 << 1 ^ -1667021582);
            }
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.StringDecoder.Decode(-303932583 ^ -304003317));
            stringBuilder.Append(StringTable.StringDecoder.Decode(1990404015 ^ 1990212261));
            stringBuilder.Append(StringTable.StringDecoder.Decode(unchecked(-(-2070891594)) ^ 2070696276) + displayData.BackColorEven + StringTable.StringDecoder.Decode(1280091015 ^ 1280294633));
            stringBuilder.Append(StringTable.StringDecoder.Decode(617452575 << 3 ^ 644857216) + displayData.BackColorOdd + StringTable.StringDecoder.Decode(1280091015 ^ 1280294633));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-12803546 << 5 ^ -409511674) + displayData.Line + StringTable.StringDecoder.Decode(-1301679697 >> 6 ^ -20268376));
            stringBuilder.Append(StringTable.StringDecoder.Decode(1550111852 ^ 1550305808));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-966351238 << 2 ^ 429492002));
            stringBuilder.Append(StringTable.StringDecoder.Decode(unchecked(-508415258 - 1447023411) ^ -1955512149));
            stringBuilder.Append(StringTable.StringDecoder.Decode(1594392919 ^ -1175830695 ^ -421420552));
            stringBuilder.Append(StringTable.StringDecoder.Decode(unchecked(-(1693570192)) ^ -1693643938) + displayData.BackColorHeader + StringTable.StringDecoder.Decode(957069795 ^ 956864873));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-806584772 ^ -806396246) + displayData.BackColorHeader + StringTable.StringDecoder.Decode(-966351238 << 2 ^ 429504866));
            stringBuilder.Append(StringTable.StringDecoder.Decode(2047550938 ^ 2047345972) + displayData.BackColorTitle + StringTable.StringDecoder.Decode(-1126798838 ^ -1126872448));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-1199352666 ^ -472252638 ^ 1532594894) + displayData.BackColorTitle + StringTable.StringDecoder.Decode(unchecked(-(-957960374)) ^ 958033980));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-1261781804 ^ 1492430592 ^ -331533654));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-1569443713 >> 5 ^ -49250247) + displayData.BackColorHeader + StringTable.StringDecoder.Decode(702196933 ^ 702123087));
            stringBuilder.Append(StringTable.StringDecoder.Decode(234021241 ^ 233947287) + displayData.BackColorTitle + StringTable.StringDecoder.Decode(2047550938 ^ 2047346000));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-234034999 ^ -233846129) + displayData.BackColorOdd + StringTable.StringDecoder.Decode(246659580 ^ 246454646));
            stringBuilder.Append(StringTable.StringDecoder.Decode(-480269872 ^ -480474254));
            // The final fragment is appended after the last color block, so any new style entry
            // must be inserted before it.
            stringBuilder.Append(StringTable.StringDecoder.Decode(-2144677538 ^ -2144733412));
            return stringBuilder.ToString();
        }
    }
}

/*
 * Assembles layout text from decoded string fragments and the shared display settings, and hands
 * back through out parameters a set of five fonts and a content size string to go with that text.
 * Each builder reads ValdaLor.Code.Utils.DisplayData once and copies a five-entry slice of
 * di.Fonts into a new array. It then appends fragments in a fixed order, inserting colors, the
 * line setting, logo text, the software name and, when the settings ask for them, the date or
 * factor fields. BuildDirectoryInfo stands apart: it returns text only when ESLock reports a
 * non-premium install.
 */
using System;
using System.Drawing;
using System.Text;
using Helpers;
using StringTable;

namespace FontReports
{
    internal partial class ReportBuilder
    {
        /// <summary>
        /// Fills fonts with di.Fonts[10] through [14], so di.Fonts needs at least 15 entries or an
        /// IndexOutOfRangeException is thrown. The fonts array is new on every call, so callers can
        /// change it without affecting later calls. Besides the returned text, contentSize is set
        /// from one fixed decoded fragment. The only setting in the text is di.Line; every other
        /// piece is constant.
        /// </summary>
        public static string BuildHeaderText(out System.Drawing.Font[] fonts , out string contentSize)
        {
            ValdaLor.Code.DisplayInfo di = ValdaLor.Code.Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = di.Fonts[10];
            fonts[1] = di.Fonts[11];
            fonts[2] = di.Fonts[12];
            fonts[3] = di.Fonts[13];
            fonts[4] = di.Fonts[14];

            // contentSize is an out parameter, so it must be set on every path before the method
            // returns.
            contentSize = StringDecoder.Decode(unchecked(1158296207 + -370718915) ^ 787608840);

            System.Text.StringBuilder content = new System.Text.StringBuilder();
            content.Append(StringDecoder.Decode(-1558388983 << 3 ^ 417719322));
            content.Append(StringDecoder.Decode(-728327193 ^ -728398099));
            // di.Line goes between two fixed fragments. An empty Line just joins those two
            // fragments directly.
            content.Append(StringDecoder.Decode(714075828 >> 3 ^ 89316126) + di.Line + StringDecoder.Decode(358488541 ^ 358417587));
            content.Append(StringDecoder.Decode(unchecked(1844242185 + 14646410) ^ 1859091557));
            content.Append(StringDecoder.Decode(-362589276 ^ -362777600));
            content.Append(StringDecoder.Decode(unchecked(-(-370366316)) ^ 370176140));
            content.Append(StringDecoder.Decode(529346361 ^ 529401633));
            content.Append(StringDecoder.Decode(1041562247 ^ 1041748691));
            content.Append(StringDecoder.Decode(-1210807786 ^ -1210602648));
            content.Append(StringDecoder.Decode(-96248955 ^ 501127060 ^ -409014605));
            content.Append(StringDecoder.Decode(~891023568 ^ -890820243));

            // The eleven fragments come out in the order they were appended, so reordering the
            // Append calls changes the output.
            return content.ToString();
        }
        /// <summary>
        /// kind picks between two variants of the same layout. When kind is true, the method uses
        /// di.Fonts[0..4], LogoSizeA4 and the first set of decoded values. When it is false, it
        /// uses di.Fonts[5..9], LogoSizeA5 and the alternate values. Either way the returned fonts
        /// and contentSize describe the variant that was chosen.
        /// </summary>
        public static string BuildReportHtml(bool kind, out System.Drawing.Font[] fonts , out string contentSize)
        {
            ValdaLor.Code.DisplayInfo di = ValdaLor.Code.Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = di.Fonts[0];
            fonts[1] = di.Fonts[1];
            fonts[2] = di.Fonts[2];
            fonts[3] = di.Fonts[3];
            fonts[4] = di.Fonts[4];

            // These four values start out as the kind == true variant. The block below replaces
            // all of them when kind is false, so any new variant-specific value needs both a
            // default here and an override there.
            string addUrlCss = StringDecoder.Decode(unchecked(-1438728776 + -70351427) ^ -1509044277);
            contentSize = StringDecoder.Decode(unchecked(1844242185 + 14646410) ^ 1858924375);
            string logoSize = di.LogoSizeA4;
            string headerCss = StringDecoder.Decode(444729923 ^ 444667403);

            // The font slice is swapped here as well. This has to happen before BuildLogoHeader is
            // called, because that call receives the fonts array.
            if (!kind)
            {
                fonts[0] = di.Fonts[5];
                fonts[1] = di.Fonts[6];
                fonts[2] = di.Fonts[7];
                fonts[3] = di.Fonts[8];
                fonts[4] = di.Fonts[9];

                addUrlCss = StringDecoder.Decode(1102885277 ^ 1102885513);
                contentSize = StringDecoder.Decode(2034368737 ^ 2034404447);
                logoSize = di.LogoSizeA5;
                headerCss = StringDecoder.Decode(1037858647 ^ 1037882259);
            }

            // The logo text is built from the fonts and logo size already chosen, then placed
            // inside the content further down.
            string logo = BuildLogoHeader(fonts, logoSize);

            System.Text.StringBuilder content = new System.Text.StringBuilder();
            content.Append(StringDecoder.Decode(234021241 ^ 233962795));
            content.Append(StringDecoder.Decode(-12803546 << 5 ^ -409511478));
            // The even and odd background colors come one after the other, each wrapped in its own
            // pair of fixed fragments.
            content.Append(StringDecoder.Decode(1095873728 ^ 1095936478) + di.BackColorEven + StringDecoder.Decode(unchecked(-1561819310 - -2083032681) ^ 521275605));
            content.Append(StringDecoder.Decode(-234034999 ^ -233835087) + di.BackColorOdd + StringDecoder.Decode(1550111852 ^ 1550305538));
            content.Append(StringDecoder.Decode(2034368737 ^ 2034310439) + di.Line + StringDecoder.Decode(492356920 ^ 492558422));
            content.Append(StringDecoder.Decode(1487593720 << 3 ^ -984344132));
            content.Append(StringDecoder.Decode(-522149118 ^ -521945656));
            content.Append(StringDecoder.Decode(-1859007747 ^ -1858939419));
            content.Append(StringDecoder.Decode(unchecked(-(-370366316)) ^ 370165914));
            // BackColorHeader and BackColorTitle are each inserted twice here, and once more
            // further down. Changing one of these settings therefore affects several places in the
            // output.
            content.Append(StringDecoder.Decode(-1325827816 << 5 ^ 522978094) + di.BackColorHeader + StringDecoder.Decode(-185219076 ^ -185145482));
            content.Append(StringDecoder.Decode(-1519927499 ^ -1520132189) + di.BackColorHeader + StringDecoder.Decode(unchecked(-267601751 + 1935855087) ^ 1668064786));
            content.Append(StringDecoder.Decode(309052492 ^ 308864162) + di.BackColorTitle + StringDecoder.Decode(-1152469353 ^ -1152543203));
            content.Append(StringDecoder.Decode(63939042 << 5 ^ 2046237962) + di.BackColorTitle + StringDecoder.Decode(1889231245 ^ 1889026311));
            content.Append(StringDecoder.Decode(unchecked(-(1031922375)) ^ -1031979961));
            content.Append(StringDecoder.Decode(unchecked(1158296207 + -370718915) ^ 787634294) + di.BackColorHeader + StringDecoder.Decode(1037858647 ^ 1038047197));
            content.Append(StringDecoder.Decode(-1859007747 ^ -1858933997) + di.BackColorTitle + StringDecoder.Decode(-1210807786 ^ -1210602852));
            content.Append(StringDecoder.Decode(~891023568 ^ -890819223) + di.BackColorOdd + StringDecoder.Decode(1837298382 << 5 ^ -1336051382));
            content.Append(StringDecoder.Decode(1047462493 ^ 1047273727));
            // The date color starts as one decoded value and is replaced only when PrintDateColor
            // is exactly 1. Any other number keeps the default.
            string backColorDate = StringDecoder.Decode(1095228480 ^ 1095040758);
            if (di.PrintDateColor == 1)
            {
                backColorDate = StringDecoder.Decode(-806584772 ^ -806396700);
            }
            content.Append(StringDecoder.Decode(~666635506 ^ -666839729));
            content.Append(StringDecoder.Decode(1837298382 << 5 ^ -1336051132));
            // This line is where headerCss, addUrlCss and the report software name go into the
            // output, so the kind variant and the name meet here.
            content.Append(StringDecoder.Decode(unchecked(-650837870 + -1890624250) ^ 1753708968) + headerCss + StringDecoder.Decode(-889216928 ^ 1621626073 ^ -1437300493) + addUrlCss + StringDecoder.Decode(-1519927499 ^ -1520133593) + ValdaLor.Code.Spec.SoftwareNameFaReport + StringDecoder.Decode(358488541 ^ 358431971));
            content.Append(StringDecoder.Decode(unchecked(-(-2070891594)) ^ 2070702396) + logo + StringDecoder.Decode(-134628280 ^ -1982442751 ^ 2116864671));
            // headerCss and addUrlCss are used again here, together with the date color chosen
            // above, for the part of the output that may hold the date.
            content.Append(StringDecoder.Decode(~891023568 ^ -890819809) + headerCss + StringDecoder.Decode(1280091015 ^ 1280280525) + addUrlCss + StringDecoder.Decode(unchecked(-(1098517446)) ^ -1098460706) + backColorDate + StringDecoder.Decode(-303932583 ^ -303896091));
            // Only the value 2 adds the date; any other PrintDate value leaves the date out.
            // Today's date is formatted for the active language. The current time is formatted
            // with a decoded pattern. Both then pass through ConvertDigitsForDisplay, so their
            // digits appear in display form.
            if (di.PrintDate == 2)
            {
                content.Append(StringDecoder.Decode(1710524105 ^ 1710727993) + PersianDateHelper.ConvertDigitsForDisplay(PersianDateHelper.FormatDateByLanguage(DateTime.Today)) + StringDecoder.Decode(-185219076 ^ -185146904) + PersianDateHelper.ConvertDigitsForDisplay(DateTime.Now.ToString(StringDecoder.Decode(-1193404320 ^ -1193361652))));
            }
            // The two closing fragments are appended whether or not the date was added, so the
            // structure stays the same in both cases.
            content.Append(StringDecoder.Decode(980310823 ^ 980254449));
            content.Append(StringDecoder.Decode(1247107113 ^ 1247182349));

            return content.ToString();
        }

        /// <summary>
        /// Works like BuildReportHtml but adds a customer font size value and uses
        /// BuildCompactHeader for the logo. At the end it can append a number field and a date
        /// field that the caller supplies. The kind flag picks the font slice and the decoded
        /// values in the same way: true uses di.Fonts[0..4] and LogoSizeA4, false uses
        /// di.Fonts[5..9] and LogoSizeA5.
        /// </summary>
        public static string BuildReportHtmlWithFactors(bool kind, out System.Drawing.Font[] fonts , out string contentSize , string numberCaption , string numberText , string dateCaption , string dateText)
        {
            ValdaLor.Code.DisplayInfo di = ValdaLor.Code.Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = di.Fonts[0];
            fonts[1] = di.Fonts[1];
            fonts[2] = di.Fonts[2];
            fonts[3] = di.Fonts[3];
            fonts[4] = di.Fonts[4];

            string addUrlCss = StringDecoder.Decode(-2093409375 ^ -2093377761);
            contentSize = StringDecoder.Decode(1487593720 << 3 ^ -984118524);
            // customerFontSizeCss is the fifth variant-dependent value and has its own override in
            // the kind == false block. It is used only in the fragment that comes before the
            // factor fields.
            string customerFontSizeCss = StringDecoder.Decode(-185219076 ^ -185251018);
            string logoSize = di.LogoSizeA4;
            string headerCss = StringDecoder.Decode(1095873728 ^ 1095936136);

            if (!kind)
            {
                fonts[0] = di.Fonts[5];
                fonts[1] = di.Fonts[6];
                fonts[2] = di.Fonts[7];
                fonts[3] = di.Fonts[8];
                fonts[4] = di.Fonts[9];

                addUrlCss = StringDecoder.Decode(unchecked(-1093956224 - -948843801) ^ -145112691);
                contentSize = StringDecoder.Decode(1280091015 ^ 1280061241);
                customerFontSizeCss = StringDecoder.Decode(1889231245 ^ 1889266997);
                logoSize = di.LogoSizeA5;
                headerCss = StringDecoder.Decode(-728327193 ^ -728350941);
            }

            // BuildCompactHeader takes the same inputs that BuildLogoHeader takes in the other
            // builders. Only the helper that produces the logo text differs.
            string logo = BuildCompactHeader(fonts, logoSize);

            System.Text.StringBuilder content = new System.Text.StringBuilder();
            content.Append(StringDecoder.Decode(71945575 ^ 72012085));
            content.Append(StringDecoder.Decode(-1193404320 ^ -1193474710));
            content.Append(StringDecoder.Decode(-863728358 ^ -863531004) + di.BackColorEven + StringDecoder.Decode(-1569443713 >> 5 ^ -49234707));
            // The unchecked block lets the constant additions wrap in 32-bit arithmetic instead of
            // failing to compile on overflow. The two Decode arguments differ only in their final
            // XOR operand.
            content.Append(unchecked(StringDecoder.Decode(173301868 - -963232206 ^ 1136475970) + di.BackColorOdd + StringDecoder.Decode(173301868 - -963232206 ^ 1136475988)));
            content.Append(StringDecoder.Decode(1422378029 ^ 1422186987) + di.Line + StringDecoder.Decode(394291343 ^ 394491361));
            content.Append(StringDecoder.Decode(44438823 ^ 44370779));
            content.Append(StringDecoder.Decode(457095433 ^ 457025475));
            content.Append(StringDecoder.Decode(-1126798838 ^ -1126861550));
            content.Append(StringDecoder.Decode(523965661 >> 2 ^ 130931393));
            content.Append(StringDecoder.Decode(unchecked(639853902 - 1577499221) ^ -937456937) + di.BackColorHeader + StringDecoder.Decode(~-608034380 ^ 608108225));
            content.Append(StringDecoder.Decode(673414179 ^ 673209525) + di.BackColorHeader + StringDecoder.Decode(-480269872 ^ -480474790));
            content.Append(StringDecoder.Decode(1095228480 ^ 1095040174) + di.BackColorTitle + StringDecoder.Decode(unchecked(-(1547774475)) ^ -1547831937));
            content.Append(StringDecoder.Decode(-889216928 ^ 1621626073 ^ -1437299213) + di.BackColorTitle + StringDecoder.Decode(-1199352666 ^ -472252638 ^ 1532594958));
            content.Append(StringDecoder.Decode(321146210 ^ 321350684));
            content.Append(StringDecoder.Decode(-2144677538 ^ -2144735004) + di.BackColorHeader + StringDecoder.Decode(-439221789 ^ -439279255));
            content.Append(StringDecoder.Decode(2059764615 ^ 2059838057) + di.BackColorTitle + StringDecoder.Decode(473471150 ^ 473675812));
            content.Append(StringDecoder.Decode(~-2068757012 ^ 2068682837) + di.BackColorOdd + StringDecoder.Decode(unchecked(1650525362 + 79052678) ^ 1729389746));
            content.Append(StringDecoder.Decode(714075828 >> 3 ^ 89317236));
            content.Append(StringDecoder.Decode(unchecked(-(1031922375)) ^ -1031980165));
            content.Append(StringDecoder.Decode(2034368737 ^ 2034312037));
            content.Append(StringDecoder.Decode(63939042 << 5 ^ 2046236784) + headerCss + StringDecoder.Decode(-522149118 ^ -521959608) + addUrlCss + StringDecoder.Decode(980310823 ^ 980254261) + ValdaLor.Code.Spec.SoftwareNameFaReport + StringDecoder.Decode(unchecked(-1093956224 - -948843801) ^ -145037401));
            content.Append(StringDecoder.Decode(-1152469353 ^ -1152543775) + logo + StringDecoder.Decode(-1569443713 >> 5 ^ -49249195));
            // This fragment comes before the optional factor fields, so its decoded ending has to
            // suit three cases: both fields, one field, or neither.
            content.Append(StringDecoder.Decode(-1261781804 ^ 1492430592 ^ -331532316) + headerCss + StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137542922) + customerFontSizeCss + StringDecoder.Decode(-1968710785 << 6 ^ -1443498072));

            // The number line is added only when FactorNumber is exactly 2. Its caption and text
            // both go through ConvertDigitsForDisplay, with a fixed separator between them. The
            // method never checks numberCaption or numberText for null.
            if (di.FactorNumber == 2)
            {
                content.Append(PersianDateHelper.ConvertDigitsForDisplay(numberCaption) + StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137543990) + PersianDateHelper.ConvertDigitsForDisplay(numberText) + StringDecoder.Decode(unchecked(1844242185 + 14646410) ^ 1859077511));
            }

            // The date line follows the same rule, keyed on FactorDate == 2, with its own
            // separator. No fragment is appended after dateText, so the closing fragments below
            // come straight after it.
            if (di.FactorDate == 2)
            {
                content.Append(PersianDateHelper.ConvertDigitsForDisplay(dateCaption) + StringDecoder.Decode(~-2068757012 ^ 2068681317) + PersianDateHelper.ConvertDigitsForDisplay(dateText));
            }

            // The closing fragments are appended in every case, whichever factor fields were
            // included.
            content.Append(StringDecoder.Decode(-966351238 << 2 ^ 429505598));
            content.Append(StringDecoder.Decode(1710524105 ^ 1710727405));

            return content.ToString();
        }

        /// <summary>
        /// Returns an empty string when IsPremium is true. Otherwise it builds nine fragments that
        /// include classStyle, the current directory and the software name. The caller supplies
        /// classStyle, and it is inserted exactly as given.
        /// </summary>
        public static string BuildDirectoryInfo(string classStyle)
        {
            System.Text.StringBuilder visitCss = new StringBuilder();
            // The whole body depends on this check. For premium installs, nothing else in the
            // method runs.
            if (!CyneTra.Program.ESLock.IsPremium)
            {
                visitCss.Append(StringDecoder.Decode(976863095 ^ 976918281) + classStyle + StringDecoder.Decode(523965661 >> 2 ^ 130935847));
                visitCss.Append(StringDecoder.Decode(-863728358 ^ -863525800));
                // Spec.CurrentDirectory and, on the next line, Spec.SoftwareNameFa are the only
                // values in this output that come from settings.
                visitCss.Append(StringDecoder.Decode(1829479091 ^ 1829276455) + ValdaLor.Code.Spec.CurrentDirectory + StringDecoder.Decode(unchecked(857318475 + -318692172) ^ 538566919));
                visitCss.Append(StringDecoder.Decode(unchecked(1858179958 + -173540865) ^ 1684711253) + ValdaLor.Code.Spec.SoftwareNameFa + StringDecoder.Decode(-1325827816 << 5 ^ 522979746));
                visitCss.Append(StringDecoder.Decode(-1819622345 ^ -1819676957));
                visitCss.Append(StringDecoder.Decode(-506273605 ^ -506344967));
                visitCss.Append(StringDecoder.Decode(unchecked(-(1098517446)) ^ -1098457384));
                visitCss.Append(StringDecoder.Decode(~666635506 ^ -666838567));
                visitCss.Append(StringDecoder.Decode(unchecked(-(-2070891594)) ^ 2070701990));
            }
            return visitCss.ToString();
        }

        /// <summary>
        /// Uses the same di.Fonts[10..14] slice as BuildHeaderText, so it also needs at least 15
        /// entries. It has no kind flag, and it uses LogoSizeFish for the logo that BuildLogoHeader
        /// produces. di.Line is the only display setting inserted directly into the text; the logo
        /// is placed near the end.
        /// </summary>
        public static string BuildFishReportHtml(out System.Drawing.Font[] fonts , out string contentSize)
        {
            ValdaLor.Code.DisplayInfo di = ValdaLor.Code.Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = di.Fonts[10];
            fonts[1] = di.Fonts[11];
            fonts[2] = di.Fonts[12];
            fonts[3] = di.Fonts[13];
            fonts[4] = di.Fonts[14];
            // This contentSize is a fixed value for this layout, separate from those of the other
            // builders.
            contentSize = StringDecoder.Decode(unchecked(-508415258 - 1447023411) ^ -1955409033);

            string logoSize = di.LogoSizeFish;
            string logo = BuildLogoHeader(fonts, logoSize);

            System.Text.StringBuilder content = new System.Text.StringBuilder();
            content.Append(StringDecoder.Decode(-1519927499 ^ -1520131225));
            content.Append(StringDecoder.Decode(394291343 ^ 394491269));
            // di.Line is inserted between two fixed fragments, the same way BuildHeaderText does
            // it.
            content.Append(StringDecoder.Decode(1990404015 ^ 1990197607) + di.Line + StringDecoder.Decode(44438823 ^ 44369993));
            content.Append(StringDecoder.Decode(-12803546 << 5 ^ -409511114));
            content.Append(StringDecoder.Decode(-1287202869 << 5 ^ 1759108804));
            content.Append(StringDecoder.Decode(234021241 ^ 233948825));
            content.Append(StringDecoder.Decode(unchecked(1158296207 + -370718915) ^ 787632596));
            content.Append(StringDecoder.Decode(1404682949 ^ 1404758673));
            content.Append(StringDecoder.Decode(-1126798838 ^ -1126872204));
            content.Append(StringDecoder.Decode(-1325827816 << 5 ^ 522977698));
            content.Append(StringDecoder.Decode(70052562 ^ 70241424));
            content.Append(StringDecoder.Decode(457095433 ^ 457020681));
            // The logo text built from the font slice and LogoSizeFish is inserted here, after
            // twelve fixed fragments. One more fixed fragment follows it to finish the output.
            content.Append(StringDecoder.Decode(1837298382 << 5 ^ -1336050506) + logo + StringDecoder.Decode(unchecked(-(-792077052)) ^ 792004394));
            content.Append(StringDecoder.Decode(382602677 ^ -1810210677 ^ -2099819750));

            return content.ToString();
        }
    }

}

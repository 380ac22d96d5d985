/*
 * Builds one HTML report as a string: a header from BuildReportHtml, a titled table of column
 * labels and data rows, an optional totals row, an optional note, an optional signature block, an
 * optional contact footer, and a closing section from BuildDirectoryInfo. The fonts and header
 * markup that BuildReportHtml returns through out parameters are reused by every later step.
 * Display settings read from Utils.DisplayData decide whether the signature and contact sections
 * appear, and the contact settings are checked only after display.Read() is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Code;

namespace FontReports {
    internal partial class ReportBuilder {
        /// <summary>
        /// Each entry of rows is one table row. Each entry of totals holds a label at index 0,
        /// followed by one value per filled total. An empty note skips the note section. The title
        /// is also checked for markers that change the signature layout.
        /// </summary>
        public static string BuildReport(string title, List<string> columns, List<string[]> rows, string[] totals, bool headerOption, string note) {
            // The same display object is used for the signature settings and, after Read(), for
            // the contact settings near the end.
            DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            string headerHtml;
            Font[] fonts;
            StringBuilder html = new StringBuilder();
            // BuildReportHtml returns the opening markup and, through its out parameters, the font
            // array and the header markup that is passed to BuildDirectoryInfo at the end. Index 4
            // of that array is used below, so it must hold at least five fonts.
            html.Append(BuildReportHtml(headerOption, out fonts, out headerHtml));
            // The column count is written into the title row's markup and is also used to size the
            // label cell of the totals row.
            int columnCount = columns.Count;
            html.Append(StringTable.StringDecoder.Decode((-1093956224 - -948843801) ^ -145034733) + FormatFontStyle(fonts[4]) + StringTable.StringDecoder.Decode(714075828 >> 3 ^ 89312574));
            html.Append(StringTable.StringDecoder.Decode(-(-957960374) ^ 958029912));
            // The title and the column labels are formatted with fonts[3]. Their digits go through
            // ConvertDigitsForDisplay first.
            html.Append(StringTable.StringDecoder.Decode(-1859007747 ^ -1858929667) + columnCount.ToString() + StringTable.StringDecoder.Decode(106447919 ^ 1772000614 ^ 1875239023) + FormatFontLabel(fonts[3], Helpers.PersianDateHelper.ConvertDigitsForDisplay(title)) + StringTable.StringDecoder.Decode(473471150 ^ 473675704));
            html.Append(StringTable.StringDecoder.Decode(444729923 ^ 444676871));
            foreach (string column in columns) {
                html.Append(StringTable.StringDecoder.Decode(-1193404320 ^ -1193465552) + FormatFontLabel(fonts[3], Helpers.PersianDateHelper.ConvertDigitsForDisplay(column)) + StringTable.StringDecoder.Decode(1313989670 << 1 ^ -1667175014));
            }
            html.Append(StringTable.StringDecoder.Decode(-506273605 ^ -506344849));
            html.Append(StringTable.StringDecoder.Decode(617452575 << 3 ^ 644845962));
            // Body cells get digit conversion but no font wrapper, so they take whatever styling
            // the surrounding markup gives them.
            foreach (string[] row in rows) {
                html.Append(StringTable.StringDecoder.Decode((1386487152 + 135155925) ^ 1521573633));
                // The cell count comes from the first row, so every row must have at least that
                // many entries. An empty rows list skips this loop entirely.
                for (int i = 0; i < rows[0].Length; i++) {
                    html.Append(StringTable.StringDecoder.Decode(246659580 ^ 246450248) + Helpers.PersianDateHelper.ConvertDigitsForDisplay(row[i]) + StringTable.StringDecoder.Decode(-(-792077052) ^ 792004394));
                }
                html.Append(StringTable.StringDecoder.Decode(-2144677538 ^ -2144732278));
            }
            // A null totals array skips the totals row entirely.
            if (totals != null) {
                int filledTotals = 0;
                // Index 0 is the label, so only indices from 1 up are counted as filled totals.
                for (int j = 1; j < totals.Length; j++) {
                    if (totals[j] != "") {
                        filledTotals++;
                    }
                }
                // The label cell spans the columns that no total fills. For example, 5 columns
                // with totals {"Sum", "", "10", "20"} gives 2 filled totals and a span of 3. If
                // the filled totals reach or exceed the column count, no totals row is written.
                if (columnCount - filledTotals > 0) {
                    html.Append(StringTable.StringDecoder.Decode(394291343 ^ 394484111) + (columnCount - filledTotals).ToString() + StringTable.StringDecoder.Decode(-(-957960374) ^ 958030128) + FormatFontLabel(fonts[3], Helpers.PersianDateHelper.ConvertDigitsForDisplay(totals[0])) + StringTable.StringDecoder.Decode(1691837037 ^ 1691633595));
                    // Empty totals are skipped, so the remaining values are placed one after
                    // another after the label cell.
                    for (int k = 1; k < totals.Length; k++) {
                        if (totals[k] != "") {
                            html.Append(StringTable.StringDecoder.Decode((-1418406349 - -688817698) ^ -729780987) + FormatFontLabel(fonts[3], Helpers.PersianDateHelper.ConvertDigitsForDisplay(totals[k])) + StringTable.StringDecoder.Decode(~1649619160 ^ -1649415439));
                        }
                    }
                    html.Append(StringTable.StringDecoder.Decode(1889231245 ^ 1889028953));
                }
            }
            if (note != "") {
                html.Append(StringTable.StringDecoder.Decode(-(-370366316) ^ 370173480));
                // One decoded fragment of the note is replaced by another before digit conversion.
                html.Append(StringTable.StringDecoder.Decode(488327601 ^ 945312777 ^ 624963532) + Helpers.PersianDateHelper.ConvertDigitsForDisplay(note.Replace(StringTable.StringDecoder.Decode(~1570079789 ^ -1570158324), StringTable.StringDecoder.Decode(792338086 << 3 ^ 2043925284))) + StringTable.StringDecoder.Decode(-506273605 ^ -506346131));
                html.Append(StringTable.StringDecoder.Decode(1404682949 ^ 1404758033));
            }
            // The signature block appears only when FactorSign equals 2.
            if (display.FactorSign == 2) {
                // This is the default image markup. It is replaced by a path built from
                // Spec.CurrentDirectory only when FactorSignPic equals 2 and the title lacks the
                // marker string checked on the next line.
                string signImage = StringTable.StringDecoder.Decode(761897083 ^ 1812346206 ^ 1097639875);
                if (display.FactorSignPic == 2 && !title.Contains(StringTable.StringDecoder.Decode(-1684968397 ^ -2098293121 ^ 427608386))) {
                    signImage = StringTable.StringDecoder.Decode(-(-2070891594) ^ 2070708052) + ValdaLor.Code.Spec.CurrentDirectory + StringTable.StringDecoder.Decode(1422378029 ^ 1422194609);
                }
                // A title containing either marker puts the image right after the first signature
                // label. Other titles put it after the last label of the first line of signatures.
                if (title.Contains(StringTable.StringDecoder.Decode(980310823 ^ 980248811)) || title.Contains(StringTable.StringDecoder.Decode(-522149118 ^ -521957154))) {
                    // SignList is read only at even indices, 0, 2, 4 and 6, so a SignCount of n
                    // needs at least 2n−1 entries. With 4 signatures, the labels at 0 and 2 fill
                    // one line and those at 4 and 6 fill the next. A SignCount outside 1–4 writes
                    // no signatures.
                    if (display.SignCount == 1) {
                        html.Append(StringTable.StringDecoder.Decode(-480269872 ^ -480470470) + FormatFontLabel(fonts[3], display.SignList[0]) + StringTable.StringDecoder.Decode(702196933 ^ 702122705) + signImage + StringTable.StringDecoder.Decode(-1287202869 << 5 ^ 1759104462));
                    } else if (display.SignCount == 2) {
                        html.Append(StringTable.StringDecoder.Decode(457095433 ^ 457018083) + FormatFontLabel(fonts[3], display.SignList[0]) + StringTable.StringDecoder.Decode(-(-1318234571) ^ 1318162399) + signImage + StringTable.StringDecoder.Decode(-1301679697 >> 6 ^ -20278846) + FormatFontLabel(fonts[3], display.SignList[2]) + StringTable.StringDecoder.Decode(-(-957960374) ^ 958031776));
                    } else if (display.SignCount == 3) {
                        html.Append(StringTable.StringDecoder.Decode(473471150 ^ 473672516) + FormatFontLabel(fonts[3], display.SignList[0]) + StringTable.StringDecoder.Decode(1837298382 << 5 ^ -1336049708) + signImage + StringTable.StringDecoder.Decode((-1093956224 - -948843801) ^ -145034083) + FormatFontLabel(fonts[3], display.SignList[2]) + StringTable.StringDecoder.Decode((-1561819310 - -2083032681) ^ 521282221));
                        html.Append(StringTable.StringDecoder.Decode(-(1693570192) ^ -1693640550) + FormatFontLabel(fonts[3], display.SignList[4]) + StringTable.StringDecoder.Decode(394291343 ^ 394485713));
                    } else if (display.SignCount == 4) {
                        html.Append(StringTable.StringDecoder.Decode(1691837037 ^ 1691636103) + FormatFontLabel(fonts[3], display.SignList[0]) + StringTable.StringDecoder.Decode(-(-370366316) ^ 370176376) + signImage + StringTable.StringDecoder.Decode(-966351238 << 2 ^ 429502444) + FormatFontLabel(fonts[3], display.SignList[2]) + StringTable.StringDecoder.Decode(-858557867 ^ -858766013));
                        html.Append(StringTable.StringDecoder.Decode(-1041533862 << 6 ^ 2061378922) + FormatFontLabel(fonts[3], display.SignList[4]) + StringTable.StringDecoder.Decode(1095228480 ^ 1095034020) + FormatFontLabel(fonts[3], display.SignList[6]) + StringTable.StringDecoder.Decode(-1210807786 ^ -1210598144));
                    }
                } else if (display.SignCount == 1) {
                    // This starts the layouts for titles without a marker. They mirror the marker
                    // layouts above, except that the image follows the final label of the first
                    // line.
                    html.Append(StringTable.StringDecoder.Decode(1313989670 << 1 ^ -1667171418) + FormatFontLabel(fonts[3], display.SignList[0]) + StringTable.StringDecoder.Decode(1247107113 ^ 1247182397) + signImage + StringTable.StringDecoder.Decode(-1339461203 ^ 932573698 ^ -2017478911));
                } else if (display.SignCount == 2) {
                    html.Append(StringTable.StringDecoder.Decode(976863095 ^ 976915613) + FormatFontLabel(fonts[3], display.SignList[0]) + StringTable.StringDecoder.Decode(358488541 ^ 358424889) + FormatFontLabel(fonts[3], display.SignList[2]) + StringTable.StringDecoder.Decode(-(-370366316) ^ 370176376) + signImage + StringTable.StringDecoder.Decode(-1558388983 << 3 ^ 417716062));
                } else if (display.SignCount == 3) {
                    html.Append(StringTable.StringDecoder.Decode(976821938 ^ 976891224) + FormatFontLabel(fonts[3], display.SignList[0]) + StringTable.StringDecoder.Decode(-12803546 << 5 ^ -409502684) + FormatFontLabel(fonts[3], display.SignList[2]) + StringTable.StringDecoder.Decode(1047462493 ^ 1047274569) + signImage + StringTable.StringDecoder.Decode(-1968710785 << 6 ^ -1443499818));
                    html.Append(StringTable.StringDecoder.Decode(-1859007747 ^ -1858930409) + FormatFontLabel(fonts[3], display.SignList[4]) + StringTable.StringDecoder.Decode(1313989670 << 1 ^ -1667170542));
                } else if (display.SignCount == 4) {
                    html.Append(StringTable.StringDecoder.Decode(-522149118 ^ -521957144) + FormatFontLabel(fonts[3], display.SignList[0]) + StringTable.StringDecoder.Decode(-371382658 ^ -371319142) + FormatFontLabel(fonts[3], display.SignList[2]) + StringTable.StringDecoder.Decode(-1968710785 << 6 ^ -1443497516) + signImage + StringTable.StringDecoder.Decode(1138150633 ^ 1138091007));
                    html.Append(StringTable.StringDecoder.Decode(-1633474821 ^ -1633676015) + FormatFontLabel(fonts[3], display.SignList[4]) + StringTable.StringDecoder.Decode(-(1098517446) ^ -1098461986) + FormatFontLabel(fonts[3], display.SignList[6]) + StringTable.StringDecoder.Decode(957069795 ^ 956862197));
                }
            }
            html.Append(StringTable.StringDecoder.Decode(-858557867 ^ -858760775));
            // Read() is called here, after the signature settings have already been used. Tel and
            // Address are checked only after this call.
            display.Read();
            // Telephone and address appear in the footer only when their setting equals 3. The
            // telephone uses fonts[1] and the address uses fonts[2].
            if (display.Tel == 3 || display.Address == 3) {
                string contactText = "";
                if (display.Tel == 3) {
                    contactText = contactText + FormatFontLabel(fonts[1], Helpers.PersianDateHelper.ConvertDigitsForDisplay(display.TelText)) + StringTable.StringDecoder.Decode((1158296207 + -370718915) ^ 787636184);
                }
                if (display.Address == 3) {
                    // The address text is not passed through ConvertDigitsForDisplay, unlike the
                    // telephone text.
                    contactText = contactText + FormatFontLabel(fonts[2], display.AddressText) + StringTable.StringDecoder.Decode(246659580 ^ 246456296);
                }
                html.Append(StringTable.StringDecoder.Decode((-1418406349 - -688817698) ^ -729780139));
                html.Append(StringTable.StringDecoder.Decode(232538545 >> 4 ^ 14614077) + contactText + StringTable.StringDecoder.Decode((639853902 - 1577499221) ^ -937455825));
                html.Append(StringTable.StringDecoder.Decode(-806584772 ^ -806397928));
            }
            // The header markup captured at the start is passed in here to build the closing
            // section.
            html.Append(BuildDirectoryInfo(headerHtml));
            html.Append(StringTable.StringDecoder.Decode(2059764615 ^ 2059842003));
            return html.ToString();
        }
    }
}

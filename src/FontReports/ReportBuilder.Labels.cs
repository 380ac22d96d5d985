/*
 * Builds one label as an HTML-style string by appending fixed fragments, decoded from integer keys
 * through StringTable.StringDecoder, around the caller's sign captions and text values.
 * BuildReportHtml runs first and supplies both the font array reused by every label and the Tran
 * value later passed to BuildDirectoryInfo. Each optional block is included only when its AllText
 * entry is non-empty or a Utils.DisplayData setting equals a specific code. The shared
 * StringBuilder is returned as a single string.
 */
using ValdaLor.Code;
using Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace FontReports {
    internal partial class ReportBuilder {
        /// <summary>
        /// Signs and AllText are paired by index, with Signs[i] as the caption written next to
        /// AllText[i], for indexes 0 through 10. Text is the main label line and is also searched
        /// for markers that decide the signature layout.
        /// </summary>
        public static string BuildLabelText(string Text, bool Trans, List<string> Signs, List<string> AllText, List<string> PicSigns, List<string[]> Pic) {
            // Display settings are read once here, and every later flag check uses this same
            // snapshot.
            DisplayInfo Info = Utils.DisplayData;
            string Tran;
            Font[] Fonts;
            StringBuilder sb = new StringBuilder();
            // Every fragment comes from this decoder; the integer expression at each call only
            // selects the entry.
            Func<int, string> str = StringTable.StringDecoder.Decode;
            // Printed values go through this so their digits are converted for display; the
            // address text in the contact block is the one value that skips it.
            Func<string, string> digits = PersianDateHelper.ConvertDigitsForDisplay;

            // Must run before the lambdas below are used, since it fills Fonts and Tran through
            // out parameters.
            sb.Append(BuildReportHtml(Trans, out Fonts, out Tran));

            // Fonts[3] is the font for all captions and label values. label both converts digits
            // and applies that font, while sign applies the font to Info.SignList entries without
            // digit conversion.
            Func<string, string> label = value => FormatFontLabel(Fonts[3], digits(value));
            Func<int, string> sign = index => FormatFontLabel(Fonts[3], Info.SignList[index]);

            // Fonts[4] appears only here, formatted as a style rather than wrapped around text.
            sb.Append(str(309052492 ^ 308868294) + FormatFontStyle(Fonts[4]) + str(~-608034380 ^ 608104099));
            sb.Append(str(-1684968397 ^ -2098293121 ^ 427608840));
            sb.Append(str(~-2068757012 ^ 2068676783) + label(Text) + str((-1561819310 - -2083032681) ^ 521285741));
            sb.Append(str(-1519927499 ^ -1520134687));
            sb.Append(str(-1339461203 ^ 932573698 ^ -2017479957));

            // When AllText[0] is filled, entries 1 and 0 are written as two caption/value pairs in
            // that order; otherwise only pair 1 is written.
            if (AllText[0] != "") {
                sb.Append(str(-728327193 ^ -728391407) + label(Signs[1]) + str((173301868 - -963232206) ^ 1136461804));
                sb.Append(str(-863589900 ^ -863661310) + digits(AllText[1]) + str(792338086 << 3 ^ 2043924710));
                sb.Append(str(-1031922375 ^ -1031985201) + label(Signs[0]) + str(-1126798838 ^ -1126871076));
                sb.Append(str(-522149118 ^ -521954828) + digits(AllText[0]) + str(~1570079789 ^ -1570152956));
            } else {
                sb.Append(str(-322392342 ^ -322202596) + label(Signs[1]) + str(1041562247 ^ 1041751889));
                sb.Append(str((-508415258 - 1447023411) ^ -1955500601) + digits(AllText[1]) + str(-96248955 ^ 501127060 ^ -409015865));
            }
            sb.Append(str(-1968710785 << 6 ^ -1443498732));

            // Entries 8 to 10 are read only from longer lists; this block mirrors the 0/1 pair
            // above, with entry 9 as the optional partner of entry 8.
            if (AllText.Count > 8) {
                sb.Append(str((-267601751 + 1935855087) ^ 1668069340));
                if (AllText[9] != "") {
                    sb.Append(str(106447919 ^ 1772000614 ^ 1875241919) + label(Signs[8]) + str(-1193404320 ^ -1193460298));
                    sb.Append(str(44438823 ^ 44380113) + digits(AllText[8]) + str((639853902 - 1577499221) ^ -937455825));
                    sb.Append(str(-1126798838 ^ -1126870788) + label(Signs[9]) + str(~1649619160 ^ -1649415439));
                    sb.Append(str(-506273605 ^ -506340787) + digits(AllText[9]) + str((-1471868967 + 1085819112) ^ -385975017));
                } else {
                    sb.Append(str(1221298868 ^ 1221111874) + label(Signs[8]) + str(1041562247 ^ 1041751889));
                    sb.Append(str(-1210807786 ^ -1210599326) + digits(AllText[8]) + str(-1199352666 ^ -472252638 ^ 1532595794));
                }
                sb.Append(str(-1569443713 >> 5 ^ -49247401));
            }

            // Each of these sections is skipped entirely, wrapper fragments included, when its
            // value is empty.
            if (AllText[2] != "") {
                sb.Append(str(-439221789 ^ -439275353));
                sb.Append(str(1102885277 ^ 1103072107) + label(Signs[2]) + str(70052562 ^ 70242052));
                sb.Append(str(394291343 ^ 394484475) + digits(AllText[2]) + str(232538545 >> 4 ^ 14606797));
                sb.Append(str(957069795 ^ 956863287));
            }

            // Entry 4 is written only as the partner of entry 3, so an empty AllText[3] hides
            // both.
            if (AllText[3] != "") {
                sb.Append(str(1487593720 << 3 ^ -984336764));
                sb.Append(str(-806584772 ^ -806402870) + label(Signs[3]) + str(444729923 ^ 444673941));
                sb.Append(str(-1152469353 ^ -1152545695) + digits(AllText[3]) + str(-1859007747 ^ -1858932949));
                sb.Append(str((1378089594 + -619819981) ^ 758217819) + label(Signs[4]) + str(-1633474821 ^ -1633680595));
                sb.Append(str(~-2068757012 ^ 2068676837) + digits(AllText[4]) + str(1422378029 ^ 1422189051));
                sb.Append(str(957069795 ^ 956863287));
            }

            // The Count check is evaluated first, so index 10 is not read from a short list.
            if (AllText.Count > 8 && AllText[10] != "") {
                sb.Append(str(-322392342 ^ -322199634));
                sb.Append(str((-1418406349 - -688817698) ^ -729782621) + label(Signs[10]) + str(457095433 ^ 457022687));
                sb.Append(str(-185219076 ^ -185141880) + digits(AllText[10]) + str(-1684968397 ^ -2098293121 ^ 427614106));
                sb.Append(str((639853902 - 1577499221) ^ -937459667));
            }

            sb.Append(str(673414179 ^ 673205607));
            sb.Append(str(714075828 >> 3 ^ 89310902) + label(Signs[5]) + str(1404682949 ^ 1404757779));
            // Unlike the other values, AllText[5] is formatted with Fonts[3] as well as
            // digit-converted.
            sb.Append(str(1550111852 ^ 1550315510) + label(AllText[5]) + str((-1561819310 - -2083032681) ^ 521285741));
            sb.Append(str(957960374 ^ 958036578));
            sb.Append(str(1133891950 ^ 5993006 ^ 1137545732));
            // Pair 6 is always written, with no empty check, and its value gets digit conversion
            // only.
            sb.Append(str(-638520776 ^ -638334484) + label(Signs[6]) + str(714075828 >> 3 ^ 89218718) + digits(AllText[6]) + str(-12803546 << 5 ^ -409509610));
            sb.Append(str(-1152469353 ^ -1152541629));

            if (AllText[7] != "") {
                sb.Append(str(-594936149 ^ -594882577));
                // One decoded substring of AllText[7] is replaced by another before digit
                // conversion; ConstDesc below gets the same treatment with different keys.
                sb.Append(str(-1859007747 ^ -1858930957) + label(Signs[7]) + str(714075828 >> 3 ^ 89218718)
                          + digits(AllText[7].Replace(str(-1467999702 ^ -1467799308), str((-1471868967 + 1085819112) ^ -385974571)))
                          + str(-1339461203 ^ 932573698 ^ -2017483143));
                sb.Append(str(-863589900 ^ -863665376));
            }

            // Both conditions are needed: FactorConstDesc must be 2 and ConstDesc must be
            // non-empty.
            if (Info.FactorConstDesc == 2 && Info.ConstDesc != "") {
                sb.Append(str((1386487152 + 135155925) ^ 1521570365)
                          + digits(Info.ConstDesc.Replace(str((173301868 - -963232206) ^ 1136464100), str(-506273605 ^ -506345809)))
                          + str(1313989670 << 1 ^ -1667176614));
            }

            // SignCount selects how many SignList captions appear: counts 1 to 4 take captions
            // from indexes 0, 2, 4 and 6 in turn, so a count of 4 reads SignList[6]. Any other
            // count writes nothing in this block.
            if (Info.FactorSign == 2) {
                string signPicture = str(-501243129 >> 2 ^ -125511129);
                // The replacement string embeds Spec.CurrentDirectory and is used only when
                // FactorSignPic is 2 and Text lacks the marker.
                if (Info.FactorSignPic == 2 && !Text.Contains(str(1247107113 ^ 1247177511))) {
                    signPicture = str(1247107113 ^ 1247177527) + Spec.CurrentDirectory + str(488327601 ^ 945312777 ^ 624963108);
                }

                // If Text contains either marker, signPicture follows sign(0); otherwise, for two
                // or more signs, it follows sign(2). With one sign both branches place it after
                // sign(0) and differ only in the surrounding fragments.
                if (Text.Contains(str(488327601 ^ 945312777 ^ 624963188)) || Text.Contains(str(-1159475175 ^ 1984069079 ^ -861757934))) {
                    if (Info.SignCount == 1) {
                        sb.Append(str(-1467999702 ^ -1467799872) + sign(0) + str(109644888 ^ 109718092) + signPicture + str(-594936149 ^ -594885779));
                    } else if (Info.SignCount == 2) {
                        sb.Append(str(-863728358 ^ -863522320) + sign(0) + str(488327601 ^ 945312777 ^ 624966572) + signPicture
                                  + str(-1790719699 ^ -1790904807) + sign(2) + str(1422378029 ^ 1422193467));
                    } else if (Info.SignCount == 3) {
                        sb.Append(str(-1859007747 ^ -1858931177) + sign(0) + str(-1693570192 ^ -1693643420) + signPicture
                                  + str(309052492 ^ 308870008) + sign(2) + str(-1339461203 ^ 932573698 ^ -2017479495));
                        // For three or more signs, the later captions go in a second append after
                        // the first two and the picture.
                        sb.Append(str((-1471868967 + 1085819112) ^ -385981397) + sign(4) + str(-303932583 ^ -304014585));
                    } else if (Info.SignCount == 4) {
                        sb.Append(str(-96248955 ^ 501127060 ^ -409014021) + sign(0) + str(-1684968397 ^ -2098293121 ^ 427613272) + signPicture
                                  + str(-1558388983 << 3 ^ 417711996) + sign(2) + str(1047462493 ^ 1047278923));
                        sb.Append(str((-1093956224 - -948843801) ^ -145031565) + sign(4) + str(-1519927499 ^ -1520107831) + sign(6)
                                  + str(-12803546 << 5 ^ -409504810));
                    }
                } else if (Info.SignCount == 1) {
                    sb.Append(str((-508415258 - 1447023411) ^ -1955503271) + sign(0) + str(44438823 ^ 44380979) + signPicture + str(-2093409375 ^ -2093341081));
                } else if (Info.SignCount == 2) {
                    sb.Append(str(1095873728 ^ 1095927850) + sign(0) + str(~891023568 ^ -890810669) + sign(2)
                              + str(-1159475175 ^ 1984069079 ^ -861762598) + signPicture + str(63939042 << 5 ^ 2046235478));
                } else if (Info.SignCount == 3) {
                    sb.Append(str(-1859007747 ^ -1858931177) + sign(0) + str((1959524137 - 1912710813) ^ 46731632) + sign(2)
                              + str(-728327193 ^ -728384013) + signPicture + str(-303932583 ^ -303991729));
                    sb.Append(str(-2144677538 ^ -2144735820) + sign(4) + str(246659580 ^ 246479266));
                } else if (Info.SignCount == 4) {
                    sb.Append(str(-1339461203 ^ 932573698 ^ -2017476795) + sign(0) + str(1990404015 ^ 1990223443) + sign(2)
                              + str(-863589900 ^ -863662112) + signPicture + str(-439221789 ^ -439275787));
                    sb.Append(str(1095873728 ^ 1095927850) + sign(4) + str(-96248955 ^ 501127060 ^ -409039379) + sign(6)
                              + str(2059764615 ^ 2059842705));
                }
            }

            sb.Append(str(-863589900 ^ -863665640));

            // Code 3 for Tel or Address turns on the contact block, and each part is added only
            // when its own flag is 3.
            if (Info.Tel == 3 || Info.Address == 3) {
                string contact = "";
                if (Info.Tel == 3) {
                    // The phone text uses Fonts[1] and the address uses Fonts[2].
                    contact = contact + FormatFontLabel(Fonts[1], digits(Info.TelText)) + str(-1569443713 >> 5 ^ -49248361);
                }
                if (Info.Address == 3) {
                    contact = contact + FormatFontLabel(Fonts[2], Info.AddressText) + str(957069795 ^ 956866551);
                }
                sb.Append(str((1650525362 + 79052678) ^ 1729390648));
                sb.Append(str(-439221789 ^ -439272507) + contact + str(714075828 >> 3 ^ 89315328));
                sb.Append(str(-2063598274 ^ -2063803622));
            }

            // Tran is the value set by the BuildReportHtml call at the start.
            sb.Append(BuildDirectoryInfo(Tran));
            sb.Append(str((1158296207 + -370718915) ^ 787631000));
            return sb.ToString();
        }
    }
}

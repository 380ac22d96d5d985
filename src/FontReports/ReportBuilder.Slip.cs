/*
 * Builds one slip as right-to-left HTML from shared display settings and the parallel
 * SignName/SignExtra lists, and returns it as a string. BuildFishReportHtml runs first and
 * supplies the head markup, the font array and the title that later rows reuse. Rows are then
 * appended in a fixed order: the id, the entries for indexes 0, 1, 8, 9, 2, 3 with 4, 10, 5, 6 and
 * 7, an optional constant description, a signature block, phone and address, the print date, and
 * the title and software name. Numeric codes on DisplayData turn the optional blocks on: 2 for
 * most of them and 3 for phone and address.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using Helpers;

namespace FontReports
{
    partial class ReportBuilder
    {
		/// <summary>
		/// Builds one slip as an HTML string. SignName and SignExtra are read by fixed index: 0 to
		/// 7 are always reached, and 8, 9 and 10 each only when SignExtra holds that index. SignPic
		/// and SignValue are not read here.
		/// </summary>
		public static string BuildReport(string _Id, List<string> SignName, List<string> SignExtra, List<string> SignPic, List<string[]> SignValue)
		{
			// Every switch and text below comes from this one settings object, so a change to
			// DisplayData changes every slip built after it.
			var Spec_display = ValdaLor.Code.Utils.DisplayData;
				// int.Parse throws if FishWidth is not a plain integer. The parsed width is
				// reduced by 6 and then used for the body width and the signature image, so a
				// setting of 80 gives 74.
				int Print_FishWidth = int.Parse(Spec_display.FishWidth);
				Print_FishWidth -= 6;
			// Used both as the signature image height and in the date row's font attribute.
			const string Print_FishH = "5.5";
			string Print_Title;
			Font[] fonts;
            StringBuilder Print_Html = new StringBuilder();
            // The head HTML is built first because it also fills fonts and Print_Title. Indexes 1
            // to 4 of fonts are used below, so that array needs at least five fonts.
            Print_Html.Append(BuildFishReportHtml(out fonts, out Print_Title));
            // fonts[1] is used for value cells. Its style text is placed after "<td " and is
            // followed by an explicit ">".
            string Print_FontOne = FormatFontStyle(fonts[1]);
            string Print_FontFour = FormatFontStyle(fonts[4]);
            // Adds the ">" that closes a td's opening tag, for the places that put text straight
            // after the style.
            string Print_FontFive = Print_FontFour + ">";
            const string Print_SignStyle = "<br />";
            // No ">" is appended between "<td " and FormatFontLabel's result anywhere below, so
            // the rows depend on that helper's output to close the tag as well as to hold the
            // label text.
            Print_Html.Append("<body width=" + Print_FishWidth.ToString() + " DIR=RTL >" + FormatFontWithNumber(fonts[4], Print_FishWidth) + "<div id='parent'>");
            Print_Html.Append("<div id='main'><table>");
            // The id is the first row, and it goes through the same digit conversion as every
            // other shown value.
            Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(_Id)) + "</td></tr>");
            // Empty rows like this one serve only as vertical spacing between entries.
            Print_Html.Append("<tr>    </tr>");
            // Index 0 is printed as a label row and a value row only when its value is not empty.
            // SignName[0] is read only inside this branch.
            if (SignExtra[0] != "")
            {
                Print_Html.Append("<tr>    </tr>");
                Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignName[0])) + "</td></tr>");
                Print_Html.Append("<tr><td " + Print_FontOne + ">" + PersianDateHelper.ConvertDigitsForDisplay(SignExtra[0]) + "</td></tr>");
                Print_Html.Append("<tr>    </tr>");
            }
            Print_Html.Append("<tr>    </tr>");
            // Index 1 has no emptiness check, so its label and an empty value row still print when
            // SignExtra[1] is "".
            Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignName[1])) + "</td></tr>");
            Print_Html.Append("<tr><td " + Print_FontOne + ">" + PersianDateHelper.ConvertDigitsForDisplay(SignExtra[1]) + "</td></tr>");
            Print_Html.Append("<tr>    </tr>");
            // Each of indexes 8 and 9 is read only when the list holds it. Index 10 has its own
            // check further down.
            if (SignExtra.Count > 8)
            {
                // An empty string at index 8 skips that pair, and index 9 is still checked on its
                // own.
                if (SignExtra[8] != "")
                {
                    Print_Html.Append("<tr>    </tr>");
                    Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignName[8])) + "</td></tr>");
                    Print_Html.Append("<tr><td " + Print_FontOne + ">" + PersianDateHelper.ConvertDigitsForDisplay(SignExtra[8]) + "</td></tr>");
                    Print_Html.Append("<tr>    </tr>");
                }
                if (SignExtra.Count > 9 && SignExtra[9] != "")
                {
                    Print_Html.Append("<tr>    </tr>");
                    Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignName[9])) + "</td></tr>");
                    Print_Html.Append("<tr><td " + Print_FontOne + ">" + PersianDateHelper.ConvertDigitsForDisplay(SignExtra[9]) + "</td></tr>");
                    Print_Html.Append("<tr>    </tr>");
                }
            }
            if (SignExtra[2] != "")
            {
                Print_Html.Append("<tr>    </tr>");
                // Unlike the other entries, index 2 puts its label and value in a single cell with
                // no separate value row.
                Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignName[2])) + PersianDateHelper.ConvertDigitsForDisplay(SignExtra[2]) + "</td></tr>");
                Print_Html.Append("<tr>    </tr>");
            }
            // One check on index 3 covers both index 3 and index 4. Index 4 prints even when empty
            // if index 3 has a value, and it is hidden when index 3 is empty even if index 4 has
            // text.
            if (SignExtra[3] != "")
            {
                Print_Html.Append("<tr>    </tr>");
                Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignName[3])) + "</td>   </tr>");
                Print_Html.Append("<tr><td " + Print_FontOne + ">" + PersianDateHelper.ConvertDigitsForDisplay(SignExtra[3]) + "</td>   </tr>");
                Print_Html.Append("<tr>  </tr>");
                Print_Html.Append("<tr>  </tr>");
                Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignName[4])) + "</td>   </tr>");
                Print_Html.Append("<tr><td " + Print_FontOne + ">" + PersianDateHelper.ConvertDigitsForDisplay(SignExtra[4]) + "</td>   </tr>");
                Print_Html.Append("<tr>   </tr>");
            }
            if (SignExtra.Count > 10 && SignExtra[10] != "")
            {
                // Index 10 is set apart between two hr_line divs and gets its own nested table
                // inside the main table.
                Print_Html.Append("<div id='hr_line'></div>");
                Print_Html.Append("<table><tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignName[10])) + "</td>   </tr>");
                Print_Html.Append("<tr><td " + Print_FontOne + ">" + PersianDateHelper.ConvertDigitsForDisplay(SignExtra[10]) + "</td>   </tr></table>");
                Print_Html.Append("<div id='hr_line'></div>");
            }
            Print_Html.Append("<tr>   </tr>");
            // Index 5 prints its value with the label format on fonts[3], not with the fonts[1]
            // value style.
            Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignName[5])) + "</td></tr>");
            Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignExtra[5])) + "</td></tr>");
            Print_Html.Append("<tr>   </tr>");
            Print_Html.Append("<tr>   </tr>");
            // Index 6 is always printed, as a label row followed by a value row.
            Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignName[6])) + "</td></tr><tr><td " + Print_FontOne + ">" + PersianDateHelper.ConvertDigitsForDisplay(SignExtra[6]) + "</td>   </tr>");
            Print_Html.Append("<tr>   </tr>");
            if (SignExtra[7] != "")
            {
                Print_Html.Append("<tr>   </tr>");
                // Before the digit conversion, each "⊓⊔" in the value becomes "</table><table>",
                // which ends the current table and starts a new one at that point.
                Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], PersianDateHelper.ConvertDigitsForDisplay(SignName[7])) + "</td></tr><tr><td " + Print_FontOne + ">" + PersianDateHelper.ConvertDigitsForDisplay(SignExtra[7].Replace("⊓⊔", "</table><table>")) + "</td></tr>");
                Print_Html.Append("<tr>    </tr>");
            }
            // Needs both the switch at 2 and a non-empty text. The same "⊓⊔" split is applied, and
            // Print_FontFive closes the td tag before the text.
            if (Spec_display.FactorConstDesc == 2 && Spec_display.ConstDesc != "")
            {
                Print_Html.Append("<tr><td " + Print_FontFive + PersianDateHelper.ConvertDigitsForDisplay(Spec_display.ConstDesc.Replace("⊓⊔", "</table><table>")) + "</td></tr>");
            }
            // Any SignCount other than 1 to 4 adds no signature markup, even when this switch is
            // on. In every branch SignList is read only at even indexes, so a count of n needs at
            // least 2n − 1 entries. For example, a count of 3 reads 0, 2 and 4.
            if (Spec_display.FactorSign == 2)
            {
                string Print_SignPicSize = "";
                // The image size and path are filled in only when the picture switch is 2 and the
                // id does not contain "order". Otherwise Print_SignPicSize stays empty in each img
                // tag below.
                if (Spec_display.FactorSignPic == 2 && !_Id.Contains("order"))
                {
                    // The image width is 40% of the reduced slip width, and the height is the
                    // fixed 5.5. The quoted src path ends at "Sign", and each img tag below appends
                    // ".gif'".
                    Print_SignPicSize = " width=" + (Print_FishWidth * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + " height=" + Print_FishH + " src='" + ValdaLor.Code.Spec.CurrentDirectory + "\\Sign";
                }
                // Ids containing "invoice" get layouts where the image always sits with the first
                // signer, SignList[0].
                if (_Id.Contains("invoice") || _Id.Contains("invoice2"))
                {
                    if (Spec_display.SignCount == 1)
                    {
                        Print_Html.Append("<tr><td " + Print_FontFour + FormatFontLabel(fonts[3], Spec_display.SignList[0]) + "</td></tr><tr><td " + Print_FontFour + "><img" + Print_SignPicSize + ".gif'/></td></tr>");
                    }
                    else if (Spec_display.SignCount == 2)
                    {
                        // Two signers share one cell as left and right divs, and only the left one
                        // carries the image.
                        Print_Html.Append("<tr><td " + Print_FontFour + "><div id='left' " + Print_FontFour + FormatFontLabel(fonts[3], Spec_display.SignList[0]) + Print_SignStyle + "<img" + Print_SignPicSize + ".gif'/></div><div id='right' " + Print_FontFour + FormatFontLabel(fonts[3], Spec_display.SignList[2]) + Print_SignStyle + "</div></td></tr>");
                    }
                    else if (Spec_display.SignCount == 3)
                    {
                        // Three signers take one row with widths of 55%, 20% and 25%, which add up
                        // to the full row.
                        Print_Html.Append("<tr><td " + Print_FontFour + " width=55%>" + FormatFontLabel(fonts[3], Spec_display.SignList[0]) + Print_SignStyle + "<img" + Print_SignPicSize + ".gif'/></td><td " + Print_FontFour + " width=20%>" + FormatFontLabel(fonts[3], Spec_display.SignList[2]) + Print_SignStyle + "</td>");
                        Print_Html.Append("<td " + Print_FontFour + " width=25%>" + FormatFontLabel(fonts[3], Spec_display.SignList[4]) + Print_SignStyle + "</td></tr>");
                    }
                    else if (Spec_display.SignCount == 4)
                    {
                        // Four signers are laid out as two rows of two cells each.
                        Print_Html.Append("<tr><td " + Print_FontFour + " width=25%>" + FormatFontLabel(fonts[3], Spec_display.SignList[0]) + Print_SignStyle + "<img" + Print_SignPicSize + ".gif'/></td><td " + Print_FontFour + " width=25%>" + FormatFontLabel(fonts[3], Spec_display.SignList[2]) + Print_SignStyle + "</td></tr>");
                        Print_Html.Append("<tr><td " + Print_FontFour + " width=20%>" + FormatFontLabel(fonts[3], Spec_display.SignList[4]) + Print_SignStyle + "</td><td " + Print_FontFour + " width=20%>" + FormatFontLabel(fonts[3], Spec_display.SignList[6]) + Print_SignStyle + "</td></tr>");
                    }
                }
                else if (Spec_display.SignCount == 1)
                {
                    // Outside invoices, a single signer carries the image.
                    Print_Html.Append("<tr><td " + FormatFontLabel(fonts[3], Spec_display.SignList[0]) + Print_SignStyle + "<img" + Print_SignPicSize + ".gif'/></ td></tr>");
                }
                else if (Spec_display.SignCount == 2)
                {
                    // With two or more signers outside invoices, the image goes with the second
                    // signer, SignList[2], not the first.
                    Print_Html.Append("<tr><td ><div id='right' " + FormatFontLabel(fonts[3], Spec_display.SignList[0]) + Print_SignStyle + "</div></td    ><td " + FormatFontLabel(fonts[3], Spec_display.SignList[2]) + Print_SignStyle + "<img" + Print_SignPicSize + ".gif'/></td></tr>");
                }
                else if (Spec_display.SignCount == 3)
                {
                    Print_Html.Append("<tr><td ><div id='right' width=22%' " + FormatFontLabel(fonts[3], Spec_display.SignList[0]) + Print_SignStyle + "</div></td><td " + FormatFontLabel(fonts[3], Spec_display.SignList[2]) + Print_SignStyle + "<img" + Print_SignPicSize + ".gif'/></td>");
                    Print_Html.Append("<td width=22%' " + FormatFontLabel(fonts[3], Spec_display.SignList[4]) + Print_SignStyle + "</td></tr>");
                }
                else if (Spec_display.SignCount == 4)
                {
                    Print_Html.Append("<tr><td  ><div id='right' width=24%' " + FormatFontLabel(fonts[3], Spec_display.SignList[0]) + Print_SignStyle + "</div></td><td width=24%' " + FormatFontLabel(fonts[3], Spec_display.SignList[2]) + Print_SignStyle + "<img" + Print_SignPicSize + ".gif'/></td></tr>");
                    Print_Html.Append("<tr><td  width=24%' " + FormatFontLabel(fonts[3], Spec_display.SignList[4]) + Print_SignStyle + "</td><td width=24%' " + FormatFontLabel(fonts[3], Spec_display.SignList[6]) + Print_SignStyle + "</td>   </tr>");
                }
            }
            Print_Html.Append("<tr>  </tr>");
            // This block is built only when either switch is 3. Each part that is present ends
            // with "، ", so both together read "phone، address، ".
            if (Spec_display.Tel == 3 || Spec_display.Address == 3)
            {
                string Print_Info = "";
                if (Spec_display.Tel == 3)
                {
                    // The phone text gets the digit conversion and fonts[1]. The address text
                    // below uses fonts[2] and is not converted.
                    Print_Info += FormatFontLabel(fonts[1], PersianDateHelper.ConvertDigitsForDisplay(Spec_display.TelText)) + "، ";
                }
                if (Spec_display.Address == 3)
                {
                    Print_Info += FormatFontLabel(fonts[2], Spec_display.AddressText) + "، ";
                }
                Print_Html.Append("<tr  >   </tr>");
                Print_Html.Append("<tr><td " + Print_FontFour + Print_Info + "</td></tr>");
                Print_Html.Append("<tr  >   </tr>");
            }
            if (Spec_display.PrintDate == 2)
            {
                // The default date cell style uses the 5.5 size and black. Setting PrintDateColor
                // to 1 drops this attribute so the cell uses whatever is inherited.
                string Print_DateColor = "font="+Print_FishH+" color=#000000";
                if (Spec_display.PrintDateColor == 1)
                    Print_DateColor = "";
                Print_Html.Append("<tr><td " + Print_DateColor + ">" + Print_Title + "</td></tr>");
                Print_Html.Append("<tr>   </tr>");
                // The time comes from DateTime.Now as HH:mm and the date from DateTime.Today
                // through the language-aware formatter, so a slip built at 14:05 shows 14:05
                // followed by that day's date.
                Print_Html.Append("<tr><td><b>" + PersianDateHelper.ConvertDigitsForDisplay(DateTime.Now.ToString("HH:mm")) + " - " + PersianDateHelper.ConvertDigitsForDisplay(PersianDateHelper.FormatDateByLanguage(DateTime.Today)));
                Print_Html.Append("</b></td></tr>");
            }
            // The title prints here between horizontal rules whatever the date switch is set to,
            // so with PrintDate at 2 it appears twice.
            Print_Html.Append("<tr><td><hr><p><b>" + Print_Title + "</b></p><hr></td></tr>");
            // Print_FontFive closes the td tag so the software name span can follow directly.
            Print_Html.Append("<tr><td " + Print_FontFive);
            Print_Html.Append("<span>" + ValdaLor.Code.Spec.SoftwareNameFaReport + "</span></td></tr>");
            Print_Html.Append("<tr   >   </tr>");
            Print_Html.Append("<tr>    </tr>");
            // Closes the main table, the main and parent divs opened with the body, and the body
            // itself.
            Print_Html.Append("</table></div></div></body>");
            return Print_Html.ToString();
        }
	}
}

/*
 * Builds the HTML for a printable report from the settings in the static
 * ValdaLor.Code.Utils.DisplayData. The two header builders pick markup from its Name and Logo
 * values and add labels for the name, phone and address through FormatFontLabel.
 * BuildReceiptDetailed writes a whole document in a fixed order: the prologue from
 * BuildReportHtml, a title row, a column-name row, an optional extra header row, the data rows, an
 * optional footer row, a contact block and the BuildDirectoryInfo tail. BuildReportHtml must run
 * first because it supplies, through out parameters, the fonts array and the head string that
 * later steps use.
 */
namespace FontReports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    internal partial class ReportBuilder
    {
        /// <summary>
        /// With Name == 2, the Logo value chooses one of five layouts, and any other Logo value
        /// returns an empty string. Otherwise a logo and path block is written unless Logo is 1,
        /// followed by the phone and address labels. fonts[0], fonts[1] and fonts[2] style the
        /// name, phone and address, so the array needs at least three entries.
        /// </summary>
        private static string BuildLogoHeader(Font[] fonts, string path)
        {
            ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            string str = "";
            if (displayData.Name == 2)
            {
                switch (displayData.Logo)
                {
                    case 1:
                        // The name and phone text go through ConvertDigitsForDisplay, but the
                        // address text is added as it is, and every case follows this pattern.
                        str = str + FormatFontLabel(fonts[0], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.NameText)) + "闀";
                        if (displayData.Tel == 2)
                        {
                            str = str + FormatFontLabel(fonts[1], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.TelText)) + "閉";
                        }
                        // Any Address value other than 2 leaves the switch here, so no address
                        // label is written; cases 2 and 3 use the same early break.
                        if (displayData.Address != 2)
                        {
                            break;
                        }
                        str = str + FormatFontLabel(fonts[2], displayData.AddressText) + "鏆";
                        break;

                    case 2:
                        // The path is placed in the img src attribute, and CurrentDirectory is
                        // added inside the style attribute that follows.
                        str = str + "闀<img src=\"" + path + "\"  style=\"width:";
                        str = str + ValdaLor.Code.Spec.CurrentDirectory + "鍦\" />缃戠珯鍚嶇О锛";
                        str = str + FormatFontLabel(fonts[0], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.NameText)) + "闂";
                        if (displayData.Tel == 2)
                        {
                            str = str + FormatFontLabel(fonts[1], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.TelText)) + "璁";
                        }
                        if (displayData.Address != 2)
                        {
                            break;
                        }
                        str = str + FormatFontLabel(fonts[2], displayData.AddressText) + "鐢";
                        break;

                    case 3:
                        str = str + FormatFontLabel(fonts[0], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.NameText)) + "闃";
                        // Case 3 writes the name label before the path block, while case 2 writes
                        // the path block first.
                        str = str + "<p style=\"max-width:" + path + "\" /><br />鏈櫥褰曞憳宸ヤ笉鑳借鐪";
                        str = str + ValdaLor.Code.Spec.CurrentDirectory + "鍐\"> <contact>濡傞渶甯姪";
                        if (displayData.Tel == 2)
                        {
                            str = str + FormatFontLabel(fonts[1], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.TelText)) + "鏂";
                        }
                        if (displayData.Address != 2)
                        {
                            break;
                        }
                        str = str + FormatFontLabel(fonts[2], displayData.AddressText) + "闅";
                        break;

                    case 4:
                        str = str + "闄<style>";
                        str = str + StringTable.StringDecoder.Decode(unchecked(-650837870 + -1890624250) ^ 1753706850) + FormatFontLabel(fonts[0], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.NameText)) + "闃";
                        str = str + "<p style=\"max-width:" + path + "\" /><br />鏈櫥褰曞憳宸ヤ笉鑳借鐪";
                        str = str + ValdaLor.Code.Spec.CurrentDirectory + "鍐\"> <contact>濡傞渶甯姪";
                        str = str + "闄<style>";
                        // The phone and address group opens only if at least one of the two flags
                        // is 2. The separator between them is written only when both are 2. For
                        // example, Tel = 2 and Address = 3 gives the opening marker, the phone
                        // label and the closing marker.
                        if (((displayData.Tel == 2) || (displayData.Address == 2)))
                        {
                            str = str + "闄<col />";
                            if (displayData.Tel == 2)
                            {
                                str = str + FormatFontLabel(fonts[1], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.TelText));
                            }
                            if ((displayData.Tel == 2) && (displayData.Address == 2))
                            {
                                str = str + "闄<col />";
                            }
                            if (displayData.Address == 2)
                            {
                                str = str + FormatFontLabel(fonts[2], displayData.AddressText);
                            }
                            str = str + "闄<style>";
                        }
                        // This closing marker is added whether or not the phone and address group
                        // was written.
                        str = str + "闄<style>";
                        break;

                    case 5:
                        str = str + "闄<style>";
                        str = str + "<p style=\"max-width:" + path + "\" /><br />鏈櫥褰曞憳宸ヤ笉鑳借鐪";
                        str = str + ValdaLor.Code.Spec.CurrentDirectory + "鍐\">鍦e湪";
                        // Case 5 matches case 4 except that the path block comes before the name,
                        // with different fixed text around it.
                        str = str + StringTable.StringDecoder.Decode(unchecked(-1561819310 - -2083032681) ^ 521288291) + FormatFontLabel(fonts[0], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.NameText)) + "灏旀梾绔欑偣璁块棶锛";
                        str = str + "闄<style>";
                        if (((displayData.Tel == 2) || (displayData.Address == 2)))
                        {
                            str = str + "闄<col />";
                            if (displayData.Tel == 2)
                            {
                                str = str + FormatFontLabel(fonts[1], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.TelText));
                            }
                            if ((displayData.Tel == 2) && (displayData.Address == 2))
                            {
                                str = str + "闄<col />";
                            }
                            if (displayData.Address == 2)
                            {
                                str = str + FormatFontLabel(fonts[2], displayData.AddressText);
                            }
                            str = str + "闄<style>";
                        }
                        str = str + "闄<style>";
                        break;
                }
            }
            else
            {
                // Here Name is not 2. Every Logo value other than 1, including values above 5,
                // writes the path block.
                if (displayData.Logo != 1)
                {
                    str = str + "闄<col />鐗堟潈璁惧畾<col />" + path + StringTable.StringDecoder.Decode(-1152469353 ^ -1152542187);
                    str = str + ValdaLor.Code.Spec.CurrentDirectory + "闄s:";
                }
                if (displayData.Tel == 2)
                {
                    str = str + FormatFontLabel(fonts[1], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.TelText)) + "闄<r";
                }
                if (displayData.Address == 2)
                {
                    str = str + FormatFontLabel(fonts[2], displayData.AddressText) + "闄<l";
                }
            }
            return str;
        }

        /// <summary>
        /// Uses the same Name and Logo selection as BuildLogoHeader but never adds phone or address
        /// labels, and it uses only fonts[0]. When Name is not 2 and Logo is not 1, it writes only
        /// the path inside a body element with a grey background.
        /// </summary>
        private static string BuildCompactHeader(Font[] fonts, string path)
        {
            ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            string str = "";
            if (displayData.Name == 2)
            {
                switch (displayData.Logo)
                {
                    case 1:
                        str = str + FormatFontLabel(fonts[0], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.NameText)) + "<br />";
                        break;

                    case 2:
                        // Case 2 leaves no line break after the name, while cases 1 and 3 add one.
                        str = str + "<img src=\"" + path + "\"  style=\"width:";
                        str = str + ValdaLor.Code.Spec.CurrentDirectory + "鍦\" />";
                        str = str + FormatFontLabel(fonts[0], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.NameText));
                        break;

                    case 3:
                        str = str + FormatFontLabel(fonts[0], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.NameText)) + "<br />";
                        str = str + "<p style=\"max-width:" + path + "\" /></p><p>";
                        str = str + ValdaLor.Code.Spec.CurrentDirectory + StringTable.StringDecoder.Decode(unchecked(-508415258 - 1447023411) ^ -1955500065);
                        break;

                    case 4:
                        // Case 4 puts the name and the path in separate table rows.
                        str = str + "<table><tr><td>";
                        str = str + StringTable.StringDecoder.Decode(1829479091 ^ 1829277257) + FormatFontLabel(fonts[0], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.NameText)) + "</td><tr><td>";
                        str = str + "<p style=\"max-width:" + path + "\" />";
                        str = str + ValdaLor.Code.Spec.CurrentDirectory + StringTable.StringDecoder.Decode(-1633474821 ^ -1633679165);
                        str = str + "</table></p><p>";
                        break;

                    case 5:
                        str = str + "<html><body style=\"font-size:12px;font-family:Arial\">";
                        str = str + "<p style=\"max-width:" + path + "\" /><br />灏婃暚鐨勮嚜鐢辩ぞ渚濄<";
                        str = str + ValdaLor.Code.Spec.CurrentDirectory + "鍐\"><p>";
                        str = str + StringTable.StringDecoder.Decode(-480269872 ^ -480475640) + FormatFontLabel(fonts[0], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.NameText)) + "灏旀梾绔欑偣";
                        str = str + StringTable.StringDecoder.Decode(-1558388983 << 3 ^ 417717868);
                        break;
                }
            }
            else if (displayData.Logo != 1)
            {
                str = str + "<body style=\"background-color:#EEEEEE;\"><center><<img src=\"" + path + "\"  style=\"width:";
                str = str + ValdaLor.Code.Spec.CurrentDirectory + "鍦\" />";
            }
            return str;
        }

        /// <summary>
        /// Passes null for removeColsTitles, so the optional extra header row is never written.
        /// </summary>
        public static string BuildReceipt(string TitleString, List<string> columnNames, List<string[]> datas, string[] widths, bool isPrint)
        {
            return BuildReceiptDetailed(TitleString, columnNames, datas, widths, isPrint, null);
        }

        /// <summary>
        /// columnNames and datas must not be null. The fonts array from BuildReportHtml must have
        /// at least five entries, because fonts[4] styles the title and fonts[3] styles all header
        /// and footer labels.
        /// </summary>
        public static string BuildReceiptDetailed(string TitleString, List<string> columnNames, List<string[]> datas, string[] widths, bool isPrint, string[] removeColsTitles)
        {
            ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            string head;
            Font[] fonts;
            StringBuilder builder = new StringBuilder();
            // The fonts and head values filled in by this call are needed by every later step, so
            // this call must come first.
            builder.Append(BuildReportHtml(isPrint, out fonts, out head));
            int columnCount = columnNames.Count;
            builder.Append("闀<p style=\"" + FormatFontStyle(fonts[4]) + "\"><b>");
            builder.Append("</b><table style=\"width:");
            // The column count is written into the title row before the title label.
            builder.Append("闄<thead><tr class=\"\"tr_bg\"\"><td>" + columnCount.ToString() + "鑼" + FormatFontLabel(fonts[3], Helpers.PersianDateHelper.ConvertDigitsForDisplay(TitleString)) + "</td></tr></thead>");
            builder.Append("闃<tr style=\"font-family:Arial;font-size:10.5pt\">");
            foreach (string str in columnNames)
            {
                builder.Append("<td>" + FormatFontLabel(fonts[3], Helpers.PersianDateHelper.ConvertDigitsForDisplay(str)) + "</td>");
            }
            builder.Append("</tr>");
            builder.Append(StringTable.StringDecoder.Decode(-96248955 ^ 501127060 ^ -409010845));
            if (removeColsTitles != null)
            {
                // length is the number of entries after the first. The row is written only while
                // columnCount is larger than that. For example, 5 columns and 3 entries give
                // length 2, so 3 is written into the font-size slot, entry 0 becomes the row
                // label, and entries 1 and 2 become cells. An empty array gives length -1, which
                // passes the check, and then removeColsTitles[0] throws IndexOutOfRangeException,
                // so callers pass at least one entry.
                int length = removeColsTitles.Length - 1;
                if ((columnCount - length) > 0)
                {
                    builder.Append("<tr style=\"font-family:Arial;font-size:" + (columnCount - length).ToString() + "pt\">" + FormatFontLabel(fonts[3], Helpers.PersianDateHelper.ConvertDigitsForDisplay(removeColsTitles[0])) + "</tr>");
                    for (int k = 1; k < removeColsTitles.Length; k++)
                    {
                        builder.Append("<td>" + FormatFontLabel(fonts[3], Helpers.PersianDateHelper.ConvertDigitsForDisplay(removeColsTitles[k])) + "</td>");
                    }
                    builder.Append("</tr>");
                }
            }
            // An empty datas list writes no rows and never reads datas[0].
            foreach (string[] row in datas)
            {
                builder.Append("<tr style=\"font-family:Arial;font-size:10.5pt\">");
                // The cell count for every row comes from datas[0].Length. A shorter row throws
                // IndexOutOfRangeException, and extra items in a longer row are not written.
                for (int m = 0; m < datas[0].Length; m++)
                {
                    // A cell that contains "<img" is written as raw markup. Every other cell,
                    // including a null one, goes through ConvertDigitsForDisplay.
                    if ((row[m] != null) && row[m].Contains("<img"))
                    {
                        builder.Append("<td>" + row[m] + "</td>");
                    }
                    else
                    {
                        builder.Append("<td>" + Helpers.PersianDateHelper.ConvertDigitsForDisplay(row[m]) + "</td>");
                    }
                }
                builder.Append("</tr>");
            }
            // Entry 0 of widths is the row label, and only the later entries that are not "" are
            // counted and written. For example, {"Total","","12","5"} with 4 columns gives
            // filledCount 2, so 2 goes into the font-size slot, followed by the label "Total" and
            // cells "12" and "5". An empty array with a positive column count throws when
            // widths[0] is read.
            if (widths != null)
            {
                int filledCount = 0;
                for (int n = 1; n < widths.Length; n++)
                {
                    if (widths[n] != "")
                    {
                        filledCount++;
                    }
                }
                if ((columnCount - filledCount) > 0)
                {
                    builder.Append("<tr style=\"font-family:Arial;font-size:" + (columnCount - filledCount).ToString() + "pt\">" + FormatFontLabel(fonts[3], Helpers.PersianDateHelper.ConvertDigitsForDisplay(widths[0])) + "</tr>");
                    for (int k = 1; k < widths.Length; k++)
                    {
                        if (widths[k] != "")
                        {
                            builder.Append("<td>" + FormatFontLabel(fonts[3], Helpers.PersianDateHelper.ConvertDigitsForDisplay(widths[k])) + "</td>");
                        }
                    }
                    builder.Append("</tr>");
                }
            }
            builder.Append("闄<p style=\"");
            // The footer checks for the value 3, while the header builders check for 2, so the Tel
            // and Address values decide whether each contact item appears at the top or the
            // bottom.
            displayData.Read();
            if ((displayData.Tel == 3) || (displayData.Address == 3))
            {
                // Each item ends with its own marker, so the items are added in a fixed order:
                // phone first, then address.
                string contacts = "";
                if (displayData.Tel == 3)
                {
                    contacts = contacts + FormatFontLabel(fonts[1], Helpers.PersianDateHelper.ConvertDigitsForDisplay(displayData.TelText)) + "闄<r";
                }
                if (displayData.Address == 3)
                {
                    contacts = contacts + FormatFontLabel(fonts[2], displayData.AddressText) + "闄<l";
                }
                // The contact labels go in a narrow right-floated paragraph nested inside a wide
                // left-floated one.
                builder.Append("<p style=\"width:95%;float:left\">");
                builder.Append("<p style=\"width:5%;float:right\">" + contacts + "</p>");
                builder.Append("</p>");
            }
            // The head string from BuildReportHtml is used only here, when the directory
            // information is added after all the report content.
            builder.Append(BuildDirectoryInfo(head));
            builder.Append("<html>");
            return builder.ToString();
        }
    }
}

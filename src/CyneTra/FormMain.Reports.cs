/*
 * Builds two HTML reports from the rows of listResult and handles two label clicks on the main
 * form. BuildTableReport copies every column header and subitem into one table and closes it with
 * a totals row taken from layers, Matarak and lblKoleSahm. BuildTextReport spreads the same rows
 * over three panels, each picking a few subitems by index. Both reports share the style string, a
 * date-and-time title and the violet footer. Both add a version line and license link only when
 * Program.ESLock.IsPremium is false. Neither report changes form state; each only returns the
 * built string.
 */
using MaterialSkin.Controls;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MaterialSkin;
using PopupControl;
using System.Management;
using System.Net.NetworkInformation;
using System.Diagnostics;
using CyneTra.Code;
using CyneTra.Code.SmallClasses;
using CyneTra.ir.valdalor.product;

namespace CyneTra
{
    public partial class FormMain : MaterialForm
    {
        /// <summary>
        /// NoInlining keeps this method as its own call instead of letting the JIT fold it into a
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildTableReport()
        {
            // The Shamsi short date and the HH:mm clock time both pass through Farsi.EnToFa before
            // they go into the title line.
            string textDate = Farsi.EnToFa(Farsi.GetShortShamsiDate(DateTime.Today));
            string textTime = Farsi.EnToFa(DateTime.Now.ToString("HH:mm"));
            // The row count, written into data-count.
            string textRecordCount = listResult.Items.Count.ToString();

            string htmlCSS = HTMLReportStyles.LatoStyle;
            string customerTitle = "تاریخ: " + textDate + " " + "ساعت: " + textTime + "</center>";

            string bottomCom = HTMLReportStyles.footerViolet;

            StringBuilder sb = new StringBuilder();
            sb.Append(htmlCSS);
            sb.Append("<div id='page'>" + customerTitle);
            // data-count gets the row count as plain digits, because this value does not pass
            // through EnToFa.
            sb.Append("<table id=\"mainTable\" cellspacing=\"0\" cellpadding=\"0\" data-count=\"" + textRecordCount + "\">");
            sb.Append("<tr>");
            foreach (ColumnHeader column in listResult.Columns)
            {
                // There is one header cell per entry in listResult.Columns, in collection order,
                // and the header text is used as it stands.
                sb.Append("<th bgcolor=\"" + HTMLReportStyles.blueColInTableBg + "\">" + column.Text + "</th>");
            }
            sb.Append("</tr>");
            int rowCol = 0;
            foreach (ListViewItem item in listResult.Items)
            {
                rowCol++;
                sb.Append("<tr>");
                foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                {
                    // Each row gets as many cells as the item has subitems, which need not match
                    // the column count, and every cell text passes through EnToFa.
                    sb.Append("<td bgcolor=\"" + HTMLReportStyles.blueColInTableBg + "\">" + Farsi.EnToFa(subItem.Text) + "</td>");
                }
                sb.Append("</tr>");
            }
            // Only the first four layers are added, so layers must hold at least four entries or
            // this line throws.
            int Sum = layers[0].allSum + layers[1].allSum + layers[2].allSum + layers[3].allSum;
            sb.Append("<tr>");
            // The blank cell spans 16 columns and four cells follow it, which makes the totals row
            // 20 cells wide. With a 20-column list, the sum, Matarak, the lblKoleSahm text and the
            // label fall under the last four headers.
            sb.Append("<td bgcolor=\"" + HTMLReportStyles.blueColInTableBg + "\" class='empty' colspan='16'></td>");
            sb.Append("<td bgcolor=\"" + HTMLReportStyles.blueColInTableBg + "\">" + Farsi.EnToFa(Sum.ToString()) + "</td>");
            sb.Append("<td bgcolor=\"" + HTMLReportStyles.blueColInTableBg + "\">" + Farsi.EnToFa(Matarak.ToString()) + "</td>");
            sb.Append("<td bgcolor=\"" + HTMLReportStyles.blueColInTableBg + "\">" + lblKoleSahm.Text + "</td>");
            sb.Append("<td bgcolor=\"" + HTMLReportStyles.blueColInTableBg + "\">جمع کل:</td>");
            sb.Append("</tr>");
            sb.Append("</table>");
            // Only a non-premium lock gets the rule, the version text and the link to license.ess
            // in the program folder.
            if (!Program.ESLock.IsPremium)
            {
                sb.Append("<hr class='hr' />");
                sb.Append("<p class='HtmlFootnotes'> <strong style='color: purple;'>" + Program.versionName + "    " + Program.version + " </strong> - ");
                sb.Append("<span style='color: #FF0000; font-family:Arial, Helvetica, sans-serif; font-size:16px;cursor: pointer;' OnMouseOver='this.style.color=#FF00FF' OnMouseOut='this.style.color=#FF0000'> " + "<a href='" + Program.currentDirectory + @"\license.ess" + "'>برای دریافت لایسنس رایگان کلیک کنید</a></p>");
            }
            // The footer always comes last, after two line breaks, whether or not the license
            // block was written.
            sb.Append("<br /><br />" + bottomCom);
            return sb.ToString();
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildTextReport()
        {
            string textDate = Farsi.EnToFa(Farsi.GetShortShamsiDate(DateTime.Today));
            string htmlCSS = HTMLReportStyles.LatoStyle;
            string customerTitle = "تاریخ: " + textDate + " " + "ساعت: " + Farsi.EnToFa(DateTime.Now.ToString("HH:mm")) + "</center>";
            string bottomCom = HTMLReportStyles.footerViolet;
            StringBuilder sb = new StringBuilder();
            sb.Append(htmlCSS);
            sb.Append("<div id='page' style='font-family: Lato-Regular;padding:7px;'>" + customerTitle + " <br />");
            // The first panel shows subitems 0 and 3 for each row, followed by the lblKoleSahm
            // text, which is the same on every row.
            sb.Append("<div class='exsludeMargin'><div class='col-md-4'><div class='panel panel-danger'><div class='panel-heading'><h3 class='panel-title'>" + "کالاهای دارای موجودی مثبت " + "</h3></div>");
            sb.Append("<div class='panel-body exsludeMarginH'><div class='tbl-content'><table cellpadding='0' cellspacing='0' border='0' class='table'><tbody>");
            foreach (ListViewItem item in listResult.Items)
            {
                sb.Append("<tr>");
                // The non-breaking spaces pad the first cells, since the table has cellpadding 0.
                sb.Append(string.Format("<td>{0}&nbsp;&nbsp;&nbsp;&nbsp;</td><td>{1}&nbsp;&nbsp;&nbsp;&nbsp;</td><td>{2}</td>", item.SubItems[0].Text, item.SubItems[3].Text, lblKoleSahm.Text));
                sb.Append("</tr>");
            }
            sb.Append("</tbody></table></div></div></div></div>");
            sb.Append("<div class='col-md-4'><div class='panel panel-success'><div class='panel-heading'><h3 class='panel-title'>" + "کالاهای دارای مانده در سهام مشتری " + "</h3></div>");
            sb.Append("<div class='panel-body exsludeMarginH'><div class='tbl-content'><table cellpadding='0' cellspacing='0' border='0' class='table'><tbody>");
            foreach (ListViewItem item in listResult.Items)
            {
                sb.Append("<tr>");
                // Reads SubItems[4], so every item needs at least five subitems.
                sb.Append(string.Format("<td>{0}&nbsp;&nbsp;&nbsp;&nbsp;</td><td>{1}</td>", item.SubItems[0].Text, item.SubItems[4].Text));
                sb.Append("</tr>");
            }
            sb.Append("</tbody></table></div></div></div></div>");
            sb.Append("<div class='col-md-4'><div class='panel panel-info'><div class='panel-heading'><h3 class='panel-title'>" + "کالاهای دارای مانده در متارک مشتری " + "</h3></div>");
            sb.Append("<div class='panel-body exsludeMarginH'><div class='tbl-content'><table cellpadding='0' cellspacing='0' border='0' class='table'><tbody>");
            foreach (ListViewItem item in listResult.Items)
            {
                sb.Append("<tr>");
                // The third cell repeats the same lblMatarak text on every row.
                sb.Append(string.Format("<td>{0}&nbsp;&nbsp;&nbsp;&nbsp;</td><td>{1}</td><td>{2}</td>", item.SubItems[0].Text, item.SubItems[2].Text, lblMatarak.Text));
                sb.Append("</tr>");
            }
            // The first four closing divs end the third panel. The two extra divs close the
            // exsludeMargin wrapper and the page div opened at the start.
            sb.Append("</tbody></table></div></div></div></div></div></div>");
            sb.Append("<br /><hr class='hr' />");
            if (!Program.ESLock.IsPremium)
            {
                // Unlike the table report, this one writes the horizontal rule for premium runs
                // too, and the footnote is floated left at 55% width.
                sb.Append("<p class='HtmlFootnotes' style='float: left;font-weight:500px;text-align:left;width: 55%;'><span style='color: purple;'>" + Program.versionName + " " + Program.version + " </span> - ");
                sb.Append("<span style='color: #FF0000; font-family:Segoe UI;font-size:18px;font-weight:500px;cursor: pointer;text-align:left;' OnMouseOver='this.style.color=#FF00FF' OnMouseOut='this.style.color=#FF0000'> " + "<a href='" + Program.currentDirectory + @"\license.ess" + "'>برای دریافت لایسنس رایگان کلیک کنید</a></p>");
            }
            sb.Append("<br /><br />" + bottomCom);
            return sb.ToString();
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lblComments_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the comment form closes, and the form is then disposed.
            CommentForm commentForm = new CommentForm();
            commentForm.ShowDialog();
            commentForm.Dispose();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lblLaw_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start with a file path hands the file to the shell's default handler.
                // Any failure, such as a missing file or no handler, is shown as a message box
                // instead of ending the program.
                Process.Start(Program.currentDirectory + "/Law.html");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}

/*
 * Builds one printer-ready string for a receipt: the stylesheet from BuildStylesheet, a header
 * line that depends on the print type, one line per row of cells, then the report body from
 * BuildReportBody. Each cell becomes control sequences plus its text, with digits passed through
 * ConvertDigitsForDisplay. Signature cells go to BuildSignatureBlock, which lays out up to four
 * labels in two columns. Both methods share the fonts array filled by BuildStylesheet.
 */
using ValdaLor.Code;
using ReceiptModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using MaterialSkin;

namespace FontReports {
	partial class ReportBuilder
	{

		/// <summary>
		/// Returns the signature area for SignCount 1 to 4; any other count gives an empty string.
		/// Labels come from SignList at even indices 0, 2, 4 and 6, so four signatures need at
		/// least seven entries, and every label uses fonts[3]. withPrint picks the first set of
		/// layouts; the other set adds dotted placeholders after each label. Both widths are
		/// inserted as decimal text.
		/// </summary>
		private static string BuildSignatureBlock(DisplayInfo display, Font[] fonts, int leftWidth, int rightWidth, bool withPrint = false)
		{
			StringBuilder sb = new StringBuilder();
			// Default note, written after the first label only; when FactorSignPic equals 2 it is
			// replaced by fixed text followed by Spec.CurrentDirectory.
			string signNote = "(No Sign)";
			if (display.FactorSignPic == 2)
			{
				signNote = "(خارج از شبکه)" + Spec.CurrentDirectory + "";
			}
			if (withPrint)
			{
				switch (display.SignCount)
				{
					case 1:
						sb.Append("\u001b\u0061\u0030");
						sb.Append("\u001b\u0033" + leftWidth + "\u001b\u0024\0" + FormatFontLabel(fonts[3], display.SignList[0]) + "\u001b\u0024" + signNote + "\u001b\u0024\0");
						sb.Append("\u001b\u0033" + rightWidth + "\u001b\u0024\0\u001b\u0024\0\u001b\u0024\0");
						sb.Append("\u001b\u0033\x30\u001b\u0024\0");
						break;
					case 2:
						sb.Append("\u001b\u0061\u0030");
						sb.Append("\u001b\u0024" + leftWidth + "\u001b\u0024" + FormatFontLabel(fonts[3], display.SignList[0]) + "\u001b\u0024\0");
						sb.Append("\u001b\u0024" + rightWidth + "\u001b\u0024" + FormatFontLabel(fonts[3], display.SignList[2]) + "\u001b\u0024" + signNote + "\u001b\u0024\0");
						sb.Append("\u001b\u0033\x30\u001b\u0024\0");
						break;
					// Three signatures fill two rows: indices 0 and 2, then index 4 on the left
					// with the right column left empty.
					case 3:
						sb.Append("\u001b\u0061\u0030");
						sb.Append("\u001b\u0024" + leftWidth + "\u001b\u0024" + FormatFontLabel(fonts[3], display.SignList[0]) + "\u001b\u0024\0");
						sb.Append("\u001b\u0024" + rightWidth + "\u001b\u0024" + FormatFontLabel(fonts[3], display.SignList[2]) + "\u001b\u0024" + signNote + "\u001b\u0024\0");
						sb.Append("\u001b\u0033\x30\u001b\u0009\u0009\0\a\0\0\0\0\0\0\0");
						sb.Append("\u001b\u0033" + leftWidth + "\u001b\u0024" + FormatFontLabel(fonts[3], display.SignList[4]) + "\u001b\u0024\0");
						sb.Append("\u001b\u0033" + rightWidth + "\u001b\u0024\0");
						sb.Append("\u001b\u0033\x30\u001b\u0009\u0009\0\a\0\0\0\0\0\0\0");
						break;
					case 4:
						sb.Append("\u001b\u0024\0");
						sb.Append("\u001b\u0024" + leftWidth + "\u001b\u0024" + FormatFontLabel(fonts[3], display.SignList[0]) + "\u001b\u0024\0");
						sb.Append("\u001b\u0024" + rightWidth + "\u001b\u0024" + FormatFontLabel(fonts[3], display.SignList[2]) + "\u001b\u0024" + signNote + "\u001b\u0024\0");
						sb.Append("\u001b\u0033\x30\u001b\u0009\u0009\0\a\0\0\0\0\0\0\0");
						sb.Append("\u001b\u0033" + leftWidth + "\u001b\u0024" + FormatFontLabel(fonts[3], display.SignList[4]) + "\u001b\u0024\0");
						sb.Append("\u001b\u0033" + rightWidth + "\u001b\u0024" + FormatFontLabel(fonts[3], display.SignList[6]) + "\u001b\u0024\0");
						sb.Append("\u001b\u0033\x30\u001b\u0024\0");
						break;
				}
			}
			else
			{
				switch (display.SignCount)
				{
					case 1:
						sb.Append("\u001b!" + '\b');
						sb.Append("\u001b!" + leftWidth + "(1) " + FormatFontLabel(fonts[3], display.SignList[0]) + " " + signNote + " (................)");
						sb.Append("\u001b!" + '\0' + " " + rightWidth + "(1) (................)\a");
						sb.Append("\u001b!" + '\0');
						break;
					case 2:
						sb.Append("\u001b!" + '\b');
						sb.Append("\u001b!" + leftWidth + "(1) " + FormatFontLabel(fonts[3], display.SignList[0]) + " " + signNote + " (................)");
						sb.Append("\u001b!" + '\0' + " " + rightWidth + "(1) " + FormatFontLabel(fonts[3], display.SignList[2]) + " (................)");
						sb.Append("\u001b!" + '\0');
						break;
					case 3:
						sb.Append("\u001b!" + '\b');
						sb.Append("\u001b!" + leftWidth + "(1) " + FormatFontLabel(fonts[3], display.SignList[0]) + " " + signNote + " (................)");
						sb.Append("\u001b!" + '\0' + " " + rightWidth + "(1) " + FormatFontLabel(fonts[3], display.SignList[2]) + " (................)");
						sb.Append("\u001b!" + '\0' + "\t\t\a");
						sb.Append("\u001b!" + leftWidth + "(1) " + FormatFontLabel(fonts[3], display.SignList[4]) + " (................)");
						sb.Append("\u001b!" + '\0' + " " + rightWidth + "(1) (................)\a");
						sb.Append("\u001b!" + '\0');
						break;
					case 4:
						sb.Append("\u001b!" + '\0');
						sb.Append("\u001b!" + leftWidth + "(1) " + FormatFontLabel(fonts[3], display.SignList[0]) + " " + signNote + " (................)");
						sb.Append("\u001b!" + '\0' + " " + rightWidth + "(1) " + FormatFontLabel(fonts[3], display.SignList[2]) + " (................)");
						sb.Append("\u001b!" + '\0' + "\t\t\a");
						sb.Append("\u001b!" + leftWidth + "(1) " + FormatFontLabel(fonts[3], display.SignList[4]) + " (................)");
						sb.Append("\u001b!" + '\0' + " " + rightWidth + "(1) " + FormatFontLabel(fonts[3], display.SignList[6]) + " (................)\a");
						sb.Append("\u001b!" + '\0');
						break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Rows are written in list order and cells left to right, each row ending with CRLF. Cells
		/// index fonts by FontIndex (3 or 4 from ReceiptLine), so BuildStylesheet must return at
		/// least five fonts.
		/// </summary>
		public static string FormatReceipt(List<List<ReceiptLine>> lines, PrintTypes printType)
		{
			DisplayInfo display = Utils.DisplayData;
			// Refreshes the shared DisplayData before FishWidth, FactorSign and SignList are read
			// below.
			display.Read();
			Font[] fonts;
			StringBuilder sb = new StringBuilder();
			sb.Append(BuildStylesheet(printType, out fonts));
			if (printType == PrintTypes.Thermal)
			{
				// FishWidth is held as a string; int.Parse throws FormatException if it is not a
				// whole number, stopping the thermal header.
				sb.Append("\u001bF\0" + display.FishWidth + "\u001b!" + FormatFontWithNumber(fonts[4], int.Parse(display.FishWidth)) + "\r\n");
			}
			else
			{
				sb.Append("\u001bM" + FormatFontStyle(fonts[4]) + "\r\n");
			}
			foreach (var row in lines)
			{
				sb.Append("\u001b@");
				foreach (var cell in row)
				{
					if (cell.Kind == LineKinds.CellKind.SignWith || cell.Kind == LineKinds.CellKind.SignWithPrint)
					{
						// With FactorSign other than 2, break leaves the cell loop, so later cells
						// in this row are dropped, though the row's CRLF is still written.
						if (display.FactorSign != 2)
						{
							break;
						}
						// The odd unit goes to the right column: Width 7 gives left 3, right 4.
						int leftWidth = cell.Width / 2;
						int rightWidth = cell.Width - leftWidth;
						sb.Append(BuildSignatureBlock(display, fonts, leftWidth, rightWidth, cell.Kind == LineKinds.CellKind.SignWithPrint));
						continue;
					}
					// A blank, unstyled cell no wider than 1 writes only the reset sequence. Trim
					// throws NullReferenceException if Text is null.
					if (cell.Text.Trim() == "" && cell.Width < 2 && cell.Kind != LineKinds.CellKind.Bold && cell.Prefix == "")
					{
						sb.Append("\u001b@");
						continue;
					}
					sb.Append("\u001bQ!");
					if (cell.Width > 1)
					{
						sb.Append("\u001b!" + cell.Width + "\u001b$\0");
					}
					// Cells with a prefix render through their font label; an empty prefix
					// (Normal, U128) writes the converted text with no font label.
					if (cell.Prefix != "")
					{
						sb.Append("\u001b!" + cell.Prefix + "\u001b$");
						sb.Append(FormatFontLabel(fonts[cell.FontIndex], Helpers.PersianDateHelper.ConvertDigitsForDisplay(cell.Text)));
					}
					else
					{
						sb.Append("\u001b$" + Helpers.PersianDateHelper.ConvertDigitsForDisplay(cell.Text));
					}
					sb.Append("\u001b@");
				}
				sb.Append("\u001b!\0\r\n");
			}
			sb.Append("\u001bM\0");
			sb.Append(BuildReportBody(printType, fonts));
			return sb.ToString();
		}
	}
}

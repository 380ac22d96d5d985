/*
 * Describes one cell of a receipt row: text, kind and width, plus a style prefix and font index
 * that the constructor derives from the kind. FormatReceipt uses the prefix to pick its output
 * path and the index to pick from its fonts array.
 */
namespace ReceiptModel {
	class ReceiptLine {
		public string Text;
		public LineKinds.CellKind Kind;
		public int Width;
		/// <summary>
		/// An empty prefix sends FormatReceipt down its plain-text path, which skips the font
		/// label.
		/// </summary>
		public string Prefix = "";
		public int FontIndex = 4;

		public ReceiptLine(string text, LineKinds.CellKind kind, int width)
		{
			Text = text;
			Kind = kind;
			Width = width;
			switch (kind)
			{
				// Unlisted kinds, and both signature kinds, keep the field defaults: empty prefix
				// and font index 4.
				default:
					return;
				case LineKinds.CellKind.Bold:
					Prefix = "\b";
					FontIndex = 4;
					return;
				case LineKinds.CellKind.Italic:
					Prefix = "\x10";
					FontIndex = 4;
					return;
				case LineKinds.CellKind.UnderLine:
					Prefix = "\x80";
					FontIndex = 4;
					return;
				case LineKinds.CellKind.Normal:
					Prefix = "";
					FontIndex = 4;
					return;
				case LineKinds.CellKind.BoldItalic:
					Prefix = "\x1a";
					FontIndex = 4;
					return;
				case LineKinds.CellKind.BoldUnderLine:
					Prefix = "\x88";
					FontIndex = 4;
					return;
				case LineKinds.CellKind.ItalicUnderLine:
					Prefix = "\x90";
					FontIndex = 4;
					return;
				case LineKinds.CellKind.U8:
					Prefix = "\a";
					FontIndex = 3;
					return;
				case LineKinds.CellKind.U16:
					Prefix = "\t";
					FontIndex = 3;
					return;
				case LineKinds.CellKind.U32:
					Prefix = "\x1B\t\t";
					FontIndex = 3;
					return;
				case LineKinds.CellKind.U64:
					Prefix = "\x1B\t\t\x1B\t\t";
					FontIndex = 3;
					return;
				case LineKinds.CellKind.U128:
					Prefix = "";
					FontIndex = 3;
					return;
				// UB is the only case that breaks instead of returning, so it alone reaches the
				// assignments after the switch.
				case LineKinds.CellKind.UB:
					break;
				case LineKinds.CellKind.SignWithPrint:
					return;
				case LineKinds.CellKind.SignWith:
					return;
			}
			Prefix = "\x18";
			FontIndex = 3;
		}
	}
}

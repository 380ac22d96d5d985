/*
 * Windows Forms text box that rewrites its own text on each change into a thousands-grouped
 * integer, optionally signed and with a decimal part, and keeps the parsed number for GetValue.
 * KeyPress blocks a minus or point that is not allowed or is already present. TextChanged strips
 * anything left over, passes characters through PersianDateHelper.ToLatinDigit, rebuilds the text
 * with Format and moves the caret by the change in length. The handler detaches itself while it
 * rewrites Text so its own assignments do not re-enter it.
 */
using System;
 
using System.Windows.Forms;
using System.ComponentModel;
using Helpers;
 

namespace ValdaLor.Controls
{
    public class NumericTextBox : TextBox
    {
        private IContainer components = null;
        private bool AcceptNeg = false;
        private bool HasDec = false;
        private double Value = 0;
        private string Formater = "#,###,###,###,###,###,##0";

        public NumericTextBox()
        {
            this.InitializeComponent();
          

            this.MaxLength = 17;

            base.TextChanged += new EventHandler(NumericTextBox_TextChanged);
            base.KeyPress += new KeyPressEventHandler(NumericTextBox_KeyPress);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void NumericTextBox_TextChanged(object sender, EventArgs e)
        {
            // Empty text sets Value to 0 and returns before detaching, so the handler stays
            // attached.
            if (string.IsNullOrEmpty(this.Text))
            {
                Value = 0;
                return;
            }

            //stop
            this.TextChanged -= new EventHandler(NumericTextBox_TextChanged);
            if (!AcceptNeg)
                if (this.Text.Contains("-"))
                    this.Text = this.Text.Replace("-", "");
            // Everything from the first point on is dropped, e.g. "12.5" becomes "12".
            if (!HasDec)
                if (this.Text.Contains("."))
                    this.Text = this.Text.Remove(this.Text.IndexOf('.'));
            // A lone minus is kept as typed so digits can follow; Value keeps its previous number.
            if (Text == "-")
            {
                base.TextChanged += new EventHandler(NumericTextBox_TextChanged);
                return;
            }
            // Any exception here, such as double.Parse rejecting the built string, is swallowed;
            // the text stays as far as it was rewritten and the handler is still reattached below.
            try
            {
                //get length
                int len1 = this.Text.Length;
                // The caret is read before commas are removed, so the later offset accounts for
                // separators added or removed.
                int selectionstart1 = this.SelectionStart;

                this.Text = this.Text.Replace(",", "");

                string decPart = "";
                string intPart = "";
                bool decPoint = false;
                bool neg = false;
                // Digits before the first point go to intPart and digits after it to decPart;
                // further points and other characters are dropped, and a minus counts only when it
                // is the text's first character.
                foreach (char ch in this.Text)
                {
                    char c = PersianDateHelper.ToLatinDigit(ch);
                    if (decPoint)
                    {
                        if (c >= '0' && c <= '9')
                            decPart += c.ToString();
                    }
                    else if (c == '.')
                        decPoint = true;
                    else if (c >= '0' && c <= '9')
                        intPart += c.ToString();
                    else if (c == '-')
                       if(!neg && this.Text.IndexOf('-') == 0)
                        neg = true;
                }

                string n = intPart;
                if (AcceptNeg && neg)
                    n = "-" + intPart;
                if (HasDec && decPoint)
                    n += "." + decPart;

                // Sign-only entries have no number to parse, so Value becomes 0 and the bare sign
                // stays in the box.
                if (n == "" || n == "-" || n == "-.")
                {
                    Value = 0;
                    this.Text = n;
                }
                else
                {
                    // Value keeps the full number including decimals, while the display rebuilds
                    // the integer part from its absolute value and appends decPart as typed, so
                    // "1.50" keeps its trailing zero.
                    Value = double.Parse(n);
                    long integer = (long)Math.Floor(Math.Abs(Value));
                    
                    this.Text = "";
                    if (AcceptNeg && neg)
                        this.Text += "-";
                    // The format groups thousands and ends in 0, so a zero integer part still
                    // shows one digit.
                    this.Text += integer.ToString(Formater);
                    if (HasDec && decPoint)
                        this.Text += "." + decPart;
                }

                //get length
                int len2 = this.Text.Length;
                // Example: "123" plus a typed "4" has length 4 and caret 4, becomes "1,234" of
                // length 5, so the caret moves to 5.
                int selectionstart2 = selectionstart1 + ( len2 - len1 );
                // A position past the end is reduced by one and a non-positive one goes to the
                // start.
                if ( selectionstart2 > 0 && selectionstart2 <= this.Text.Length )
                    base.SelectionStart = selectionstart2;
                else if ( selectionstart2 <= 0 )
                    base.SelectionStart = 0;
                else
                    base.SelectionStart = selectionstart2 - 1;
            }
            catch
            {
            }
            base.TextChanged += new EventHandler(NumericTextBox_TextChanged);
        }

        /// <summary>
        /// A new format takes effect only at the next text change.
        /// </summary>
        public string Format
        {
            get { return Formater; }
            set { Formater = value; }
        }

        public bool AcceptNegative
        {
            get { return AcceptNeg; }
            set { AcceptNeg = value; }
        }

        public bool HasDecimal
        {
            get { return HasDec; }
            set { HasDec = value; }
        }

        /// <summary>
        /// Returns the last parsed number, which is 0 after empty or sign-only text.
        /// </summary>
        public double GetValue()
        {
            return Value;
        }

        private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pasted text bypasses these checks and is cleaned by the TextChanged handler instead.
            if(e.KeyChar == '-')
                if(!AcceptNeg || this.Text.IndexOf('-') >= 0)
                    e.Handled = true;

            if(e.KeyChar == '.')
                if(!HasDec || this.Text.IndexOf('.') >= 0)
                    e.Handled = true;
        }
    }
}

/*
 * Restricts typing to the characters of a signed decimal number in the current culture, with
 * spaces optionally allowed. Each key press is checked against digits, one decimal separator, a
 * leading negative sign and backspace. Rejected keys beep and are marked handled. The parse
 * properties turn the accepted text into int or decimal values.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Measure_Units_Convertor
{
    class NumericTextBox : TextBox
    {
        int decCount;
        int negCount;

        private bool allowSpace = false;

        [System.ComponentModel.DesignerSerializationVisibility
        (System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.ComponentModel.Browsable(false)]
        private int digitsCounter = 0;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Calling the base first raises any KeyPress subscribers before this filtering decides
            // on Handled.
            base.OnKeyPress(e);

            digitsCounter++;

            digitsCounter = (this.Text.Length);

            // Separators are read on every key press, so where the decimal separator is a comma, a
            // typed period is rejected.
            NumberFormatInfo fi = CultureInfo.CurrentCulture.NumberFormat;
            string decsep = fi.NumberDecimalSeparator;
            string neg_sign = fi.NegativeSign;

            string keyinput = e.KeyChar.ToString();

            if (Char.IsDigit(e.KeyChar))
            {
                // digits are OK 
            }
            else if (keyinput.Equals(decsep))
            {
                // decimal separator is OK 
                decCount = 0;
                // Checks the whole current text, so typing a separator after 1.5 beeps.
                if (this.Text.Contains(decsep))
                    decCount = 1;
                if (decCount == 0)
                    decCount++;
                else
                {
                    Console.Beep();
                    // Setting Handled keeps the character out of the text.
                    e.Handled = true;
                }
            }
            else if (keyinput.Equals(neg_sign))
            {
                // negative sign is OK only at the start

                negCount = 0;
                // For text 12, the sign is accepted only with the caret at position 0, giving -12.
                // Any later position, or text already starting with the sign, is refused.
                if (this.SelectionStart == 0)
                    negCount = 0;
                else
                    negCount = 1;

                if (this.Text.StartsWith(neg_sign))
                    negCount = 1;
                if (negCount == 0)
                    negCount++;
                else
                {
                    Console.Beep();
                    e.Handled = true;
                }

            }
            else if (e.KeyChar == '\b')
            {
                // backspace is OK 
            }
            else if ((allowSpace) && (e.KeyChar == ' '))
            {
                // space is OK 
            }
            else
            {
                // any other key with not accept it 
                Console.Beep();
                e.Handled = true;
            }
        }

        public int IntValue
        {
            // Parses with the current culture, so empty text, a lone sign or a value such as 1.5
            // throws FormatException.
            get { return Int32.Parse(this.Text); }
        }

        public decimal DecimalValue
        {
            get { return Decimal.Parse(this.Text); }
        }

        public bool AllowSpace
        {
            // Takes effect on the next key press through the space branch of OnKeyPress.
            set { this.allowSpace = value; }
            get { return this.allowSpace; }
        }
    }
}

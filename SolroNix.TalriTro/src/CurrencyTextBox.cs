/*
 * Limits typing to a plain decimal amount and shows the amount as currency once focus leaves.
 * KeyDown decides whether the pressed key is allowed and stores the verdict in invalidCharEntered;
 * the KeyPress that follows reads that flag and swallows the character. DecimalValue parses the
 * text back, and both the Leave formatting and hasInput rely on it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace SolroNix.TalriTro
{
    /// <summary>
    /// Mapped text box that takes and shows currency values.
    /// </summary>
    public class CurrencyTextBox : ExcelMappedTextBox
    {
        /// <summary>
        /// Shared between the KeyDown and KeyPress handlers, and reset on every KeyDown.
        /// </summary>
        bool invalidCharEntered = false;

        public CurrencyTextBox()
        {
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CurrencyTextBox_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CurrencyTextBox_KeyPress);
            this.Leave += new System.EventHandler(this.CurrencyTextBox_Leave);
        }

        /// <summary>
        /// An empty or zero amount is no input.
        /// </summary>
        public override bool hasInput
        {
            get { return DecimalValue != 0; }
        }

        private void CurrencyTextBox_Leave(object sender, EventArgs e)
        {
            // Text that fails to parse becomes 0, so leaving the box always shows a formatted
            // amount; for example, 12.5 shows as $12.50 under a US culture.
            this.Text = string.Format("{0:c}", DecimalValue);
        }
        private void CurrencyTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            invalidCharEntered = false;
            // Any shifted key is refused, the dollar sign included, so only digits and the point
            // can be typed.
            if (e.Shift)
            {
                invalidCharEntered = true;
                return;
            }
            // Keeps Backspace from deleting the last character.
            if (e.KeyCode == Keys.Back && this.Text.Length == 1)
            {
                invalidCharEntered = true;
                return;
            }
            if (this.Text.IndexOf(".") >= 0 && e.KeyCode != Keys.Back)
            {
                // Once two digits follow the point, every key except Backspace is refused wherever
                // the caret is; for example, with 3.25 typed, a 7 is dropped.
                if (this.Text.Substring(this.Text.IndexOf(".") + 1).Length >= 2)
                {
                    invalidCharEntered = true;
                    return;
                }

                if (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
                {
                    invalidCharEntered = true;
                    return;
                }
            }

            if ((e.KeyCode < Keys.D0
                || e.KeyCode > Keys.D9)
                && (e.KeyCode < Keys.NumPad0
                || e.KeyCode > Keys.NumPad9)
                && (e.KeyCode != Keys.Back)
                && (e.KeyCode != Keys.OemPeriod && e.KeyCode != Keys.Decimal))
            {
                // What remains allowed is the digits, the keypad digits, Backspace and the two
                // point keys.
                invalidCharEntered = true;
            }
        }
        private void CurrencyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (invalidCharEntered == true)
                e.Handled = true;
        }

        public decimal DecimalValue
        {
            get
            {
                decimal outResult;
                string strValue = this.Text;
                if (strValue.Contains("$"))
                {
                    // Removes only the first $, so the text written by the Leave handler parses
                    // again.
                    strValue = strValue.Remove(strValue.IndexOf("$"), 1);
                }
                // Parses with the current culture; a failed parse leaves outResult at 0, so "abc"
                // reads as 0.
                decimal.TryParse(strValue, NumberStyles.Currency, null, out outResult);
                return outResult;
            }
        }
    }
}

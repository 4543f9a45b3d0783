/*
 * Provides a grid column whose cells show their values in the current culture's currency format
 * and filter what can be typed into them. Each key is judged in OnKeyDown, which records its
 * verdict in invalidCharEntered. The KeyPress for the same key then reads that flag and marks the
 * key handled, so KeyDown must run first. When the cell is left, DecimalValue reparses the stored
 * text, and the cell's Value is rewritten as a currency string.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace SolroNix.TalriTro
{
    /// <summary>
    /// Passes a CurrencyCell to the base constructor as the template that new cells are copied
    /// from.
    /// </summary>
    public class CurrencyColumn : DataGridViewColumn
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public CurrencyColumn() : base(new CurrencyCell()) { }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // This test passes when the template's type is CurrencyCell or one of its base
                // types; any other type throws, and null is handed straight to the base.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(CurrencyCell)))
                    throw new InvalidCastException("Must be a CalendarCell");
                base.CellTemplate = value;
            }
        }
    }
    public class CurrencyCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Written by each KeyDown and read by the KeyPress that follows it. When Value is null,
        /// KeyDown returns early and the flag keeps its earlier setting.
        /// </summary>
        bool invalidCharEntered = false;
        public CurrencyCell()
            : base()
        {
            // "c" renders with the current culture's currency symbol and decimal places.
            this.Style.Format = "c";   //standard currency format
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex) //(KeyEventArgs e) ported for DataGridViewCell
        {
            CurrencyTextBox_KeyDown(e);
        }
        protected override void OnKeyUp(KeyEventArgs e, int rowIndex) //(KeyEventArgs e) ported for DataGridViewCell
        {
        }
       
        protected override void OnKeyPress(KeyPressEventArgs e, int rowIndex) //(KeyPressEventArgs e) ported for DataGridViewCell
        {
            CurrencyTextBox_KeyPress(e);
        }
       
        protected override void OnLeave(int rowIndex, bool throughMouseClick) //EventArgs e) ported for DataGridViewCell
        {
            CurrencyTextBox_Leave();
        }
        protected override void OnEnter(int rowIndex, bool throughMouseClick) //ported for DataGridViewCell
        {
        }
        private void CurrencyTextBox_Leave() //(object sender, EventArgs e)
        {
            try
            {
                // Value becomes a string. For example, a stored "12.5" gives DecimalValue 12.5 and
                // becomes "$12.50" under an en-US culture.
                this.Value = (string.Format("{0:c}", DecimalValue));
            }
            catch (System.FormatException)
            {
                this.Value = (string.Format("{0:c}", 0));
            }
        }
        private void CurrencyTextBox_Enter(object sender, EventArgs e)
        {
        }
        private void CurrencyTextBox_KeyDown(KeyEventArgs e)
        {
            if (this.Value == null) return;

            invalidCharEntered = false;
            // Shifted keys such as "$" or "(" are blocked, whatever the key.
            if (e.Shift)
            {
                invalidCharEntered = true;
                return;
            }
            // Sets the flag, so the KeyPress that follows this backspace is marked handled.
            if (e.KeyCode == Keys.Back && this.Value.ToString().Length == 1)// checking for case if the key pressed is backspace and length of the string is less than 1
            {
                // this will be a valid case where in, it shall allow you
                invalidCharEntered = true;
                return;
            }
            if (this.Value.ToString().IndexOf(".") >= 0 && e.KeyCode != Keys.Back)
            {
                // Two or more characters after the period block every key except backspace. A
                // value already formatted as "$12.34" therefore takes no further digits.
                if (this.Value.ToString().Substring(this.Value.ToString().IndexOf(".") + 1).Length >= 2)
                {
                    invalidCharEntered = true;
                    return;
                }

                // A value that already has a period takes no second one.
                if (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
                {
                    invalidCharEntered = true;
                    return;
                }
            }

            // Only the top-row digits, the keypad digits, backspace and the two period keys get
            // through; letters and other symbols are blocked.
            if ((e.KeyCode < Keys.D0
                || e.KeyCode > Keys.D9)
                && (e.KeyCode < Keys.NumPad0
                || e.KeyCode > Keys.NumPad9)
                && (e.KeyCode != Keys.Back)
                && (e.KeyCode != Keys.OemPeriod && e.KeyCode != Keys.Decimal))
            {
                invalidCharEntered = true;
            }
        }
        private void CurrencyTextBox_KeyPress(KeyPressEventArgs e)
        {
            // The flag is only read here; the next KeyDown resets it.
            if (invalidCharEntered == true)
                e.Handled = true;
        }

        public decimal DecimalValue
        {
            get
            {
                decimal outResult;
                string strValue = "";
                if (Value != null)
                    strValue = this.Value.ToString();
                else
                    return 0;
                // Only the dollar sign is stripped, wherever it stands, as in "($5.00)"; other
                // currency symbols are left to NumberStyles.Currency with the current culture.
                if (strValue.Contains("$"))
                {
                    // Only the first "$" is removed. Parentheses stay and NumberStyles.Currency
                    // reads them as a negative sign, so "($5.00)" parses to -5.
                    strValue = strValue.Remove(strValue.IndexOf("$"), 1);
                }
                // On a failed parse TryParse leaves outResult at 0, so text such as "abc" reads as
                // 0.
                decimal.TryParse(strValue, NumberStyles.Currency, null, out outResult);
                return outResult;
            }
        }
    }
}

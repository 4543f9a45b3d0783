/*
 * Checks the input rules of single mapped controls: when text and currency boxes count as filled,
 * the CellRange validation shared by four control types, and currency key filtering and formatting
 * on leave. TypedCurrency exposes the protected key and leave handlers so keys can be fed without
 * a window. Type returns true when the key press was not handled, meaning the character would be
 * accepted.
 */
using System;
using System.Windows.Forms;
using SolroNix.TalriTro;
using Xunit;

namespace SolroNix.Tests
{
	public class MappedControlTests
	{
		class TypedCurrency : CurrencyTextBox
		{
			public bool Type(Keys key, char c)
			{
				OnKeyDown(new KeyEventArgs(key));
				KeyPressEventArgs press = new KeyPressEventArgs(c);
				OnKeyPress(press);
				return !press.Handled;
			}
			public void LeaveBox() { OnLeave(EventArgs.Empty); }
		}

		[Fact]
		public void TextAndCurrencyInputRules()
		{
			// Text that is only whitespace counts as no input.
			ExcelMappedTextBox text = new ExcelMappedTextBox { Text = "  " };
			Assert.False(text.hasInput);
			text.Text = "Acme";
			Assert.True(text.hasInput);

			CurrencyTextBox money = new CurrencyTextBox();
			Assert.False(money.hasInput);
			// A zero amount counts as empty. DecimalValue parses the formatted text, including the
			// symbol and the thousands separator.
			money.Text = "$0.00";
			Assert.False(money.hasInput);
			money.Text = "$1,250.50";
			Assert.True(money.hasInput);
			Assert.Equal(1250.50m, money.DecimalValue);
		}

		[Fact]
		public void CellRangeTakesWholeRangesAndRejectsOthers()
		{
			ExcelMappedTextBox text = new ExcelMappedTextBox();
			ExcelMappedDateTimePicker picker = new ExcelMappedDateTimePicker();
			ExcelMappedComboBox combo = new ExcelMappedComboBox();
			ExcelMappedColumn column = new ExcelMappedColumn();
			Action<string>[] setters = { v => text.CellRange = v, v => picker.CellRange = v, v => combo.CellRange = v, v => column.CellRange = v };
			Func<string>[] getters = { () => text.CellRange, () => picker.CellRange, () => combo.CellRange, () => column.CellRange };
			for (int i = 0; i < setters.Length; i++)
			{
				// Lowercase letters and multi-letter columns are kept as written. The last assert
				// shows that neither the blank assignment nor the rejected values replaced the
				// earlier range.
				setters[i]("b12:c40");
				Assert.Equal("b12:c40", getters[i]());
				setters[i]("AA1:xfd40");
				Assert.Equal("AA1:xfd40", getters[i]());
				setters[i]("");
				Assert.Throws<ArgumentException>(() => setters[i]("b12:c40 x"));
				Assert.Throws<ArgumentException>(() => setters[i]("b12:c"));
				Assert.Equal("AA1:xfd40", getters[i]());
			}
		}

		[Fact]
		public void CurrencyEntryFiltersKeysAndFormatsOnLeave()
		{
			TypedCurrency money = new TypedCurrency();
			// Digits pass, while letters and '$' are blocked. After "12.5" a second '.' is blocked
			// but a digit passes, and with two decimals already typed a digit is blocked but
			// Backspace passes.
			Assert.True(money.Type(Keys.D5, '5'));
			Assert.False(money.Type(Keys.A, 'a'));
			Assert.False(money.Type(Keys.D4 | Keys.Shift, '$'));
			money.Text = "12.5";
			Assert.False(money.Type(Keys.OemPeriod, '.'));
			Assert.True(money.Type(Keys.NumPad0, '0'));
			money.Text = "12.50";
			Assert.False(money.Type(Keys.D1, '1'));
			Assert.True(money.Type(Keys.Back, '\b'));

			// On leave, the text is reformatted with a currency symbol, a thousands separator and
			// two decimals. Unparsable text becomes a zero amount.
			money.Text = "1234.5";
			money.LeaveBox();
			Assert.Equal("$1,234.50", money.Text);
			money.Text = "abc";
			money.LeaveBox();
			Assert.Equal("$0.00", money.Text);
		}
	}
}

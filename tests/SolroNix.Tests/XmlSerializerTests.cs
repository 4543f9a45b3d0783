/*
 * Round-trips mapped controls through XmlSerializer. MakeForm builds the same named control tree
 * twice: one copy is filled and saved, the other is loaded from the file. Controls are matched by
 * name anywhere below the form. Saving under de-DE and loading under the invariant culture shows
 * the file does not depend on the current culture. A file with the wrong root, or one that is not
 * XML, must throw and leave the form untouched.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SolroNix.TalriTro;
using Xunit;

namespace SolroNix.Tests
{
	public class XmlSerializerTests
	{
		static Form MakeForm()
		{
			Form form = new Form();
			Panel panel = new Panel();
			form.Controls.Add(panel);
			panel.Controls.Add(new ExcelMappedTextBox { Name = "t", Multiline = true });
			panel.Controls.Add(new CurrencyTextBox { Name = "m" });
			panel.Controls.Add(new ExcelMappedDateTimePicker { Name = "d" });
			RangeDropDown r = new RangeDropDown { Name = "r" };
			r.Items.AddRange(new object[] { "Low", "Mid", "High" });
			panel.Controls.Add(r);
			ExcelMappedDataGridView g = new ExcelMappedDataGridView { Name = "g" };
			g.Columns.Add(new DataGridViewTextBoxColumn());
			g.Columns.Add(new CalendarColumn());
			form.Controls.Add(g);
			// Creates the handles of the form and its children without showing it.
			form.CreateControl();
			return form;
		}

		static Control Get(Form f, string name)
		{
			// Searches all nested controls. Indexing [0] throws when no control has that name.
			return f.Controls.Find(name, true)[0];
		}

		[Fact]
		public void RoundTripsEveryMappedControl()
		{
			string path = Path.GetTempFileName();
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			try
			{
				Form a = MakeForm();
				// Multiline text with CR LF must come back unchanged.
				Get(a, "t").Text = "Goals\r\nGrowth";
				Get(a, "m").Text = "$1,250.00";
				((DateTimePicker)Get(a, "d")).Value = new DateTime(2024, 3, 7);
				((ComboBox)Get(a, "r")).SelectedIndex = 2;
				DataGridView g = (DataGridView)Get(a, "g");
				g.Rows.Add("Acme", new DateTime(2024, 11, 30));
				// A null date cell must stay null after loading.
				g.Rows.Add("Zeta", null);
				Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
				new XmlSerializer().serializeForm(a, path);
				Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

				Form b = MakeForm();
				DataGridView h = (DataGridView)Get(b, "g");
				// These three rows must be replaced, not appended to: the load leaves two data
				// rows plus the new-row placeholder, so Count is 3.
				h.Rows.Add("Old", null);
				h.Rows.Add("Older", null);
				h.Rows.Add("Oldest", null);
				new XmlSerializer().deserializeForm(b, path);
				Assert.Equal("Goals\r\nGrowth", Get(b, "t").Text);
				Assert.Equal("$1,250.00", Get(b, "m").Text);
				Assert.Equal(new DateTime(2024, 3, 7), ((DateTimePicker)Get(b, "d")).Value);
				Assert.Equal(2, ((ComboBox)Get(b, "r")).SelectedIndex);
				Assert.Equal(3, h.Rows.Count);
				Assert.Equal("Acme", h[0, 0].Value);
				Assert.Equal(new DateTime(2024, 11, 30), h[1, 0].Value);
				Assert.Equal("Zeta", h[0, 1].Value);
				Assert.Null(h[1, 1].Value);
				Assert.True(h.Rows[2].IsNewRow);
			}
			finally
			{
				// The culture is restored in finally so that a failing assert cannot change it for
				// later tests.
				Thread.CurrentThread.CurrentCulture = culture;
				File.Delete(path);
			}
		}

		[Fact]
		public void RefusesFileThatIsNotAPlan()
		{
			string path = Path.GetTempFileName();
			try
			{
				foreach (string text in new[] { "<budget><control name=\"t\">x</control></budget>", "not xml" })
				{
					File.WriteAllText(path, text);
					Form f = MakeForm();
					Assert.ThrowsAny<Exception>(() => new XmlSerializer().deserializeForm(f, path));
					// The text box gets nothing from a refused file.
					Assert.Equal("", Get(f, "t").Text);
				}
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}

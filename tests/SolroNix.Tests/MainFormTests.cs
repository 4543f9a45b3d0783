using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolroNix.APlan;
using Xunit;

namespace SolroNix.Tests
{
	public class MainFormTests
	{
		static FieldInfo F(string name) => typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
		static T Field<T>(MainForm form, string name) => (T)F(name).GetValue(form);
		static void Call(MainForm form, string name, params object[] args) => typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

		// The type names of the dialogs cancelled while the last form opened.
		static List<string> dialogs = new List<string>();

		// As the program joins it: construct, then Show raises Load and its licence gate. Every
		// modal dialog (the trial's LicenseForm, a message box) is cancelled like a user.
		static MainForm Open(string file, bool security)
		{
			dialogs.Clear();
			EventHandler cancel = (o, e) => {
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
					if (!(f is MainForm) && f.DialogResult != DialogResult.Cancel)
					{
						dialogs.Add(f.GetType().Name);
						f.DialogResult = DialogResult.Cancel;
					}
			};
			Application.Idle += cancel;
			try
			{
				MainForm form = new MainForm(file);
				if (security)
					((SettingsBase)Field<object>(form, "s"))["Security"] = "True";
				form.Show();
				return form;
			}
			finally
			{
				Application.Idle -= cancel;
			}
		}

		[Fact]
		public void SavedPlanOpensAgainAsStartFile()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			MainForm form = Open("", false);
			Assert.Equal(new[] { "LicenseForm" }, dialogs);
			Field<TextBox>(form, "txtOverview_0").Text = "Acme";
			Field<TextBox>(form, "currencyTextBox4").Text = "$1,000.00";
			Field<DataGridView>(form, "excelMappedDataGridView3").Rows.Add("Ann", "CTO");
			F("_currentFile").SetValue(form, file);
			Call(form, "SavetoolStripMenuItem1_Click", null, EventArgs.Empty);
			Assert.False(Field<bool>(form, "_dirty"));
			form.Dispose();

			form = Open(file, false);
			Assert.Equal("Acme", Field<TextBox>(form, "txtOverview_0").Text);
			Assert.Equal("$1,000.00", Field<TextBox>(form, "currencyTextBox4").Text);
			DataGridView grid = Field<DataGridView>(form, "excelMappedDataGridView3");
			Assert.Equal("Ann", grid[0, 0].Value);
			Assert.Equal("CTO", grid[1, 0].Value);
			form.Dispose();

			// A file that is no plan is reported, and the form still opens.
			File.WriteAllText(file, "<x/>");
			form = Open(file, false);
			Assert.Equal(2, dialogs.Count);
			Assert.True(form.Visible);
			form.Dispose();
			File.Delete(file);
		}

		[Fact]
		public void WithoutSecurityNextAndPagesMoveAndTheHeaderFollows()
		{
			MainForm form = Open("", false);
			TabControl tabs = Field<TabControl>(form, "tabControl1");
			Field<TextBox>(form, "txtOverview_0").Text = "Acme";
			Assert.Equal("Acme", Field<TextBox>(form, "HeaderAN").Text);
			Field<TextBox>(form, "currencyTextBox4").Text = "$5.00";
			Assert.Equal("$5.00", Field<TextBox>(form, "HeaderTRG").Text);

			Call(form, "Next_Click", Field<Button>(form, "button1"), EventArgs.Empty);
			Assert.Equal(1, tabs.SelectedIndex);
			Assert.Equal(tabs.TabPages[1].Text, Field<Label>(form, "HeaderPageName").Text);
			tabs.SelectedIndex = 4;
			Assert.Equal(4, tabs.SelectedIndex);
			Assert.Equal(tabs.TabPages[4].Text, Field<Label>(form, "HeaderPageName").Text);
			Assert.StartsWith("What are they currently doing", Field<Label>(form, "HeaderPageDesc").Text);
			form.Dispose();
		}

		[Fact]
		public void WithSecurityAPageMovesOnOnlyWhenItsRequiredFieldsAreFilled()
		{
			MainForm form = Open("", true);
			TabControl tabs = Field<TabControl>(form, "tabControl1");
			Button next = Field<Button>(form, "button1");
			tabs.SelectedIndex = 1;
			Assert.Equal(0, tabs.SelectedIndex);
			Field<TextBox>(form, "txtOverview_0").Text = "Acme";
			Assert.False(next.Enabled);
			Field<TextBox>(form, "txtOverview_1").Text = "Sells tools";
			Assert.True(next.Enabled);
			tabs.SelectedIndex = 1;
			Assert.Equal(1, tabs.SelectedIndex);
			Assert.Equal(tabs.TabPages[1].Text, Field<Label>(form, "HeaderPageName").Text);
			form.Dispose();
		}
	}
}

/*
 * Drives the real MainForm through reflection on its private fields and handlers. It covers saving
 * and reopening plans, the prompt on close, keyboard editing in grids, and page navigation with
 * and without the Security setting. Answering hooks Application.Idle so that modal dialogs opening
 * during an action are answered automatically and their type names recorded in dialogs. Open
 * builds and shows the form under that hook, so the licence dialog raised on Load is cancelled.
 * Because dialogs is one static list, each Answering call clears it, and tests run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolroNix.APlan;
using SolroNix.TalriTro;
using Xunit;

namespace SolroNix.Tests
{
	public class MainFormTests
	{
		/// <summary>
		/// F reads a private instance field's FieldInfo, Field casts its value, and Call invokes a
		/// non-public instance method, such as a click handler, with the given arguments.
		/// </summary>
		static FieldInfo F(string name) => typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
		static T Field<T>(MainForm form, string name) => (T)F(name).GetValue(form);
		static void Call(MainForm form, string name, params object[] args) => typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

		// Tab (with modifiers) as the grid's ProcessCmdKey gets it.
		static void Tab(DataGridView grid, Keys modifiers)
		{
			// Sends the key to the grid's own ProcessCmdKey. A true result means the grid consumed
			// the Tab instead of passing it on.
			object[] args = { Message.Create(grid.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero), Keys.Tab | modifiers };
			Assert.True((bool)typeof(ExcelMappedDataGridView).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, args));
		}

		// The type names of the dialogs answered since the last Answering began.
		static List<string> dialogs = new List<string>();

		// Every modal dialog that opens while act runs is answered like a user: a message box by
		// messageBox, any other dialog with Cancel.
		static void Answering(DialogResult messageBox, Action act)
		{
			dialogs.Clear();
			// Idle fires while a modal loop waits, so the handler sees each dialog once it is
			// showing. Setting DialogResult closes a modal form. Skipping MainForm and forms that
			// already have a result keeps a dialog from being answered twice.
			EventHandler answer = (o, e) => {
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
					if (!(f is MainForm) && f.DialogResult == DialogResult.None)
					{
						dialogs.Add(f.GetType().Name);
						// Message boxes are recognised only by their runtime type name.
						f.DialogResult = f.GetType().Name == "MessageBoxForm" ? messageBox : DialogResult.Cancel;
					}
			};
			Application.Idle += answer;
			try
			{
				act();
			}
			finally
			{
				// Unhooking in finally means a throwing act cannot leave later tests
				// auto-answering dialogs.
				Application.Idle -= answer;
			}
		}

		// As the program joins it: construct, then Show raises Load and its licence gate. The
		// trial's LicenseForm and any message box are cancelled.
		static MainForm Open(string file, bool security)
		{
			MainForm form = null;
			Answering(DialogResult.Cancel, () => {
				form = new MainForm(file);
				if (security)
					((SettingsBase)Field<object>(form, "settings"))["Security"] = "True";
				form.Show();
			});
			return form;
		}

		[Fact]
		public void SavedPlanOpensAgainAsStartFile()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			MainForm form = Open("", false);
			// With no start file, the licence dialog is the only one shown.
			Assert.Equal(new[] { "LicenseForm" }, dialogs);
			Field<TextBox>(form, "txtOverview_0").Text = "Acme";
			Field<TextBox>(form, "currencyTextBox4").Text = "$1,000.00";
			Field<DataGridView>(form, "excelMappedDataGridView3").Rows.Add("Ann", "CTO");
			// The save handler then has a target path. Its click runs without Answering, so it
			// must finish without a modal dialog.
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
			// The licence dialog plus one report of the bad file.
			Assert.Equal(2, dialogs.Count);
			Assert.True(form.Visible);
			form.Dispose();
			File.Delete(file);
		}

		[Fact]
		public void APlanOpensAfterAPageWithALinkedGridWasShown()
		{
			string a = Path.GetTempFileName(), b = Path.GetTempFileName();
			// The smallest plan the loader accepts: a plan root with one control holding one row
			// and cell.
			string plan = "<plan><control name=\"excelMappedDataGridView3\"><row><cell col=\"0\">{0}</cell></row></control></plan>";
			File.WriteAllText(a, string.Format(plan, "Ann"));
			File.WriteAllText(b, string.Format(plan, "Bob"));
			MainForm form = Open(a, false);
			TabControl tabs = Field<TabControl>(form, "tabControl1");
			DataGridView grid = Field<DataGridView>(form, "excelMappedDataGridView3");
			// Showing page 1 and refreshing its grid before loading another plan. The assert shows
			// the grid still takes the new file's values.
			tabs.SelectedIndex = 1;
			grid.Refresh();
			tabs.SelectedIndex = 0;

			// What File > Open does with the chosen file.
			new XmlSerializer().deserializeForm(form, b);
			Assert.Equal("Bob", grid[0, 0].Value);
			form.Dispose();
			File.Delete(a);
			File.Delete(b);
		}

		[Fact]
		public void APageChangeIsNoEdit()
		{
			MainForm form = Open("", false);
			TabControl tabs = Field<TabControl>(form, "tabControl1");
			tabs.SelectedIndex = 1;
			tabs.SelectedIndex = 0;
			// Switching pages back and forth must not mark the plan as edited.
			Assert.False(Field<bool>(form, "_dirty"));
			form.Dispose();
		}

		[Fact]
		public void YesThenCancellingTheFileNameKeepsTheEditedPlanOpen()
		{
			MainForm form = Open("", false);
			Field<TextBox>(form, "txtOverview_0").Text = "Acme";
			// Closing an edited plan asks to save. Yes followed by a cancelled file dialog makes
			// two dialogs, and the form stays open and dirty.
			Answering(DialogResult.Yes, form.Close);
			Assert.Equal(2, dialogs.Count);
			Assert.False(form.IsDisposed);
			Assert.True(Field<bool>(form, "_dirty"));
			form.Dispose();
		}

		[Fact]
		public void EnteringARangeCellOpensItsListAndTabStepsThroughItsItems()
		{
			MainForm form = Open("", false);
			// Page 6 holds ap_Plan. Setting CurrentCell and pumping messages is enough to open the
			// combo editor dropped down.
			Field<TabControl>(form, "tabControl1").SelectedIndex = 6;
			DataGridView plan = Field<DataGridView>(form, "ap_Plan");
			plan.Focus();
			plan.CurrentCell = plan[0, 2];
			Application.DoEvents();
			Assert.True(((ComboBox)plan.EditingControl).DroppedDown);

			// Tab moves one item forward in the open list and Shift+Tab one item back, instead of
			// moving to another cell.
			Tab(plan, Keys.None);
			Tab(plan, Keys.None);
			Assert.Equal("Discover", plan.EditingControl.Text);
			Tab(plan, Keys.Shift);
			Assert.Equal("Qualify", plan.EditingControl.Text);
			// Past the last item Tab leaves the cell to the right, and before the first Shift+Tab
			// to the left; the item stays.
			for (int i = 0; i < 6; i++)
				Tab(plan, Keys.None);
			Assert.Equal(1, plan.CurrentCell.ColumnIndex);
			Assert.Equal("Close", plan[0, 2].Value);
			plan.CurrentCell = plan[4, 2];
			Tab(plan, Keys.None);
			Tab(plan, Keys.Shift);
			Assert.Equal(3, plan.CurrentCell.ColumnIndex);
			Assert.Equal("High", plan[4, 2].Value);
			form.Dispose();
		}

		[Fact]
		public void EnteringANameCellOpensItsEditorWithNothingTyped()
		{
			MainForm form = Open("", false);
			Field<TabControl>(form, "tabControl1").SelectedIndex = 1;
			DataGridView grid = Field<DataGridView>(form, "excelMappedDataGridView3");
			grid.Rows.Add("Alice Smith", "CFO");
			grid.Focus();
			// Row 1 is the new row below the added one. Entering it starts editing with empty
			// editor text.
			grid.CurrentCell = grid[0, 1];
			Application.DoEvents();
			Assert.True(grid.IsCurrentCellInEditMode);
			Assert.Equal("", grid.EditingControl.Text);
			form.Dispose();
		}

		[Fact]
		public void WithoutSecurityNextAndPagesMoveAndTheHeaderFollows()
		{
			MainForm form = Open("", false);
			TabControl tabs = Field<TabControl>(form, "tabControl1");
			Field<TextBox>(form, "txtOverview_0").Text = "Acme";
			// The header boxes mirror the overview's first field and the target amount as they are
			// typed.
			Assert.Equal("Acme", Field<TextBox>(form, "HeaderAN").Text);
			Field<TextBox>(form, "currencyTextBox4").Text = "$5.00";
			Assert.Equal("$5.00", Field<TextBox>(form, "HeaderTRG").Text);

			// Next_Click is called with button1 as the sender. Without security, selecting a page
			// directly also works, and the header name and description follow the selected page.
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
			// With security, leaving page 0 is refused until both overview fields are filled, and
			// Next enables only after the second one.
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

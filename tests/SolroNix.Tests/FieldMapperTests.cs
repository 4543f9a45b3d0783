/*
 * Tests FieldMapper against tab pages of mapped controls built by hand. It covers saving into a
 * workbook, gating the Next buttons on required fields, copying pulled fields and based-on rows
 * when the page changes, padding limited grids, and the grid input rules. Pages and Grid build the
 * control trees for each test. Pages puts the TabControl inside a Form so that FindForm returns a
 * form, as the pull test needs. The assembly attribute turns off parallel test runs, so test
 * classes that share static state or real files run one after another.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using SolroNix.TalriTro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolroNix.Tests
{
	public class FieldMapperTests
	{
		/// <summary>
		/// Each array becomes one TabPage, in order, so the first array is page 0. The throwaway
		/// Form only gives the TabControl a parent.
		/// </summary>
		static TabControl Pages(params Control[][] pages)
		{
			TabControl tc = new TabControl();
			foreach (Control[] controls in pages)
			{
				TabPage page = new TabPage();
				page.Controls.AddRange(controls);
				tc.TabPages.Add(page);
			}
			new Form().Controls.Add(tc);
			return tc;
		}

		/// <summary>
		/// Each string serves as both the column name and its header text.
		/// </summary>
		static ExcelMappedDataGridView Grid(params string[] columns)
		{
			ExcelMappedDataGridView g = new ExcelMappedDataGridView();
			foreach (string c in columns)
				g.Columns.Add(c, c);
			return g;
		}

		[Fact]
		public void SaveWritesEveryMappedControlIntoTheWorkbook()
		{
			// With WorkSheets 2 and range B2:C5, the asserts below expect the text at B2 and C5 of
			// sheet 1 and at B2 of sheet 2.
			ExcelMappedTextBox name = new ExcelMappedTextBox { Worksheet = 1, WorkSheets = 2, CellRange = "B2:C5", Text = "Acme" };
			CurrencyTextBox goal = new CurrencyTextBox { Worksheet = 1, CellRange = "B3", Text = "$1,000.00" };
			ExcelMappedDateTimePicker close = new ExcelMappedDateTimePicker { Worksheet = 2, CellRange = "D4", Value = new DateTime(2024, 3, 7) };
			RangeDropDown stage = new RangeDropDown { Worksheet = 2, CellRange = "E1" };
			stage.Items.AddRange(new object[] { "Low", "High" });
			stage.SelectedIndex = 1;
			GroupBox box = new GroupBox();
			// This box is nested in a GroupBox, not placed directly on the page, and the asserts
			// expect it to be saved as well.
			box.Controls.Add(new ExcelMappedTextBox { Worksheet = 3, CellRange = "A1", Text = "boxed" });
			ExcelMappedDataGridView grid = Grid("Who", "Pain");
			// Rows start at StartRow and advance by Step, with columns mapped in order: the first
			// row goes to A10/B10, the second to A12/B12.
			grid.Worksheet = 3; grid.StartRow = 10; grid.Step = 2; grid.ColumnMapping = "A,B";
			TabControl tc = Pages(new Control[] { name, goal }, new Control[] { close, stage }, new Control[] { box, grid });
			grid.Rows.Add("Ann", "cost");
			grid.Rows.Add("Bob", null);

			// FileName gives the path that save writes for the same name, so the workbook can be
			// reopened here and deleted afterwards.
			string file = ExcelUtils.FileName("fieldmapper-test");
			new FieldMapper().save(tc, "fieldmapper-test");
			using (XLWorkbook wb = new XLWorkbook(file))
			{
				Assert.Equal("Acme", wb.Worksheet(1).Cell("B2").GetString());
				Assert.Equal("Acme", wb.Worksheet(2).Cell("B2").GetString());
				Assert.Equal("Acme", wb.Worksheet(1).Cell("C5").GetString());
				Assert.Equal("$1,000.00", wb.Worksheet(1).Cell("B3").GetString());
				Assert.Equal(new DateTime(2024, 3, 7), wb.Worksheet(2).Cell("D4").GetDateTime());
				Assert.Equal("High", wb.Worksheet(2).Cell("E1").GetString());
				Assert.Equal("boxed", wb.Worksheet(3).Cell("A1").GetString());
				Assert.Equal("Ann", wb.Worksheet(3).Cell("A10").GetString());
				Assert.Equal("cost", wb.Worksheet(3).Cell("B10").GetString());
				Assert.Equal("Bob", wb.Worksheet(3).Cell("A12").GetString());
				// A null grid cell leaves its target cell empty rather than writing text.
				Assert.True(wb.Worksheet(3).Cell("B12").IsEmpty());
			}
			File.Delete(file);

			// Any exception type is accepted, as long as a mapped control with Worksheet 0 makes
			// save fail.
			name.Worksheet = 0;
			Assert.ThrowsAny<Exception>(() => new FieldMapper().save(tc, "fieldmapper-test"));
		}

		[Fact]
		public void RequiredFieldsGateTheNextButtons()
		{
			ExcelMappedTextBox account = new ExcelMappedTextBox { Required = true };
			CurrencyTextBox goal = new CurrencyTextBox { Required = true, Text = "$0.00" };
			Button next = new Button { Text = "Next" }, finish = new Button { Text = "Finish" };
			TabControl tc = Pages(new Control[] { account, next }, new Control[] { goal }, new Control[] { finish });
			FieldMapper fm = new FieldMapper();

			// The page-index overload checks only that page. The overload without an index reads
			// preIndex, so page 1 fails while goal still reads $0.00, which counts as no input.
			Assert.False(fm.checkRequired(0, tc));
			account.Text = "Acme";
			Assert.True(fm.checkRequired(0, tc));
			fm.preIndex = 1;
			Assert.False(fm.checkRequired(tc));

			// Page 2 holds no required field, so the false result can only come from goal on an
			// earlier page.
			tc.SelectedIndex = 2;
			Assert.False(fm.recursiveCheckRequired(tc));
			goal.Text = "12";
			Assert.True(fm.recursiveCheckRequired(tc));

			fm.preIndex = 0;
			// The asserts pin the button states: with preIndex 0 the one-argument call leaves next
			// disabled, passing true enables it, and finish on page 2 stays enabled.
			fm.allowNextButton(tc);
			Assert.False(next.Enabled);
			fm.allowNextButton(true, tc);
			Assert.True(next.Enabled);
			fm.allowNextButton(2, false, tc);
			Assert.True(finish.Enabled);
		}

		[Fact]
		public void PageChangeCopiesPulledFieldsAndBasedOnRows()
		{
			ExcelMappedTextBox source = new ExcelMappedTextBox { Name = "source", Text = "Acme" };
			CurrencyTextBox money = new CurrencyTextBox { Name = "money", Text = "$5.00" };
			ExcelMappedDateTimePicker date = new ExcelMappedDateTimePicker { Name = "date", Value = new DateTime(2025, 1, 2) };
			ExcelMappedDataGridView people = Grid("Name", "Title");
			people.Name = "people";
			ExcelMappedTextBox copy = new ExcelMappedTextBox { pullDataFrom = "source" };
			CurrencyTextBox moneyCopy = new CurrencyTextBox { pullDataFrom = "money" };
			ExcelMappedDateTimePicker dateCopy = new ExcelMappedDateTimePicker { pullDataFrom = "date" };
			ExcelMappedDataGridView plans = Grid("Name", "Plan");
			plans.BasedOnField = "people";
			plans.AllowUserToAddRows = false;
			TabControl tc = Pages(new Control[] { source, money, date, people }, new Control[] { copy, moneyCopy, dateCopy, plans });
			Form form = tc.FindForm();
			people.Rows.Add("Ann", "CEO");
			// A row whose name is not filled in is skipped; the rows below it still count.
			people.Rows.Add(null, "COO");
			people.Rows.Add("Bob", "CFO");
			// Plans starts with three rows whose first row carries a second-column value. After
			// the pull it has one row per named row of people (two, since the blank name is
			// skipped), and the first row keeps that value.
			plans.Rows.Add(3);
			plans.Rows[0].Cells[1].Value = "lunch";

			// Page 1 is the page being entered: each pullDataFrom control takes the value of the
			// control with that name, whatever its type.
			new FieldMapper().pullData(1, tc, form);
			Assert.Equal("Acme", copy.Text);
			Assert.Equal("$5.00", moneyCopy.Text);
			Assert.Equal(new DateTime(2025, 1, 2), dateCopy.Value);
			Assert.Equal(2, plans.RowCount);
			Assert.Equal("Ann", plans[0, 0].Value);
			Assert.Equal("lunch", plans[1, 0].Value);
			Assert.Equal("Bob", plans[0, 1].Value);
		}

		[Fact]
		public void InitDataGridsPadsOnlyLimitedGridsOfTheSelectedPage()
		{
			ExcelMappedDataGridView limited = Grid("Step");
			limited.limit = true; limited.limitCount = 5;
			ExcelMappedDataGridView based = Grid("Name");
			based.limit = true; based.limitCount = 5; based.BasedOnField = "people";
			ExcelMappedDataGridView elsewhere = Grid("Step");
			elsewhere.limit = true; elsewhere.limitCount = 5;
			TabControl tc = Pages(new Control[] { limited, based }, new Control[] { elsewhere });
			limited.Rows.Add("one");

			// Only page 0 is selected. limited goes from 1 added row to limitCount 5, and its
			// placeholder row disappears because AllowUserToAddRows is turned off. based, with
			// BasedOnField set, is not padded. elsewhere keeps RowCount 1, which is just its
			// new-row placeholder.
			new FieldMapper().InitDataGrids(tc);
			Assert.Equal(5, limited.RowCount);
			Assert.False(limited.AllowUserToAddRows);
			Assert.Equal("one", limited[0, 0].Value);
			Assert.Equal(0, based.RowCount);
			Assert.Equal(1, elsewhere.RowCount);
		}

		[Fact]
		public void GridInputDependsOnLimitAndBasedOnField()
		{
			ExcelMappedDataGridView open = Grid("A", "B"), limited = Grid("A", "B"), based = Grid("A", "B"), boxed = Grid("A");
			limited.limit = true;
			based.limit = true; based.BasedOnField = "x";
			GroupBox box = new GroupBox();
			box.Controls.Add(boxed);
			Pages(new Control[] { open, limited, based, box });

			// A grid in a GroupBox, not directly on its page, is checked as well.
			boxed.Rows.Add("a");
			Assert.True(boxed.hasInput);

			// An open grid has input only while every row is complete. A "$0.00" cell counts as
			// empty, like "" or null.
			open.Rows.Add("a", "b");
			Assert.True(open.hasInput);
			open.Rows.Add("a", "$0.00");
			Assert.False(open.hasInput);

			// A limited grid without BasedOnField has input once any row is complete, even with an
			// incomplete row above it. A based grid follows the every-row rule.
			limited.Rows.Add("a", "");
			Assert.False(limited.hasInput);
			limited.Rows.Add("a", "b");
			Assert.True(limited.hasInput);

			based.Rows.Add("a", "b");
			Assert.True(based.hasInput);
			based.Rows.Add("a", null);
			Assert.False(based.hasInput);
		}
	}
}

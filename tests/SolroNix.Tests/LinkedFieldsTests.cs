using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolroNix.TalriTro;
using Xunit;

namespace SolroNix.Tests
{
	public class LinkedFieldsTests
	{
		static DGComboBoxColumn AddGrid(Form form, LinkedFields lf)
		{
			ExcelMappedDataGridView g = new ExcelMappedDataGridView();
			DGComboBoxColumn col = new DGComboBoxColumn { LinkId = "company" };
			g.Columns.Add(col);
			form.Controls.Add(g);
			g.RowsAdded += lf.HandleRowAdded;
			lf.AddToLink(col);
			return col;
		}

		// The list a cell hands to its editor when editing starts; no editor is opened here.
		static ArrayList Items(DGComboBoxColumn col, int row)
		{
			FieldInfo f = typeof(DGComboBoxCell).GetField("initCollection", BindingFlags.NonPublic | BindingFlags.Instance);
			return (ArrayList)f.GetValue(col.DataGridView[col.Index, row]);
		}

		[Fact]
		public void LinkedColumnsShareEntries()
		{
			Form form = new Form();
			LinkedFields lf = new LinkedFields();
			DGComboBoxColumn a = AddGrid(form, lf);
			DGComboBoxColumn b = AddGrid(form, lf);
			form.CreateControl();

			// As ComboBoxEditingControl.OnLeave does for a new entry typed into a cell of a.
			a.ColumnDelegate.DynamicInvoke(new object(), "Acme");
			Assert.Equal(new object[] { "Acme" }, Items(b, 0).ToArray());

			int added = b.DataGridView.Rows.Add();
			Assert.Equal(new object[] { "Acme" }, Items(b, added).ToArray());

			a.DataGridView.Rows.Add("Zeta");
			b.DataGridView[b.Index, added].Value = "Bolt";
			lf.LoadFromForm(form);
			Assert.Equal(new object[] { "Zeta", "Bolt" }, Items(a, 0).ToArray());

			// Mono makes the new-row placeholder anew when the grid is shown, so its cell missed the
			// pushes; its editor still gets the list.
			form.Show();
			DataGridView grid = b.DataGridView;
			grid.CurrentCell = grid[b.Index, grid.NewRowIndex];
			grid.BeginEdit(true);
			Assert.Contains("Bolt", ((ComboBox)grid.EditingControl).Items.Cast<object>());
			form.Dispose();
		}
	}
}

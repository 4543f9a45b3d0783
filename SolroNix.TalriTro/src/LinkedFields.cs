using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolroNix.TalriTro
{
    /// <summary>
    /// Called by a combo editor with itself and the new entry typed into it.
    /// </summary>
    public delegate void LinkedEntryHandler(object control, string text);

    /// <summary>
    /// Combo columns with the same LinkId share one list of entries; a new entry in any of them
    /// is pushed to all.
    /// </summary>
    public class LinkedFields
    {
        private Dictionary<string, ArrayList> lists = new Dictionary<string, ArrayList>();
        private List<DGComboBoxColumn> columns = new List<DGComboBoxColumn>();

        public void AddToLink(DGComboBoxColumn col)
        {
            string id = col.LinkId;
            if (!lists.ContainsKey(id))
                lists[id] = new ArrayList();
            if (!columns.Exists(c => c.DataGridView == col.DataGridView))
                col.DataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(HandleEditingControlShowing);
            columns.Add(col);
            col.ColumnDelegate = new LinkedEntryHandler(delegate(object control, string text)
            {
                add(id, text);
                foreach (DGComboBoxColumn c in columns)
                    if (c.LinkId == id)
                        push(c);
            });
            push(col);
        }

        /// <summary>
        /// RowsAdded handler: the grid's linked columns push their list and delegate to every row.
        /// </summary>
        public void HandleRowAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            foreach (DGComboBoxColumn col in columns)
                if (col.DataGridView == sender)
                    push(col);
        }

        /// <summary>
        /// A linked cell's editor gets the list as it opens: Mono makes a grid's new-row placeholder
        /// anew when the grid is shown, without RowsAdded, so that cell missed the pushes.
        /// </summary>
        private void HandleEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DGComboBoxColumn col = ((DataGridView)sender).CurrentCell.OwningColumn as DGComboBoxColumn;
            if (columns.Contains(col))
                push(col);
        }

        /// <summary>
        /// Rebuilds each list from the values the linked cells hold, for instance after a plan
        /// file is opened into the form, and pushes it.
        /// </summary>
        public void LoadFromForm(Form form)
        {
            foreach (ArrayList list in lists.Values)
                list.Clear();
            foreach (DGComboBoxColumn col in columns)
                foreach (DataGridViewRow row in col.DataGridView.Rows)
                    add(col.LinkId, row.Cells[col.Index].Value);
            foreach (DGComboBoxColumn col in columns)
                push(col);
        }

        private void add(string id, object value)
        {
            string s = Convert.ToString(value);
            if (s != "" && !lists[id].Contains(s))
                lists[id].Add(s);
        }

        /// <summary>
        /// Cells get a copy, so they see a change only when it is pushed.
        /// </summary>
        private void push(DGComboBoxColumn col)
        {
            col.updateCells(new ArrayList(lists[col.LinkId]));
            col.DelegateCurrent();
        }
    }
}

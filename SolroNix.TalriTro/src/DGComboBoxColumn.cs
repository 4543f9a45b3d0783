using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace SolroNix.TalriTro
{
    /// <summary>
    /// Grid column of editable drop-down cells whose item list and new-entry callback are pushed to
    /// every row.
    /// </summary>
    public class DGComboBoxColumn : DataGridViewColumn
    {
        private string _linkid="";
        public DGComboBoxColumn() : base(new DGComboBoxCell()) { }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Any template that is not a DGComboBoxCell or one of its base types is rejected.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(DGComboBoxCell)))
                    throw new InvalidCastException("Must be a CalendarCell");
                base.CellTemplate = value;
            }
        }

        [Category("Excel")]
        [Description("The link id to insert this object into")]
        public string LinkId
        {
            get
            { return _linkid; }
            set
            {
                _linkid = value;
            }
        }

        /// <summary>
        /// Cells without a live editor keep the list until editing starts.
        /// </summary>
        public void updateCells(ArrayList collection)
        {
            foreach (DataGridViewRow dr in this.DataGridView.Rows)
            {
                // Every row, including the new-row placeholder, must hold a DGComboBoxCell or the
                // cast throws.
                DGComboBoxCell cell = (DGComboBoxCell)dr.Cells[this.Index];
                cell.UpdateItems(collection);
            }
        }

        private System.Delegate del = null;

        public System.Delegate ColumnDelegate
        {
            get { return del; }
            set { del = value; }
        }
        public void DelegateCurrent()
        {
            foreach (DataGridViewRow dr in this.DataGridView.Rows)
            {
                DGComboBoxCell cell = (DGComboBoxCell)dr.Cells[this.Index];
                cell.SetDelegate(ColumnDelegate);
            }
        }
    }

    /// <summary>
    /// Holds items and the callback until an editing control exists, then hands them over. Mono
    /// disposes the editing control when an edit ends, and the next one gets them again.
    /// </summary>
    public class DGComboBoxCell : DataGridViewTextBoxCell
    {
        private ComboBoxEditingControl ctl;
        private ArrayList initCollection;
        private System.Delegate del;

        public DGComboBoxCell()
            : base()
        {
        }

        public DGComboBoxColumn GetParentColumn()
        {
            return (DGComboBoxColumn)this.DataGridView.Columns[this.ColumnIndex];
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            // Removing before adding keeps one handler per cell despite repeated painting.
            this.DataGridView.RowsAdded -= new DataGridViewRowsAddedEventHandler(DataGridView_RowsAdded);
            this.DataGridView.RowsAdded += new DataGridViewRowsAddedEventHandler(DataGridView_RowsAdded);
        }

        public void DataGridView_RowsAdded(Object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dg = (DataGridView)sender;
            // A cell whose row was removed (Rows.Clear as a plan opens) has no column: it lets go.
            if (this.ColumnIndex < 0)
            {
                dg.RowsAdded -= new DataGridViewRowsAddedEventHandler(DataGridView_RowsAdded);
                return;
            }
            DGComboBoxColumn dc = (DGComboBoxColumn)dg.Columns[this.ColumnIndex];
            SetDelegate(dc.ColumnDelegate);
            // Pushes the delegate to all rows so rows added later also get it.
            dc.DelegateCurrent(); //get the combobox to update if user adds/deletes rows

        }

        public void SetDelegate(Delegate d)
        {
            if (ctl != null && !ctl.IsDisposed)
            {
                ctl.ColumnDelegate = d;
            }
            else //get the combobox to update if user adds/deletes rows
                del = d;
        }
        public void UpdateItems(ArrayList collection)
        {
            if (ctl != null && !ctl.IsDisposed)
            {
                ctl.UpdateItems(collection);
            }
            else
                initCollection = collection;
        }
        protected override void OnEnter(int rowIndex, bool throughMouseClick) //Automatically puts the combobox into edit mode without having to double click
        {
            // Sends F2 to the grid so entering the cell opens the editor without a double click.
            // Mono types a sent F2 into the cell as a character: there, once the grid has entered
            // the cell, it begins the edit itself, if the grid has the focus that F2 would go to.
            if (!ExcelMappedDataGridView.mono)
                SendKeys.SendWait("{F2}");
            else
            {
                DataGridView dg = this.DataGridView;
                dg.BeginInvoke(new MethodInvoker(delegate
                {
                    if (dg.Focused && dg.CurrentCell == this)
                        dg.BeginEdit(false);
                }));
            }
            base.OnEnter(rowIndex, throughMouseClick);
        }
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            EditingControlFix.Restore(this);
            // The grid reuses one editing control, so each newly edited cell takes it over and
            // replays its pending items and delegate.
            ctl = this.DataGridView.EditingControl as ComboBoxEditingControl;
            ctl.ParentCell = this;
            if (initCollection != null)
            {
                ctl.UpdateItems(initCollection);
                initCollection = null;
            }
            if (del != null)
            {
                ctl.ColumnDelegate = del;
            }
            if (this.Value != null)
                ctl.Text = this.Value.ToString();
        }

        public override Type EditType
        {
            get { return typeof(ComboBoxEditingControl); }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }
    }


    /// <summary>
    /// Editable combo box used as the grid's editor; text typed that is not in the list is added to
    /// it.
    /// </summary>
    class ComboBoxEditingControl : ComboBox, IDataGridViewEditingControl
    {
        // Should be the parent dataset.
        private DataGridView dataGridView;

        // Indicate if the field is dirty. This is not used for anythink at the moment
        private bool valueChanged = false;

        // This should be filled with the index of the row ut is placed on
        private int rowIndex;

        private DGComboBoxCell parentcell;
        public Delegate _columnDelegate=null;

        public DGComboBoxCell ParentCell
        {
            get { return parentcell; }
            set { parentcell = value; }
        }
        public Delegate ColumnDelegate
        {
            get { return _columnDelegate; }
            set { _columnDelegate = value; }
        }
        public DGComboBoxColumn GetCellColumn()
        {
            return ParentCell.GetParentColumn();
        }

        private bool _dirty = false;
        protected override void OnTextChanged(EventArgs e) //Add new values to combox box that startups up to and after init
        {
            // Typed text not in the list marks the control so leaving it raises the callback.
            if (!this.Items.Contains(Text))
                _dirty = true;
            base.OnTextChanged(e);
        }

        public ComboBoxEditingControl()
        {
            this.DropDownStyle = ComboBoxStyle.DropDown;
            this.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            // Sorted means an item's index can change when another item is added, so selection is
            // always found again by value.
            this.Sorted = true;
            this.SelectedIndex = -1;
        }
        public void UpdateItems(ArrayList collection)
        {
            object selectedItem = null;
            if (this.SelectedIndex > -1)
                selectedItem = Items[this.SelectedIndex];
            Items.Clear();
            foreach(object o in collection)
                Items.Add(o);
            // Keeps the previous selection only if the same item is still in the new list.
            if (selectedItem != null && Items.Contains(selectedItem))
                this.SelectedIndex = Items.IndexOf(selectedItem);
        }
        #region IDataGridViewEditingControl Members
        public object EditingControlFormattedValue
        {
            get
            {
                if(this.SelectedIndex>-1)
                    return Items[this.SelectedIndex].ToString();
                return "";
            }

            set
            {
                // An integer is taken as an item index, not as text.
                if (value is Int32)
                {
                    this.SelectedIndex = (int)value;
                    return;
                }
                if (value is String)
                {
                    if (Items.Contains(value))
                    {
                        this.SelectedIndex = Items.IndexOf(value);
                        ParentCell.Value = value;
                    }
                    else
                    {
                        Items.Add(value);
                        this.SelectedIndex = Items.IndexOf(value);
                        ParentCell.Value = value;
                    }
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // A new entry joins the list before the grid takes the value; Mono raises no Leave
            // when the edit ends.
            if (_dirty)
                OnLeave(EventArgs.Empty);
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
        }

        public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }

        /// <summary>
        /// Always claims the key, so the grid does not handle arrow or tab keys while editing.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Let the DataGridView handle the keys
            return true;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {

        }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridView;
            }
            set
            {
                dataGridView = value;
            }
        }
        
        public bool EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }
            set
            {
                valueChanged = value;
            }
        }
        
        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }

        #endregion

        /// <summary>
        /// A new entry invokes ColumnDelegate with this control and the text, then the selection is
        /// rebuilt from the text and written back to the cell.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (_dirty)
            {
                _dirty = false;
                if (ColumnDelegate!=null && Text!="") //get the combobox to update if user adds/deletes rows
                    this.Invoke(ColumnDelegate, new object[] { this, Text });
            }
            else if (this.SelectedIndex > -1 && Items.Count>0)
                Text = Items[this.SelectedIndex].ToString();
            else
                Text = "";
            if (Items.Count > 0)
            {
                if (Items.Contains(Text))
                {
                    this.SelectedIndex = Items.IndexOf(Text);
                }
                else
                    this.SelectedIndex = -1; //reset if nothing in it
                if(this.SelectedIndex>-1)
                    ParentCell.Value = Items[this.SelectedIndex].ToString();
            }
            base.OnLeave(e); 
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Any text set but an empty one is added to the list and selected, so the list can
                // grow with each new value.
                base.Text = value;
                if (value != "" && this.Items.Contains(value) == false)
                {
                    Items.Add(value);
                    this.SelectedIndex = Items.IndexOf(value);
                    ParentCell.Value = value;
                }
            }
        }
        protected override void OnValueMemberChanged(EventArgs eventargs)
        {
            valueChanged = true;
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueMemberChanged(eventargs);
        }

    }
}

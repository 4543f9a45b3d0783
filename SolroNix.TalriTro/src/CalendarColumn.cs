/*
 * Supplies a grid column of date cells that are edited with a date picker. The column gives the
 * grid a CalendarCell template. When editing starts, the grid builds a control of the cell's
 * EditType, and the cell calls EditingControlFix.Restore so that control really is a
 * CalendarEditingControl; the cell then seeds it from its own value. Each change in the picker
 * sets valueChanged and marks the grid's current cell dirty. The grid reads the result back
 * through EditingControlFormattedValue as short date text.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SolroNix.TalriTro
{
    /// <summary>
    /// Grid column whose cells hold dates, edited with a DateTimePicker.
    /// </summary>
    public class CalendarColumn : DataGridViewColumn
    {
        /// <summary>
        /// Every column starts with a CalendarCell as its template, so rows added later get date
        /// cells.
        /// </summary>
        public CalendarColumn() : base(new CalendarCell()) { }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Null passes; any other template is checked against CalendarCell, and a mismatch
                // throws before the base property is changed.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(CalendarCell)))
                    throw new InvalidCastException("Must be a CalendarCell");
                base.CellTemplate = value;
            }
        }
    }

    public class CalendarCell : DataGridViewTextBoxCell
    {
        public CalendarCell()
            : base()
        {
            this.Style.Format = "d";   //short date format
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // Must run after the base call, which is where the grid's editing control may be
            // swapped, and before the cast below, which would throw on any other control type.
            EditingControlFix.Restore(this);
            CalendarEditingControl ctl = (CalendarEditingControl)DataGridView.EditingControl;
            // A new row has no value yet and starts at today.
            if (this.Value == null || this.Value == DBNull.Value)
                ctl.Value = DateTime.Today;
            else
                ctl.Value = Convert.ToDateTime(this.Value);
        }

        public override Type EditType
        {
            get { return typeof(CalendarEditingControl); }
        }

        public override Type ValueType
        {
            // Makes the grid store DateTime values; XmlSerializer also uses this type to turn
            // saved cell text back into a value on load.
            get { return typeof(DateTime); }
        }
    }

    class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private bool valueChanged = false;
        private int rowIndex;

        public CalendarEditingControl()
        {
            this.Format = DateTimePickerFormat.Short;
        }

        public object EditingControlFormattedValue
        {
            // Uses the current culture's short date, which matches the picker's Short format and
            // the cell's "d" style.
            get { return this.Value.ToShortDateString(); }
            set
            {
                // Values that are not strings are ignored, and a string that is not a date makes
                // DateTime.Parse throw.
                if (value is String)
                    this.Value = DateTime.Parse((String)value);
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
        }

        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        /// <summary>
        /// The picker keeps the keys that move between its date parts.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Masks off the modifier bits, so for example Shift+Left still counts as Left.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    // Any other key goes to the picker only when the grid does not claim it.
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Tells the grid the cell changed, so the new date is committed.
            valueChanged = true;
            // Needs EditingControlDataGridView to be set, because the seeding in
            // CalendarCell.InitializeEditingControl also lands here whenever it changes the date.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }
    }

    /// <summary>
    /// Mono's DataGridViewTextBoxCell.InitializeEditingControl puts its own text box in as the
    /// grid's editing control; this puts back a control of the cell's EditType. On .NET the
    /// editing control is already of that type and nothing changes.
    /// </summary>
    static class EditingControlFix
    {
        /// <summary>
        /// Looked up once. It is null where DataGridView has no such non-public property, and then
        /// Restore does nothing.
        /// </summary>
        static readonly PropertyInfo editingControlInternal = typeof(DataGridView).GetProperty("EditingControlInternal", BindingFlags.NonPublic | BindingFlags.Instance);

        public static void Restore(DataGridViewCell cell)
        {
            DataGridView dg = cell.DataGridView;
            // Returns early when there is nothing to swap: no reflected property, no editing
            // control yet, or a control already of exactly EditType.
            if (editingControlInternal == null || dg.EditingControl == null || dg.EditingControl.GetType() == cell.EditType)
                return;
            // Builds a fresh control of EditType, links it to the grid and installs it through the
            // reflected setter, so the later cast in InitializeEditingControl succeeds.
            Control ctl = (Control)Activator.CreateInstance(cell.EditType);
            ((IDataGridViewEditingControl)ctl).EditingControlDataGridView = dg;
            editingControlInternal.SetValue(dg, ctl, null);
        }
    }
}

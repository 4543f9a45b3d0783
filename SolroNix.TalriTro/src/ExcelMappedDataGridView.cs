/*
 * Adds Excel mapping settings to the WinForms grid: worksheet, start row, step, column mapping, a
 * based-on field and column, a row limit and a required flag. Most of these are only stored here,
 * but limit and BasedOnField steer the completeness check behind hasInput. That check scans every
 * row and cell each time hasInput is read. ProcessCmdKey intercepts Tab and Shift+Tab on a
 * combo-box cell to step through its items, and leaves the cell once the list runs out.
 * DGViewRange adds nothing to its base combo-box column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace SolroNix.TalriTro
{
    // ComboBox added to DGView
    public class DGViewRange : DataGridViewComboBoxColumn
    {
    }

    public class ExcelMappedDataGridView : DataGridView
    {
        private int _StartRow;
        private int _SheetNo;
        private int _Step = 1;
        private string _ColumnMapping;
        /// <summary>
        /// Defaults to "" because hasInputCheck compares against ""; setting null through
        /// BasedOnField counts as non-empty there and selects the based-on branch.
        /// </summary>
        private string _BasedOnField = "";
        private int _BasedOnColumn;
        private bool _limit;
        private int _limitCount;
        private bool _required;
        /// <summary>
        /// Mono's grid takes a sent arrow key as a move to another cell, so there the Tab handling
        /// sets the cell's editor and moves the current cell itself instead of sending keys.
        /// </summary>
        internal static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        [Category("Excel"), Description("Select the column this control is based on.")]
        public int BasedOnColumn
        {
            get
            {
                return this._BasedOnColumn;
            }
            set
            {
                this._BasedOnColumn = value;
            }
        }

        [Category("Excel"), Description("Select the control this control is based on.")]
        public string BasedOnField
        {
            get
            {
                return this._BasedOnField;
            }
            set
            {
                this._BasedOnField = value;
            }
        }

        [Description("Worksheet Number")]
        [Category("Excel")]
        public int Worksheet
        {
            get
            {
                return this._SheetNo;
            }
            set
            {
                this._SheetNo = value;
            }
        }

        [Description("Starting row")]
        [Category("Excel")]
        public int StartRow
        {
            get
            {
                return this._StartRow;
            }
            set
            {
                this._StartRow = value;
            }
        }
    
        [Description("The step interval to the next field")]
        [Category("Excel")]
        public int Step
        {
            get
            {
                return this._Step;
            }
            set
            {
                this._Step = value;
            }
        }

        [Category("Excel"), Description("Column Mapping")]
        public string ColumnMapping
        {
            get
            {
                return this._ColumnMapping;
            }
            set
            {
                this._ColumnMapping = value;
            }
        }

        [Description("Select this to limit the number of rows")]
        [Category("Excel")]
        public bool limit
        {
            get
            {
                return this._limit;
            }
            set
            {
                this._limit = value;
            }
        }

        [Description("Set this value to how many rows you want to limit by")]
        [Category("Excel")]
        public int limitCount
        {
            get
            {
                return _limitCount;
            }
            set
            {
                _limitCount = value;
            }

        }

        [Category("Excel")]
        [Description("Required")]
        public bool Required
        {
            get
            {
                return this._required;
            }
            set
            {
                this._required = value;
            }
        }

        /// <summary>
        /// Recomputed on every read, so it reflects any edits made since the last read.
        /// </summary>
        public bool hasInput
        {
            get
            {
                return this.hasInputCheck();
            }
        }

        /// <summary>
        /// Returns the non-empty text of column idx from top to bottom; cells whose Value is null,
        /// such as the new-row placeholder's, are skipped. A bad idx returns an empty list.
        /// </summary>
        public List<string> getColumnValues(int idx)
        {
            List<string> v = new List<string>();

            // Every exception is swallowed, so the method never throws; the list holds whatever
            // was added before the failure.
            try
            {
                foreach (DataGridViewRow itm in Rows)
                {
                    if (itm.Cells[idx].Value != null && itm.Cells[idx].Value.ToString() != "")
                    {
                        v.Add(itm.Cells[idx].Value.ToString());
                    }

                }
            }
            catch (Exception ex) { }
            
            return v;
        }

        /// <summary>
        /// Returns false for a grid without rows. Without limit, every row but the last must have
        /// each cell filled. With limit and no BasedOnField, at least one row before the last must
        /// be fully filled. With limit and a BasedOnField, every non-new row must be filled, and at
        /// least one such row must exist.
        /// </summary>
        private bool hasInputCheck()
        {
            if (RowCount >= 1)
            {
                bool rtn = true;
                bool rtnLmt = true;
                // rwCnt is 1-based, so rwCnt < cnt fails only on the last row, which the first two
                // branches skip. Example: with 3 rows, rows 1 and 2 are checked.
                int rwCnt = 1;
                int cnt = this.Rows.Count;
                foreach (DataGridViewRow row in this.Rows)
                {
                    if (rwCnt < cnt && limit !=true)
                    {
                        foreach (DataGridViewCell c in row.Cells)
                        {
                            // "$0.00" counts as empty, just as null or "" do, so a currency cell
                            // left at zero fails the check.
                            if (c.Value == null || c.Value.ToString() == "" || c.Value.ToString() == "$0.00")
                            {
                                rtn = false;
                            }
                        }
                    }
                    else if (rwCnt < cnt && limit == true && this.BasedOnField == "" )
                    {
                        bool theRow = true;
                        foreach (DataGridViewCell c in row.Cells)
                        {
                            if (c.Value == null || c.Value.ToString() == "" || c.Value.ToString() == "$0.00")
                            {
                                theRow = false;
                            }
                        }

                        // One fully filled row is enough to clear rtnLmt. rtn is not touched in
                        // this branch, so partly filled rows do not fail the check.
                        if (theRow == true)
                        {
                            rtnLmt = false;
                        }
                    }
                    else if (limit == true && this.BasedOnField != "" && !row.IsNewRow)
                    {
                        // Any real row clears rtnLmt here, even an unfilled one; its empty cells
                        // still fail the check through rtn.
                        rtnLmt = false;
                        foreach (DataGridViewCell c in row.Cells)
                        {
                            if (c.Value == null || c.Value.ToString() == "" || c.Value.ToString() == "$0.00")
                            {
                                rtn = false;
                            }
                        }
                    }

                    rwCnt++;

                }
                // If rtnLmt is still true, no row qualified, so the result is false even when rtn
                // stayed true.
                if (limit == true)
                {
                    if (rtnLmt == true)
                    {
                        rtn= false;
                    }
                }

                return rtn;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// For a combo-box cell this always returns true, which suppresses the grid's own Tab
        /// navigation. Leaving the cell is done instead by sent keys or, on Mono, by setting
        /// CurrentCell.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // WParam carries the key code without modifiers, so Shift+Tab also enters here; it is
            // told apart by keyData's text, which lists Shift.
            if (msg.WParam.ToInt32() == (int)Keys.Tab)
            {
                DataGridViewCell oCell = this.CurrentCell;
                // The exact type comparison lets subclasses of DataGridViewComboBoxCell fall
                // through to base handling.
                if (oCell != null && oCell.GetType() == typeof(DataGridViewComboBoxCell))
                {
                    DataGridViewComboBoxCell oComboboxCell = (DataGridViewComboBoxCell)oCell;
                    if (!oComboboxCell.Displayed)
                    {
                        // ensure it is on
                        SendKeys.SendWait("{F4}");
                    }
                    if (!oComboboxCell.IsInEditMode)
                    {
                        // ensure it is on
                        this.BeginEdit(false);
                    }
                    // i becomes the target index. A null value gives 0, the first item; otherwise
                    // it is the current item's index plus or minus one. Example: items A, B, C
                    // with value B give 2 on Tab and 0 on Shift+Tab. A value not found by its
                    // string gives -1, then 0 on Tab.
                    int i = 0;
                    if(oComboboxCell.Value != null)
                    {
                        i = oComboboxCell.Items.IndexOf(oComboboxCell.Value.ToString());
                        if (keyData.ToString().Contains("Shift"))
                        {
                            i = i - 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                    }
                    
                    // Tab on the last item: value C gives i = 3, which is not below the count of
                    // 3, so control goes to the else branch and moves right.
                    if (i < oComboboxCell.Items.Count && !keyData.ToString().Contains("Shift"))
                    {
                        // Off Mono, a Down key is sent to the editor before the value is set; on
                        // Mono, RefreshEdit redraws the editor from the new value instead.
                        if (!mono)
                            SendKeys.SendWait("{DOWN}");

                        oComboboxCell.Value = oComboboxCell.Items[i];
                        // Repaints the cell with its new value; the Shift path below does not make
                        // this call.
                        this.UpdateCellValue(oComboboxCell.ColumnIndex, oComboboxCell.RowIndex);
                        if (mono)
                            this.RefreshEdit();
                        return true;
                    }
                    else
                    {
                        // Reached on every Shift+Tab and on Tab past the last item.
                        if (keyData.ToString().Contains("Shift"))
                        {
                            // Shift+Tab steps back. Going below index 0 escapes the drop-down and
                            // moves left; an empty list has no item to step to.
                            if (i > -1 && i < oComboboxCell.Items.Count)
                            {
                                if (!mono)
                                    SendKeys.SendWait("{UP}");
                                oComboboxCell.Value = oComboboxCell.Items[i];
                                if (mono)
                                    this.RefreshEdit();
                            }
                            // This kicks out of the combox after the first item (Index = 0)
                            else if (mono)
                                this.CurrentCell = this[Math.Max(oCell.ColumnIndex - 1, 0), oCell.RowIndex];
                            else if (i < 0)
                            {
                                // Escape ends the edit and Left moves to the previous cell. With
                                // an empty list and a null value, i is 0 here, so no branch runs
                                // and the key is still consumed.
                                SendKeys.SendWait("{ESC}{LEFT}");
                            }
                        }
                        else if (mono)
                            this.CurrentCell = this[Math.Min(oCell.ColumnIndex + 1, ColumnCount - 1), oCell.RowIndex];
                        else
                        {
                            // Send queues Escape and Right without waiting, unlike SendWait, so
                            // this method returns before the move happens.
                            SendKeys.Send("{ESC}{RIGHT}");
                        }
                        return true;
                    }
                }
            }
            // All other keys, and Tab on cells that are not combo boxes, get the grid's normal
            // handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}

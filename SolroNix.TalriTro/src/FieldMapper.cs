/*
 * Walks the pages of a TabControl and moves data between its Excel-mapped controls and a workbook.
 * save calls ExcelUtils.init, then setCellValue for each mapped control, then finish, in that
 * order. checkRequired asks the required controls on a page whether they have input, and it
 * collects the answer in the shared allowNext field. pullData copies values from named source
 * controls, and InitDataGrids pads row-limited grids with empty rows. Every method compares exact
 * types, so subclasses of the handled controls are skipped. save and checkRequired also look one
 * level into GroupBoxes, while pullData and InitDataGrids see only a page's direct children.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolroNix.TalriTro
{
    public class FieldMapper
    {
        /// <summary>
        /// This is the page that checkRequired(-1) and the two shorter allowNextButton overloads
        /// act on.
        /// </summary>
        private int _preIndex;
        public int preIndex
        {
            get { return _preIndex; }
            set { _preIndex = value; }
        }

        public void readTest()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // XmlDocument.Load throws if the file is missing or is not well-formed XML. The loaded
            // document is then dropped.
            doc.Load("C:\\test.xml");
        }

        public void save(TabControl tabControl1, string type)
        {
            ExcelUtils eu = new ExcelUtils();
            // init must come before any setCellValue, and finish after the last one.
            eu.init(type);
            foreach (TabPage page in tabControl1.TabPages) //pages in page control
            {
                foreach (Control ctrl in page.Controls) //controls in each page
                {
                    Type t = ctrl.GetType();
                    // Only controls placed directly inside a GroupBox are visited; a GroupBox
                    // nested in another one is not opened.
                    if (t == typeof(GroupBox))
                    {
                        foreach (Control ctrl2 in ctrl.Controls)
                            save_helper(ctrl2, ctrl2.GetType(), eu);
                    }
                    else
                    save_helper(ctrl, t, eu);
                }
            }
            eu.finish();
        }
        private void save_helper(Control ctrl, Type t, ExcelUtils eu)
        {    
            if (t == typeof(ExcelMappedTextBox))
            {
                ExcelMappedTextBox emtb = (ExcelMappedTextBox)ctrl;
                // A non-positive sheet number throws out of save, so eu.finish is not reached.
                if (emtb.Worksheet <= 0) throw new Exception();
                string sCellRange = emtb.CellRange;
                string sCellRange2 = "";
                // The first cell is written to each consecutive sheet, and the second cell only to
                // the first sheet. For example, Worksheet 2, WorkSheets 3 and "C4:D4" write C4 on
                // sheets 2, 3 and 4 and D4 on sheet 2.
                if (emtb.CellRange.Contains(":"))
                {
                    string[] range = emtb.CellRange.Split(':');
                    sCellRange = range[0];
                    sCellRange2 = range[1];
                }
                int sheetNo = emtb.Worksheet;
                for (int i = 0; i < emtb.WorkSheets; i++) //take care of the consecutive worksheets
                {    
                    eu.setCellValue(sheetNo, sCellRange, emtb.Text);
                    sheetNo++;
                }
                if(sCellRange2 != "")
                    eu.setCellValue(emtb.Worksheet, sCellRange2, emtb.Text);
                return;                                
            }
            if (t == typeof(CurrencyTextBox))
            {
                CurrencyTextBox emtb = (CurrencyTextBox)ctrl;
                if (emtb.Worksheet <= 0) throw new Exception();
                string sCellRange = emtb.CellRange;
                string sCellRange2 = "";
                if (emtb.CellRange.Contains(":"))
                {
                    string[] range = emtb.CellRange.Split(':');
                    sCellRange = range[0];
                    sCellRange2 = range[1];
                }
                int sheetNo = emtb.Worksheet;
                for (int i = 0; i < emtb.WorkSheets; i++) //take care of the consecutive worksheets
                {
                    eu.setCellValue(sheetNo, sCellRange, emtb.Text);
                    sheetNo++;
                }
                if (sCellRange2 != "")
                    eu.setCellValue(emtb.Worksheet, sCellRange2, emtb.Text);
                return;
            }
            if (t == typeof(ExcelMappedDateTimePicker))
            {
                ExcelMappedDateTimePicker emtb = (ExcelMappedDateTimePicker)ctrl;
                if (emtb.Worksheet <= 0) throw new Exception();

                // Builds month/day/year with no zero padding and no culture formatting. CellRange
                // is used whole here and is not split at ":".
                string date = emtb.Value.Month.ToString() + "/" + emtb.Value.Day.ToString() + "/" + emtb.Value.Year.ToString();
                int sheetNo = emtb.Worksheet;
                for (int i = 0; i < emtb.WorkSheets; i++) //take care of the consecutive worksheets
                {
                    eu.setCellValue(sheetNo, emtb.CellRange, date);
                    sheetNo++;
                }
                return;
        }


            if (t == typeof(RangeDropDown))
            {
                RangeDropDown cb = (RangeDropDown)ctrl;
                if (cb.Worksheet <= 0) throw new Exception();
                // When nothing is selected, nothing is written.
                if (cb.SelectedIndex >= 0)
                    eu.setCellValue(cb.Worksheet, cb.CellRange, cb.Items[cb.SelectedIndex].ToString());
                return;
            }
            if (t == typeof(ExcelMappedDataGridView))
            {
                ExcelMappedDataGridView emdg = (ExcelMappedDataGridView)ctrl;
                if (emdg.Worksheet <= 0) throw new Exception();
                int startRow = emdg.StartRow;
                int eRowIndex = 0;
                // The grid's column i goes to Excel column excelColumns[i], and each grid row
                // moves Step rows down. With StartRow 5, Step 2 and mapping "B,D", row 0 column 1
                // goes to D5 and row 1 column 0 goes to B7.
                string[] excelColumns = emdg.ColumnMapping.Split(',');
                foreach (DataGridViewRow dgr in emdg.Rows)
                {
                    for (int i = 0; i < emdg.ColumnCount; i++)
                    {
                        //only save if it's not a null value.
                        if (emdg[i, eRowIndex].Value != null)
                            eu.setCellValue(emdg.Worksheet, excelColumns[i] + startRow.ToString(), emdg[i, eRowIndex].Value.ToString());
                    }
                    startRow += emdg.Step;
                    eRowIndex++;
                }
                return;
            }
        }

        public bool recursiveCheckRequired(TabControl tabControl1)
        {
            int i = 0;
            bool bCanProceed = true;
            // Checks each page before the selected one but not the selected page itself. It does
            // not stop at the first failure, so every earlier page is checked.
            for (i = 0; i < tabControl1.SelectedIndex; i++)
            {
                if (!checkRequired(i, tabControl1))
                    bCanProceed = false;
            }
            return bCanProceed;
        }

        public bool checkRequired(TabControl tabControl1)
        {
            return checkRequired(-1, tabControl1);
        }
        public bool checkRequired(int page, TabControl tabControl1)
        {
            int tabpage = preIndex;
            // A page of -1 falls back to preIndex, and a negative result is then clamped to page
            // 0.
            if (page > -1)
                tabpage = page;
            if (tabpage < 0)
                tabpage = 0;
            Control.ControlCollection ctlCollection = tabControl1.TabPages[tabpage].Controls;

            // Reset before the scan because the helper can only clear it, never set it.
            allowNext = true;
            foreach (Control contain in ctlCollection)
            {
                if (contain.GetType() == typeof(GroupBox))
                {
                    foreach (Control ctrl2 in contain.Controls)
                    {
                        checkRequired_helper(ctrl2);
                        //if required and not filled, toggle next flag
                    }

                }
                else
                    checkRequired_helper(contain);
            }
            return allowNext;
        }
        private void checkRequired_helper(Control control)
        {
            // Only these three control types can block; date pickers and dropdowns never do.
            if (control.GetType() == typeof(ExcelMappedTextBox))
            {
                ExcelMappedTextBox emtb = (ExcelMappedTextBox)control;
                if (emtb != null && emtb.Required && !emtb.hasInput)
                    allowNext = false;
            }
            else if (control.GetType() == typeof(CurrencyTextBox))
            {
                CurrencyTextBox emtb = (CurrencyTextBox)control; 
                if (emtb != null && emtb.Required && !emtb.hasInput)
                    allowNext = false;
            }
            else if (control.GetType() == typeof(ExcelMappedDataGridView))
            {
                ExcelMappedDataGridView emdg = (ExcelMappedDataGridView)control;
                if (emdg != null && emdg.Required && !emdg.hasInput)
                    allowNext = false;
            }
        }
        public void allowNextButton(TabControl tabControl1)
        {
            allowNextButton(preIndex, false, tabControl1);
        }
        public void allowNextButton(bool enable, TabControl tabControl1)
        {
            allowNextButton(preIndex, enable, tabControl1);
        }
        public void allowNextButton(int tabIndex, bool enable, TabControl tabControl1)
        {
            // Only direct children of the page whose exact type is Button and whose text is "Next"
            // are switched.
            Control.ControlCollection ctlCollection = tabControl1.TabPages[tabIndex].Controls;
            foreach (Control contain in ctlCollection)
                if (contain.GetType() == typeof(Button) && contain.Text == "Next")
                    contain.Enabled = enable;
        }
        public void checkPullData(TabControl tabControl1, Form form)
        {
            int i = 0;
            // Pages are handled in order, so a value pulled onto an earlier page is already in
            // place when a later page pulls from it.
            for (i = 0; i < tabControl1.TabPages.Count-1; i++) //Ignore the last tab
                pullData(i, tabControl1, form);
        }


        public void pullData(int page, TabControl tabControl1, Form form)
        {
            foreach (Control ctrl in tabControl1.TabPages[page].Controls)
            {
                if (ctrl.GetType() == typeof(CurrencyTextBox))
                {
                    CurrencyTextBox emtb = (CurrencyTextBox)ctrl;
                    if (emtb.pullDataFrom != "")
                    {
                        // Find searches the whole form by name, and the first match is cast to the
                        // same type as the target control.
                        CurrencyTextBox emtb2 = (CurrencyTextBox)form.Controls.Find(emtb.pullDataFrom, true)[0];
                        emtb.Text = emtb2.Text;
                    }
                }
                if (ctrl.GetType() == typeof(ExcelMappedTextBox))
                {
                    ExcelMappedTextBox emtb = (ExcelMappedTextBox)ctrl;
                    if (emtb.pullDataFrom != "")
                    {
                        ExcelMappedTextBox emtb2 = (ExcelMappedTextBox)form.Controls.Find(emtb.pullDataFrom, true)[0];
                        emtb.Text = emtb2.Text;
                    }
                }
                if (ctrl.GetType() == typeof(ExcelMappedDateTimePicker))
                {
                    ExcelMappedDateTimePicker emtb = (ExcelMappedDateTimePicker)ctrl;
                    if (emtb.pullDataFrom != "")
                    {
                        ExcelMappedDateTimePicker emtb2 = (ExcelMappedDateTimePicker)form.Controls.Find(emtb.pullDataFrom, true)[0];
                        emtb.Value = emtb2.Value;
                        emtb.Refresh();
                    }
                }
                if (ctrl.GetType() == typeof(ExcelMappedDataGridView))
                {
                    ExcelMappedDataGridView emdg = (ExcelMappedDataGridView)ctrl;
                    if (emdg.BasedOnField != "")
                    {
                        ExcelMappedDataGridView emdg2 = (ExcelMappedDataGridView)form.Controls.Find(emdg.BasedOnField, true)[0];
                        // The BasedOnColumn values of the source grid are copied into the same
                        // column here, after the row count is made to match.
                        List<string> sList = emdg2.getColumnValues(emdg.BasedOnColumn);
                        if (sList.Count > 0)
                        {
                            if (emdg.RowCount < sList.Count)
                                emdg.Rows.Add(sList.Count - emdg.RowCount);
                            else if (sList.Count < emdg.RowCount)
                            {
                                // Removes rows from the end. With 5 rows and 3 values, it calls
                                // RemoveAt(4) and then RemoveAt(3). A row that cannot be removed,
                                // such as the grid's uncommitted new row, throws, and that
                                // exception is swallowed.
                                for (int i = emdg.RowCount; i > sList.Count; i--)
                                {
                                    try
                                    {
                                        emdg.Rows.RemoveAt(i - 1);
                                    }
                                    catch { }
                                }
                            }
                        }
                        // When the source list is empty, the rows are left as they are and nothing
                        // is copied.
                        for (int i = 0; i < sList.Count; i++)
                            emdg.Rows[i].Cells[emdg.BasedOnColumn].Value = sList[i];
                    }
                }
            }            
        }


        public void InitDataGrids(TabControl tabControl1)
        {
            // Only the selected page is set up.
            foreach (Control ctl in tabControl1.TabPages[tabControl1.SelectedIndex].Controls)
            {
                if (ctl.GetType() == typeof(ExcelMappedDataGridView))
                {
                    ExcelMappedDataGridView dg = (ExcelMappedDataGridView)ctl;
                    if (dg.limit && dg.Rows.Count<dg.limitCount)
                    {
                        int cnt = dg.limitCount;
                        // Turning off user adds removes the grid's new-row placeholder before the
                        // rows are counted. For example, with limitCount 5 and 2 rows, 3 rows are
                        // added.
                        dg.AllowUserToAddRows = false;
                        if (dg.BasedOnField == "")
                        {
                            if(dg.Rows.Count>0)
                                cnt-=dg.Rows.Count;

                            dg.Rows.Add(cnt);
                            if (cnt > 0)
                            {
                                foreach (DataGridViewColumn dc in dg.Columns)
                                {
                                    Type t = dc.GetType();
                                    if (t == typeof(DGComboBoxColumn))
                                    {
                                        DGComboBoxColumn cbc = (DGComboBoxColumn)dc;
                                        // Hands the column's delegate to every cell, so the newly
                                        // added rows get it too.
                                        cbc.DelegateCurrent();
                                    }
                                }
                            }
                        }
                        
                    }
                }
            }
        }
        /// <summary>
        /// Shared by checkRequired and checkRequired_helper; the helper can only set it to false.
        /// </summary>
        private bool allowNext = true;
    }
}

using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace SolroNix.TalriTro
{
    /// <summary>
    /// Drop-down whose cell range and sheet settings tie its value to a spreadsheet location.
    /// Worksheet and Required are stored as given, with no range check.
    /// </summary>
    public class ExcelMappedComboBox : ComboBox
    {
        private string _CellRange;
        private int _SheetNo;
        private bool _required;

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

        [Description("Required")]
        [Category("Excel")]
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

        [Description("Excel Worksheet Field Mapping")]
        [Category("Excel")]
        public string CellRange
        {
            get
            {
                return this._CellRange;
            }
            set
            {
                // Ignore empty values.
                if (value == null || value == "") return;

                // A blank or null value returns early and keeps the previous range, so a range can
                // never be cleared once set.

                // Parse the input into uniform cell boundaries.
                Regex rx = new Regex(ExcelUtils.CellRangePattern);

                 // Validate the new cell range.
                Match m = rx.Match(value);
                // The whole input must match, so "b12:c40xyz" and "b12:c" throw; columns of up
                // to three letters match, so "AA1" is taken.
                if (!m.Success)
                {
                    throw new ArgumentException();
                }
                else
                {
                    // Case is kept as typed, so "a1" and "A1" are stored differently.
                    this._CellRange = m.Value;
                    return;
                }
            }
        }
    }

    // Drop-down of a range of answers, mapped like ExcelMappedComboBox
    public class RangeDropDown : ExcelMappedComboBox
    {
    }
}

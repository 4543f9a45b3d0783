using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace SolroNix.TalriTro
{
    /// <summary>
    /// Text column carrying a validated spreadsheet cell range and a required flag.
    /// </summary>
    public class ExcelMappedColumn : DataGridViewTextBoxColumn
    {
        private string _CellRange;
        private bool _required;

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

                // Empty input is ignored, so the old range stays in place.

                // Parse the input into uniform cell boundaries.
                Regex rx = new Regex(ExcelUtils.CellRangePattern);

                // Validate the new cell range.
                Match m = rx.Match(value);
                // The whole input must match: trailing characters throw ArgumentException, and
                // columns of up to three letters such as "AB5" are taken.
                if (!m.Success)
                {
                    throw new ArgumentException();
                }
                else
                {
                    this._CellRange = m.Value;
                    return;
                }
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
    }
}

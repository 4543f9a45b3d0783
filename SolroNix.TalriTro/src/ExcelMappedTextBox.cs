/*
 * Holds the spreadsheet mapping settings for one text box: the starting worksheet, how many
 * consecutive worksheets to fill, the target cell range, a required flag and a source name to pull
 * from. The properties only store their values; CellRange alone checks its input. hasInput is the
 * virtual test that subclasses such as CurrencyTextBox override.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolroNix.TalriTro
{
    /// <summary>
    /// Text box whose text is written to a cell of one or more consecutive worksheets.
    /// </summary>
    public class ExcelMappedTextBox : TextBox
    {
         /// <summary>
         /// Defaults to one, so a box whose WorkSheets is never set covers only its Worksheet.
         /// </summary>
         private int _consecutiveSheets = 1;
         private string _CellRange;
         private int _SheetNo;
         private bool _required;
         [Category("Excel")]
         [Description("Worksheet Number")]
         public int Worksheet
         {
             get
             { return _SheetNo; }
             set
             {
                 _SheetNo = value;
             }
         }
         [Category("Excel")]
         [Description("This value will start at worksheet and count x number of worksheets, adding the values to each one.")]
         public int WorkSheets
         {
             get
             { return _consecutiveSheets; }
             set
             {
                 _consecutiveSheets = value;
             }
         }

         [Category("Excel")]
         [Description("Excel Worksheet Field Mapping")]
         public string CellRange
         {
             get
             { return _CellRange; }
             set
             {
                 // Null or empty is ignored, and the previous range stays.
                 if (value == null | value == "") return;
                 System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(ExcelUtils.CellRangePattern);
                 System.Text.RegularExpressions.Match m = r.Match(value);
                 // Text with no match throws ArgumentException; otherwise only the matched part is
                 // kept, so any text around a range is dropped.
                 if (!m.Success) throw new System.ArgumentException();
                 _CellRange = m.Value;
             }
         }
         [Category("Excel")]
         [Description("Required")]
         public bool Required
         {
             get { return _required; }
             set { _required = value; }
         }
         /// <summary>
         /// Blank text is no input.
         /// </summary>
         public virtual bool hasInput
         {
             // Text made only of spaces counts as no input.
             get { return this.Text.Trim() != ""; }
         }
         private string PullDataFrom = "";
         [Category("Excel")]
         [Description("PullDataFrom")]
         public string pullDataFrom
         {
             get { return PullDataFrom; }
             set { PullDataFrom = value; }
         }
    }
}

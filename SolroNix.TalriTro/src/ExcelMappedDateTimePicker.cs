/*
 * Adds Excel mapping settings to a date picker: a first worksheet, how many consecutive sheets to
 * write, a validated cell address, a required flag and the name of another control to copy from.
 * FieldMapper.save writes its date to those sheets, and pullData copies Value from the named
 * control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolroNix.TalriTro
{
    public class ExcelMappedDateTimePicker : DateTimePicker
    {
         /// <summary>
         /// Defaults to one sheet. In FieldMapper.save, zero or a negative count writes nothing.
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
                 // A null or empty value is ignored and the earlier address is kept.
                 if (value == null | value == "") return;
                 // One to three column letters and a row number, optionally ":" and another;
                 // anything else, such as "A1xyz", is rejected.
                 System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(ExcelUtils.CellRangePattern);
                 System.Text.RegularExpressions.Match m = r.Match(value);
                 if (!m.Success) throw new System.ArgumentException();
                 // Stores only the text the pattern matched, not the whole input.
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
         /// When empty, pullData leaves this picker alone.
         /// </summary>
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

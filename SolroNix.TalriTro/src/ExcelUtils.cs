using System;
using System.IO;
using ClosedXML.Excel;

namespace SolroNix.TalriTro
{
    /// <summary>
    /// Writes values into a workbook, sheets numbered from 1, and saves it as [type].xlsx in the
    /// user's Documents folder.
    /// </summary>
    public class ExcelUtils
    {
        /// <summary>
        /// A cell or a range of two cells, as "B12" or "b12:AA40": one to three column letters and a
        /// row number each; the mapped controls' CellRange must match it whole.
        /// </summary>
        internal const string CellRangePattern = @"^[a-zA-Z]{1,3}\d+(:[a-zA-Z]{1,3}\d+)?$";

        private XLWorkbook _workbook;
        private string _type;

        public void init(string type)
        {
            _type = type;
            _workbook = new XLWorkbook();
        }

        /// <summary>
        /// Sheets up to sheetNo are added as needed.
        /// </summary>
        public void setCellValue(int sheetNo, string cell, string value)
        {
            while (_workbook.Worksheets.Count < sheetNo)
                _workbook.Worksheets.Add("Sheet" + (_workbook.Worksheets.Count + 1));
            _workbook.Worksheet(sheetNo).Cell(cell).Value = value;
        }

        public void finish()
        {
            _workbook.SaveAs(FileName(_type));
        }

        public static string FileName(string type)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), type + ".xlsx");
        }
    }
}

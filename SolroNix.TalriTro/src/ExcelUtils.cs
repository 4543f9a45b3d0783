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

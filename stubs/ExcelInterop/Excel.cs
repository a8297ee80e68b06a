// Stand-in for Microsoft Excel and its interop assembly, which can't be had here: it holds only the
// types and members that damanegar.ExcelUtility calls. Cells set on a worksheet are kept in memory,
// and Workbook.SaveAs writes them as a real .xlsx file through ClosedXML.
using System.Collections.Generic;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add()
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly Worksheet sheet = new Worksheet();

        public object ActiveSheet
        {
            get { return sheet; }
        }

        public void SaveAs(string filename)
        {
            using (XLWorkbook workbook = new XLWorkbook())
            {
                IXLWorksheet worksheet = workbook.Worksheets.Add(sheet.Name);
                foreach (KeyValuePair<(int, int), object> cell in sheet.Cells.Values)
                {
                    // Text stays text: ClosedXML would otherwise turn a time into a date.
                    if (cell.Value is string)
                        worksheet.Cell(cell.Key.Item1, cell.Key.Item2).SetValue((string)cell.Value);
                    else
                        worksheet.Cell(cell.Key.Item1, cell.Key.Item2).Value = cell.Value;
                }
                workbook.SaveAs(filename);
            }
        }

        public void Close()
        {
        }
    }

    public class Worksheet
    {
        public string Name { get; set; } = "Sheet1";

        public Range Cells { get; } = new Range();
    }

    /// <summary>
    /// The whole sheet's cells: [row, column] counts from 1, as in Excel.
    /// </summary>
    public class Range
    {
        internal readonly Dictionary<(int, int), object> Values = new Dictionary<(int, int), object>();

        public object this[int row, int column]
        {
            set { Values[(row, column)] = value; }
        }
    }
}

using System.Data;
using Excel = Microsoft.Office.Interop.Excel;

namespace damanegar
{
    /// <summary>
    /// Writes the readings table into a new Excel workbook through Excel's automation interface.
    /// Any exception, such as Excel not being installed, goes to the caller.
    /// </summary>
    public class ExcelUtility
    {
        /// <summary>
        /// Row 1 holds reportType as a title and row 2 the column names. Each table row follows
        /// with its ID, its time as the table shows it in real-time mode, and its temperature.
        /// </summary>
        public void WriteDataTableToExcel(DataTable dataTable, string worksheetName, string saveAsLocation, string reportType, int calendar)
        {
            data_manipulation manipulation = new data_manipulation();
            Excel.Application excel = new Excel.Application();
            Excel.Workbook workbook = excel.Workbooks.Add();
            Excel.Worksheet worksheet = (Excel.Worksheet)workbook.ActiveSheet;
            worksheet.Name = worksheetName;
            worksheet.Cells[1, 1] = reportType;
            for (int column = 0; column < dataTable.Columns.Count; column++)
            {
                worksheet.Cells[2, column + 1] = dataTable.Columns[column].ColumnName;
            }

            int row = 3;
            foreach (DataRow dataRow in dataTable.Rows)
            {
                worksheet.Cells[row, 1] = dataRow["ID"];
                worksheet.Cells[row, 2] = manipulation.real_time(calendar, (int)dataRow["TIME"] * Global_data.data_period + Global_data.start_time)[Constants.CALENDAR_TABLE_SHOW];
                worksheet.Cells[row, 3] = dataRow["TEMP"];
                row++;
            }

            workbook.SaveAs(saveAsLocation);
            workbook.Close();
            excel.Quit();
        }
    }
}

/*
 * Checks both export paths: DataGridViewPrinter paging a grid of tall rows onto A4 and starting
 * over after its last page, and ExcelUtility writing the datalogger form's table to an .xlsx that
 * ClosedXML reads back, in calendars 3 and 4.
 */
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace damanegar.Tests
{
    /// <summary>
    /// Printing the table and saving it as an Excel file.
    /// </summary>
    public class ExportTest
    {
        [Fact]
        public void The_table_prints_three_tall_rows_a_page_and_a_second_print_starts_again()
        {
            DataGridView grid = new DataGridView { ColumnCount = 3 };
            // Columns default to 100 pixels, so widening the middle one to 150 makes a 350-pixel
            // table, which is 262.5 points wide on the page.
            grid.Columns[1].Width = 150;
            for (int i = 1; i <= 10; i++)
                grid.Rows.Add(i.ToString(), "1392/1/11    01:05:00", "20.5");
            // About 780 of A4's 842 points lie inside the margins: three rows of 225 points fit
            // under the title, the headers and the page number, a fourth does not.
            foreach (DataGridViewRow row in grid.Rows)
                row.Height = 300;
            PrintDocument document = new PrintDocument();
            // 827 by 1169 hundredths of an inch is A4, and 40-hundredth margins put the top of the
            // page at 28.8 points and the bottom at 812.88.
            document.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            document.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
            DataGridViewPrinter printer = new DataGridViewPrinter(grid, document, true, true, "Customers", new Font("Tahoma", 18, FontStyle.Bold), Color.Black, true);

            // The bitmap is only a surface to draw on: the printer takes the page size and margins
            // from the document's settings, not from the Graphics.
            using (Bitmap page = new Bitmap(827, 1169))
            using (Graphics g = Graphics.FromImage(page))
            {
                for (int round = 0; round < 2; round++)
                {
                    int more = 0;
                    // Ten rows at three a page make four pages, so the call returns true after
                    // each of the first three and false after the fourth, and more ends at 3.
                    while (printer.DrawDataGridView(g))
                        more++;
                    // The second round counts 3 again only because the last page reset the row and
                    // page counters, so it starts at the first row.
                    Assert.Equal(3, more);
                }
            }
        }

        [Fact]
        public void The_table_saves_as_an_xlsx_with_the_times_in_either_calendar()
        {
            string folder = TestFiles.NewFolder(TestFiles.Setting());
            string path = TestFiles.WriteDsm(folder, 20.5, 6427.8, 21);
            data_manipulation manipulation = new data_manipulation();

            using (datalogger form = new datalogger(path, 2))
            {
                // The form's table is private, so it is read by reflection from its datatable
                // field.
                DataTable table = (DataTable)typeof(datalogger).GetField("datatable", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                foreach (int calendar in new[] { 3, 4 })
                {
                    string xlsx = Path.Combine(folder, calendar + ".xlsx");
                    new ExcelUtility().WriteDataTableToExcel(table, "Person Details", xlsx, "Details", calendar);

                    using (XLWorkbook workbook = new XLWorkbook(xlsx))
                    {
                        IXLWorksheet sheet = workbook.Worksheet("Person Details");
                        Assert.Equal("Details", sheet.Cell(1, 1).GetString());
                        Assert.Equal("TIME", sheet.Cell(2, 2).GetString());
                        // A title row, a header row, then one row per reading: three readings end
                        // on row 5.
                        Assert.Equal(5, sheet.LastRowUsed().RowNumber());
                        Assert.Equal(1, sheet.Cell(3, 1).GetDouble());
                        // TIME counts from 1, so the first reading is one data period past the
                        // start, written as the real_time element the test expects at index 1.
                        Assert.Equal(manipulation.real_time(calendar, TestFiles.Period + TestFiles.Start)[1], sheet.Cell(3, 2).GetString());
                        Assert.Equal(20.5, sheet.Cell(3, 3).GetDouble(), 3);
                        Assert.Equal(manipulation.real_time(calendar, 3 * TestFiles.Period + TestFiles.Start)[1], sheet.Cell(5, 2).GetString());
                        Assert.Equal(6427.8, sheet.Cell(4, 3).GetDouble(), 1);
                    }
                }
            }
        }
    }
}

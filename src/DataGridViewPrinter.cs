using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace damanegar
{
    /// <summary>
    /// Prints a DataGridView page by page inside the print document's default margins: the title
    /// on the first page, the column headers on every page, then as many rows as fit, each cell in
    /// its own style colours. DrawDataGridView is called once a page and returns true while rows
    /// remain; after the last page it starts again from the first row.
    /// </summary>
    public class DataGridViewPrinter
    {
        private DataGridView TheDataGridView;
        private PrintDocument ThePrintDocument;
        private bool IsCenterOnPage;
        private bool IsWithTitle;
        private string TheTitleText;
        private Font TheTitleFont;
        private Color TheTitleColor;
        private bool IsWithPaging;

        // The next row to print, and the number of the page being printed.
        private int CurrentRow;
        private int PageNumber;

        public DataGridViewPrinter(DataGridView aDataGridView, PrintDocument aPrintDocument, bool CenterOnPage, bool WithTitle, string aTitleText, Font aTitleFont, Color aTitleColor, bool WithPaging)
        {
            TheDataGridView = aDataGridView;
            ThePrintDocument = aPrintDocument;
            IsCenterOnPage = CenterOnPage;
            IsWithTitle = WithTitle;
            TheTitleText = aTitleText;
            TheTitleFont = aTitleFont;
            TheTitleColor = aTitleColor;
            IsWithPaging = WithPaging;
        }

        // The page is drawn in points, the unit in which Mono's printer places shapes and text
        // alike. The page settings count in hundredths of an inch, the grid in pixels.
        private const float PointsPerHundredth = 0.72f;
        private const float PointsPerPixel = 0.75f;

        public bool DrawDataGridView(Graphics g)
        {
            g.PageUnit = GraphicsUnit.Point;
            PageSettings page = ThePrintDocument.DefaultPageSettings;
            float left = page.Margins.Left * PointsPerHundredth;
            float top = page.Margins.Top * PointsPerHundredth;
            float right = ((page.Landscape ? page.PaperSize.Height : page.PaperSize.Width) - page.Margins.Right) * PointsPerHundredth;
            float bottom = ((page.Landscape ? page.PaperSize.Width : page.PaperSize.Height) - page.Margins.Bottom) * PointsPerHundredth;
            PageNumber++;

            float tableWidth = 0;
            foreach (DataGridViewColumn column in TheDataGridView.Columns)
            {
                if (column.Visible)
                    tableWidth += column.Width * PointsPerPixel;
            }
            float x = IsCenterOnPage ? left + (right - left - tableWidth) / 2 : left;
            float y = top;

            if (IsWithTitle && PageNumber == 1)
            {
                SizeF titleSize = g.MeasureString(TheTitleText, TheTitleFont);
                float titleX = IsCenterOnPage ? left + (right - left - titleSize.Width) / 2 : left;
                using (Brush titleBrush = new SolidBrush(TheTitleColor))
                {
                    DrawText(g, TheTitleText, TheTitleFont, titleBrush, titleX, y, titleSize.Width, titleSize.Height);
                }
                y += titleSize.Height;
            }

            // The page number, when asked for, takes one line above the bottom margin.
            Font pageFont = TheDataGridView.Font;
            string pageText = "Page " + PageNumber;
            SizeF pageTextSize = g.MeasureString(pageText, pageFont);
            if (IsWithPaging)
                bottom -= pageTextSize.Height;

            DataGridViewCellStyle headerStyle = TheDataGridView.ColumnHeadersDefaultCellStyle;
            float headerHeight = TheDataGridView.ColumnHeadersHeight * PointsPerPixel;
            float cellX = x;
            foreach (DataGridViewColumn column in TheDataGridView.Columns)
            {
                if (!column.Visible)
                    continue;
                DrawCell(g, column.HeaderText, headerStyle.Font ?? TheDataGridView.Font, headerStyle.BackColor, headerStyle.ForeColor, cellX, y, column.Width * PointsPerPixel, headerHeight);
                cellX += column.Width * PointsPerPixel;
            }
            y += headerHeight;

            while (CurrentRow < TheDataGridView.Rows.Count)
            {
                DataGridViewRow row = TheDataGridView.Rows[CurrentRow];
                float rowHeight = row.Height * PointsPerPixel;
                if (y + rowHeight > bottom)
                    break;
                cellX = x;
                foreach (DataGridViewColumn column in TheDataGridView.Columns)
                {
                    if (!column.Visible)
                        continue;
                    DataGridViewCell cell = row.Cells[column.Index];
                    DataGridViewCellStyle style = cell.InheritedStyle;
                    DrawCell(g, cell.FormattedValue == null ? "" : cell.FormattedValue.ToString(), style.Font, style.BackColor, style.ForeColor, cellX, y, column.Width * PointsPerPixel, rowHeight);
                    cellX += column.Width * PointsPerPixel;
                }
                y += rowHeight;
                CurrentRow++;
            }

            if (IsWithPaging)
            {
                DrawText(g, pageText, pageFont, Brushes.Black, left + (right - left - pageTextSize.Width) / 2, bottom, pageTextSize.Width, pageTextSize.Height);
            }

            if (CurrentRow < TheDataGridView.Rows.Count)
                return true;

            CurrentRow = 0;
            PageNumber = 0;
            return false;
        }

        private void DrawCell(Graphics g, string text, Font font, Color backColor, Color foreColor, float x, float y, float width, float height)
        {
            using (Brush back = new SolidBrush(backColor))
            using (Brush fore = new SolidBrush(foreColor))
            {
                g.FillRectangle(back, x, y, width, height);
                g.DrawRectangle(Pens.Black, x, y, width, height);
                DrawText(g, text, font, fore, x + 2, y, width - 4, height);
            }
        }

        /// <summary>
        /// Draws text from x, centred in height from y, in a font given in points and made smaller
        /// where the text would be wider than width (Mono's printer draws fonts a third larger than
        /// asked). Mono places a string's own position in the device's unit rather than the page
        /// unit, so the text goes at the origin of a moved Graphics.
        /// </summary>
        private void DrawText(Graphics g, string text, Font font, Brush brush, float x, float y, float width, float height)
        {
            Font pointFont = new Font(font.FontFamily, font.SizeInPoints, font.Style, GraphicsUnit.Point);
            SizeF size = g.MeasureString(text, pointFont);
            if (size.Width > width)
            {
                Font fitted = new Font(pointFont.FontFamily, pointFont.Size * width / size.Width, pointFont.Style, GraphicsUnit.Point);
                pointFont.Dispose();
                pointFont = fitted;
                size = g.MeasureString(text, pointFont);
            }
            GraphicsState state = g.Save();
            g.TranslateTransform(x, y + (height - size.Height) / 2);
            g.DrawString(text, pointFont, brush, 0, 0);
            g.Restore(state);
            pointFont.Dispose();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace pos.classes
{
    /// <summary>
    /// Page layout of the printed documents: framed cells, text cells and tables placed in printer
    /// units (1/100 inch) on an A4 page. Go prints one page.
    /// </summary>
    public class print
    {
        public enum Align { left, right, center, topCenter, buttomCenter, leftOnlyText, centerOnlyText }

        /// <summary>
        /// The texts drawn on the last page, in drawing order.
        /// </summary>
        public static List<string> lastPage = new List<string>();

        public class SquareCell
        {
            public int x, y, width, height;
            /// <summary>
            /// The frame's pen width; 0 draws no frame.
            /// </summary>
            public int border;

            public SquareCell(int x, int y, int width, int height, int border)
            {
                this.x = x; this.y = y; this.width = width; this.height = height; this.border = border;
            }
        }

        public class TextCell
        {
            public string text;
            public Font font;
            public Align align;
            public SquareCell cell;

            /// <summary>
            /// Text placed in the cell's box; the box is framed unless the align is an OnlyText one.
            /// </summary>
            public TextCell(string text, Font font, Align align, SquareCell cell)
            {
                this.text = text; this.font = font; this.align = align; this.cell = cell;
            }

            /// <summary>
            /// Text written from the point x, y.
            /// </summary>
            public TextCell(int x, int y, string text, Font font) : this(text, font, Align.leftOnlyText, new SquareCell(x, y, 0, 0, 0)) { }
        }

        public class TableColumn
        {
            public string title, column;
            public int width;
            public Align titleAlign, cellAlign;

            /// <summary>
            /// column is the data table's column; "@lp" is the running row number.
            /// </summary>
            public TableColumn(string title, string column, int width, Align titleAlign, Align cellAlign)
            {
                this.title = title; this.column = column; this.width = width; this.titleAlign = titleAlign; this.cellAlign = cellAlign;
            }
        }

        public class Table
        {
            public const int heightRow = 20;
            /// <summary>
            /// Height of the title row; 0 prints no title row.
            /// </summary>
            public int heightTitle;
            public Font fontTitle;
            /// <summary>
            /// Font of the rows; null prints them in Arial 9.
            /// </summary>
            public Font fontRow;
            public int x1Table, y1Table;
            public List<TableColumn> columns = new List<TableColumn>();
            public List<string[]> rows = new List<string[]>();

            public int FillRows(DataTable dt)
            {
                return FillRows(dt, 0, dt.Rows.Count);
            }

            /// <summary>
            /// Copies the rows from..to-1 as text now, replacing the earlier rows, and returns their height.
            /// </summary>
            public int FillRows(DataTable dt, int from, int to)
            {
                rows.Clear();
                for (int i = from; i < to; i++)
                    rows.Add(columns.Select(c => c.column == "@lp" ? (i + 1).ToString() : Text(dt.Rows[i][c.column])).ToArray());
                return rows.Count * heightRow;
            }

            internal static string Text(object v)
            {
                if (v is decimal || v is double || v is float) return Convert.ToDecimal(v).ToString("#,0.00##");
                if (v is DateTime d && d.TimeOfDay == TimeSpan.Zero) return d.ToShortDateString();
                return v.ToString();
            }
        }

        public class Report
        {
            public List<TextCell> TextCell = new List<TextCell>();
            public List<SquareCell> SquareCell = new List<SquareCell>();
            public List<Table> tables = new List<Table>();
        }

        static readonly Font fontCell = new Font("Arial", 9);

        /// <summary>
        /// Prints the report as one A4 page on the system's printer, or, where no printer is
        /// installed, on the PNG stand-in.
        /// </summary>
        public void Go(Report r)
        {
            using (PrintDocument pd = new PrintDocument())
            {
                pd.PrintPage += (s, e) => Draw(e.Graphics, r);
                try
                {
                    pd.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
                    pd.Print();
                }
                catch (InvalidPrinterException)
                {
                    PngPrinter.Print(g => Draw(g, r));
                }
            }
        }

        void Draw(Graphics g, Report r)
        {
            lastPage.Clear();
            foreach (SquareCell sc in r.SquareCell)
                Frame(g, sc);
            foreach (TextCell tc in r.TextCell)
                Text(g, tc.text, tc.font, tc.align, tc.cell);
            foreach (Table t in r.tables)
            {
                int x = t.x1Table;
                for (int c = 0; c < t.columns.Count; c++)
                {
                    TableColumn col = t.columns[c];
                    if (t.heightTitle > 0)
                        Text(g, col.title, t.fontTitle ?? fontCell, col.titleAlign, new SquareCell(x, t.y1Table, col.width, t.heightTitle, 1));
                    for (int i = 0; i < t.rows.Count; i++)
                        Text(g, t.rows[i][c], t.fontRow ?? fontCell, col.cellAlign, new SquareCell(x, t.y1Table + t.heightTitle + i * Table.heightRow, col.width, Table.heightRow, 1));
                    x += col.width;
                }
            }
        }

        static void Frame(Graphics g, SquareCell c)
        {
            if (c.border > 0)
                using (Pen p = new Pen(Color.Black, c.border))
                    g.DrawRectangle(p, c.x, c.y, c.width, c.height);
        }

        static void Text(Graphics g, string text, Font font, Align align, SquareCell c)
        {
            lastPage.Add(text);
            if (c.width == 0)
            {
                g.DrawString(text, font, Brushes.Black, c.x, c.y);
                return;
            }
            if (align != Align.leftOnlyText && align != Align.centerOnlyText)
                Frame(g, c);
            using (StringFormat sf = new StringFormat { Trimming = StringTrimming.EllipsisCharacter })
            {
                sf.Alignment = align == Align.left || align == Align.leftOnlyText ? StringAlignment.Near : align == Align.right ? StringAlignment.Far : StringAlignment.Center;
                sf.LineAlignment = align == Align.topCenter ? StringAlignment.Near : align == Align.buttomCenter ? StringAlignment.Far : StringAlignment.Center;
                g.DrawString(text, font, Brushes.Black, new RectangleF(c.x + 2, c.y + 1, c.width - 4, c.height - 2), sf);
            }
        }
    }
}

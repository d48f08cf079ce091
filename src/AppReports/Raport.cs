using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Microsoft.Reporting.WinForms;
using pos.classes;

namespace pos.AppReports
{
    /// <summary>
    /// Prints a report on print pages: a title from the report's name, its parameters, and each
    /// data table's columns and rows, page after page.
    /// </summary>
    public class Raport
    {
        const int pageEnd = 1110;

        public void PrintReport(string report, string sql, string dataSet, ReportParameter[] parameters)
        {
            PrintReport(report, Database.Instance.GetDTFromDB(sql), dataSet, parameters);
        }

        public void PrintReport(string report, DataTable dt, string dataSet, ReportParameter[] parameters)
        {
            PrintReport(report, new Dictionary<string, DataTable> { { "", dt } }, dataSet, parameters);
        }

        /// <summary>
        /// Each table goes below the previous one under its key; a null table (a failed query) is
        /// reported as such.
        /// </summary>
        public void PrintReport(string report, Dictionary<string, DataTable> tables, string dataSet, ReportParameter[] parameters)
        {
            print pr = new print();
            print.Report r = new print.Report();

            // "pos.AppReports.Stany.rdlc" is titled "Stany"
            string[] name = report.Split('.');
            r.TextCell.Add(new print.TextCell(name.Length > 1 ? name[name.Length - 2] : report, new Font("Arial", 14, FontStyle.Bold), print.Align.centerOnlyText, new print.SquareCell(60, 50, 730, 30, 0)));
            int y = 90;
            foreach (ReportParameter p in parameters ?? new ReportParameter[0])
            {
                r.TextCell.Add(new print.TextCell(60, y, p.Name + ": " + p.Value, new Font("Arial", 9)));
                y += 15;
            }

            foreach (var kv in tables)
            {
                y += 10;
                if (kv.Key != "")
                {
                    r.TextCell.Add(new print.TextCell(60, y, kv.Key, new Font("Arial", 10, FontStyle.Bold)));
                    y += 20;
                }
                DataTable dt = kv.Value;
                if (dt == null)
                {
                    r.TextCell.Add(new print.TextCell(60, y, "Brak danych - błąd odczytu", new Font("Arial", 10)));
                    y += 20;
                    continue;
                }

                // Column widths share the page's 730 in proportion to each column's longest text, at
                // about 7 units a character of Arial 9 and 6 of margin; a table that needs more than
                // the page's width gets a smaller font, so no text wraps in its row.
                int[] len = dt.Columns.Cast<DataColumn>().Select(c => 6 + 7 * Math.Min(40, Math.Max(4, dt.AsEnumerable().Select(w => print.Table.Text(w[c]).Length).DefaultIfEmpty(0).Max()))).ToArray();
                float size = Math.Max(5, Math.Min(9, 9F * 730 / len.Sum()));
                print.Table t = new print.Table { heightTitle = 35, fontTitle = new Font("Arial", size, FontStyle.Bold), fontRow = new Font("Arial", size), x1Table = 60, y1Table = y };
                for (int c = 0; c < len.Length; c++)
                {
                    bool number = dt.Columns[c].DataType != typeof(string) && dt.Columns[c].DataType != typeof(DateTime);
                    t.columns.Add(new print.TableColumn(dt.Columns[c].ColumnName, dt.Columns[c].ColumnName, 730 * len[c] / len.Sum(), print.Align.center, number ? print.Align.right : print.Align.left));
                }
                r.tables.Add(t);

                int from = 0;
                while (true)
                {
                    int to = Math.Min(dt.Rows.Count, from + Math.Max(0, (pageEnd - t.y1Table - t.heightTitle) / print.Table.heightRow));
                    y = t.y1Table + t.heightTitle + t.FillRows(dt, from, to);
                    if (to >= dt.Rows.Count) break;
                    pr.Go(r);
                    r.TextCell.Clear();
                    r.SquareCell.Clear();
                    r.tables.RemoveAll(p => p != t);
                    from = to;
                    t.y1Table = 50;
                }
            }
            pr.Go(r);
        }
    }
}

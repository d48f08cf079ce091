/*
 * Each test builds either the discounts screen or a bare myGrid on a shown form and checks what
 * reaches the grid and the database. Screen rebuilds the database, stores one discount per name
 * and starts Rabaty. The tests then tick rows, run its Usun or RefreshGrid handler with App.Answer
 * confirming, and compare the grid's rows with the stored rabaty rows. The last test applies two
 * layouts in turn to one grid and paints it, checking a cell's formatting.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using pos.classes;
using pos.controls;
using Xunit;

namespace pos.Tests
{
    /// <summary>
    /// The discounts screen: grids.InitGrid writes dgRabaty's layout, myGrid applies it to the
    /// table the screen binds, and the screen's delete goes through grids.DeleteChecked.
    /// </summary>
    public class GridTests
    {
        /// <summary>
        /// Returns the form, the screen and its dgRabaty grid; each name becomes a discount of
        /// value "10" with code "S" plus the name.
        /// </summary>
        static (Form, Rabaty, myGrid) Screen(params string[] names)
        {
            App.NewDatabase();
            // With dgRabaty.xml removed, no layout file from an earlier test is there when the
            // grid starts.
            File.Delete(Path.Combine(App.Dir, "dgRabaty.xml"));
            foreach (string n in names)
            {
                SqlAccess.rabaty.nazwa = n; SqlAccess.rabaty.wartosc = "10"; SqlAccess.rabaty.syg = "S" + n; SqlAccess.rabaty.rodzaj = 0;
                SqlAccess.Insert<SqlAccess.rabaty>();
            }
            var f = new Form { Width = 800, Height = 600 };
            var r = new Rabaty();
            f.Controls.Add(r);
            f.Show();
            r.Start(false);
            // DoEvents lets the form handle its pending messages before the grid's columns are
            // read.
            Application.DoEvents();
            return (f, r, App.Field<myGrid>(r, "dgRabaty"));
        }

        [Fact]
        public void LayoutShowsItsColumnsInOrderAndSelectionGivesThePid()
        {
            var (f, r, dg) = Screen("A", "B", "C");
            var shown = dg.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            Assert.Equal(new[] { "checkbox", "nazwa", "wartosc", "rodzaj", "syg" }, shown.Select(c => c.Name));
            Assert.Equal(new[] { "", "Nazwa", "Wartość", "Rodzaj", "Kod sklepu" }, shown.Select(c => c.HeaderText));
            Assert.IsType<DataGridViewCheckBoxColumn>(dg.Columns["checkbox"]);
            Assert.False(dg.Columns["pid"].Visible);
            Assert.True(dg.Columns["nazwa"].ReadOnly);
            Assert.False(dg.Columns["checkbox"].ReadOnly);

            // Start(2) makes row 2 current, so GetPid must give that row's pid column and GetValue
            // its name, C.
            dg.Start(2);
            Assert.Equal(2, dg.GetCurrentRow());
            Assert.Equal(Convert.ToInt32(dg.Table.Rows[2]["pid"]), dg.GetPid());
            Assert.Equal("C", dg.GetValue("nazwa"));

            // A table bound after Start gets the layout too, and the header box ticks every row.
            dg.DataSource = dg.Table = dg.Table.Copy();
            Assert.Equal(shown.Select(c => c.Name), dg.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name));
            dg.HeaderCheckBox.Checked = true;
            Assert.All(dg.Table.Select(), x => Assert.True(Convert.ToBoolean(x["checkbox"])));
            f.Close();
        }

        [Fact]
        public void DeleteCheckedRemovesTheTickedRowsFromTableAndDatabase()
        {
            var (f, r, dg) = Screen("A", "B", "C");
            // The ticks are set straight in the cell values, and the delete's single confirmation
            // box is answered Yes.
            dg.Rows[0].Cells["checkbox"].Value = true;
            dg.Rows[2].Cells["checkbox"].Value = true;
            int shown = App.Answer(DialogResult.Yes, () => App.Click(r, "Usun"));
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "B" }, dg.Table.Select().Select(x => (string)x["nazwa"]));
            Assert.Equal(new[] { "B" }, SqlAccess.Select<SqlAccess.rabaty>().Select().Select(x => (string)x["nazwa"]));
            Assert.Equal(1, dg.Rows.Count);
            f.Close();
        }

        [Fact]
        public void DeleteCheckedLeavesTheGridFitForTheNextClickAndRefresh()
        {
            var (f, r, dg) = Screen("A", "B", "C");
            // Row 1 is ticked; row 2's tick is still in the edit, with the current cell on it.
            dg.Rows[1].Cells["checkbox"].Value = true;
            // Row 2's tick comes by a content click, as from the mouse; the test expects it to
            // count with row 1's, leaving only A.
            App.ContentClick(dg, dg.Rows[2].Cells["checkbox"]);
            App.Answer(DialogResult.Yes, () => App.Click(r, "Usun"));
            Assert.Equal(new[] { "A" }, dg.Rows.Cast<DataGridViewRow>().Select(x => (string)x.Cells["nazwa"].Value));

            // The next click on a row, and a code added after the delete shows when the screen
            // binds its list again.
            dg.CurrentCell = dg.Rows[0].Cells["nazwa"];
            SqlAccess.rabaty.nazwa = "D"; SqlAccess.rabaty.syg = "SD";
            SqlAccess.Insert<SqlAccess.rabaty>();
            // RefreshGrid is non-public, so it is run by reflection.
            r.GetType().GetMethod("RefreshGrid", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(r, null);
            Assert.Equal(new[] { "A", "D" }, dg.Rows.Cast<DataGridViewRow>().Select(x => (string)x.Cells["nazwa"].Value));
            f.Close();
        }

        [Fact]
        public void ASecondLayoutOverBoundRowsPaintsWithDokumentsFormat()
        {
            // As Dokument.Start does: the RW's rows are still bound when the KR's layout is
            // applied, then the KR's rows are bound; Format reads the row's "mp", as Dokument's.
            var t = new DataTable();
            // Only checkbox, nazwa and jm are text; every other column is decimal.
            foreach (string c in "checkbox nazwa jm pid stara ilosc cena_zak marza cena mp vat".Split())
                t.Columns.Add(c, c == "checkbox" || c == "nazwa" || c == "jm" ? typeof(string) : typeof(decimal));
            // Each row gets pid i, stara 1, ilosc 2, cena_zak 3, marza 4, cena 5, mp 3 and vat 23.
            for (int i = 0; i < 3; i++) t.Rows.Add("false", "T" + i, "szt", i, 1, 2, 3, 4, 5, 3, 23);
            var f = new Form { Width = 800, Height = 600 };
            var dg = new myGrid { Dock = DockStyle.Fill };
            // ilosc and stara get the format N plus the row's mp, so ilosc 2 with mp 3 gives N3
            // and shows "2,000"; any other column gets null.
            dg.Format = (col, row) => dg.Columns[col].Name == "ilosc" || dg.Columns[col].Name == "stara" ? "N" + dg["mp", row].Value : null;
            f.Controls.Add(dg);
            f.Show();
            var bmp = new Bitmap(800, 600);
            // The second pass runs InitGrid while the first pass's copy of the rows is still
            // bound, then binds a new copy.
            foreach (string n in new[] { "dgPozRW", "dgPozKR" })
            {
                dg.Name = n;
                // The grids type is found by name in myGrid's assembly, and its static InitGrid is
                // run on dg.
                typeof(myGrid).Assembly.GetType("pos.classes.grids").GetMethod("InitGrid").Invoke(null, new object[] { dg });
                dg.Start(0);
                dg.DataSource = dg.Table = t.Copy();
                // Painting to a bitmap formats the shown cells under each layout in turn.
                dg.DrawToBitmap(bmp, dg.ClientRectangle);
            }
            Assert.False(dg.IsDisposed);
            Assert.Equal("2,000", dg["ilosc", 0].FormattedValue);
            f.Close();
        }
    }
}

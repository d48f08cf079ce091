/*
 * Drives the sales screen Paragon the way a cashier would, on a real shown WinForms form over a
 * fresh database, and checks what each sale leaves in the receipt, line, payment and totalizer
 * tables and in the printer's journal file. Shop builds the database and price list, and Open
 * hosts and starts the screen. Scan, Ilosc and Pay feed it input by setting private controls found
 * through App.Field, calling private handlers by reflection where needed. Journal reads the
 * printed lines back. The tests write through SqlAccess's static per-table records, so each Clear,
 * set, Insert and SelectLast run on one table has to finish before that record is read again.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using pos.classes;
using pos.controls;
using Xunit;

namespace pos.Tests
{
    public class ParagonTests
    {
        /// <summary>
        /// Private instance members, used to reach the find box's tbFind_KeyDown handler and the
        /// screen's Razem method.
        /// </summary>
        const BindingFlags Priv = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A new database with the printer's rates, a unit and the price list: Chleb 4,20 and Masło 8,00
        /// with a 10% line discount.
        /// </summary>
        static void Shop()
        {
            // Removing the printer's state and journal files first means Journal only reads lines
            // printed after this point.
            File.Delete(Path.Combine(App.Dir, "fiskalPrint.state.xml"));
            File.Delete(Path.Combine(App.Dir, "fiskalPrint.journal.txt"));
            App.NewDatabase();
            // The cashier's rights are static, so every test that calls Shop starts with full
            // receipt rights, even after an earlier test narrowed them.
            Kasjer.PrawaKasjera.paragon = Kasjer.msWszystko;
            // the rates come from the printer, as for a new install
            Assert.True(system.IfVatExist());
            // Loads VAT rate 1 as the current VatRate record, whose pid Towar gives to every item.
            SqlAccess.SelectFirst<SqlAccess.VatRate>("id = 1");
            SqlAccess.Clear<SqlAccess.jm>();
            SqlAccess.jm.nazwa = "szt.";
            SqlAccess.Insert<SqlAccess.jm>();
            // Reloads the unit just inserted so that its pid is set for Towar's pid_jm.
            SqlAccess.SelectLast<SqlAccess.jm>();
            Towar("Chleb", "5900000000011", 4.20M, 0);
            Towar("Masło", "5900000000028", 8.00M, 10);
        }

        /// <summary>
        /// Inserts one price-list item with the current VatRate and jm records, then reads back the
        /// last row to return its new pid. Shop must have selected both records first. The
        /// weighed-barcode test passes mp 3 for Ser, and usluga 2 for Butelka with that pid given
        /// as Piwo's pid_butelki.
        /// </summary>
        static int Towar(string nazwa, string ean, decimal cena, decimal rabat, int usluga = 0, int pid_butelki = 0, int mp = 0)
        {
            // Clear resets the shared record so that no field of the previous item carries over
            // into this one.
            SqlAccess.Clear<SqlAccess.cennik>();
            SqlAccess.cennik.mp = mp;
            SqlAccess.cennik.usluga = usluga;
            SqlAccess.cennik.pid_butelki = pid_butelki;
            SqlAccess.cennik.nazwa = SqlAccess.cennik.nazwa2 = nazwa;
            SqlAccess.cennik.ean = ean;
            SqlAccess.cennik.cena = cena;
            SqlAccess.cennik.rabat = rabat;
            SqlAccess.cennik.pid_vat = SqlAccess.VatRate.pid;
            SqlAccess.cennik.pid_jm = SqlAccess.jm.pid;
            SqlAccess.Insert<SqlAccess.cennik>();
            SqlAccess.SelectLast<SqlAccess.cennik>();
            return SqlAccess.cennik.pid;
        }

        /// <summary>
        /// The screen on a shown form, started as the main window starts it (or as the receipt
        /// list opens pid, without blocking).
        /// </summary>
        static Paragon Open(int pid, Paragony.TypParag typ = Paragony.TypParag.Paragony)
        {
            var f = new Form { Size = new System.Drawing.Size(1000, 650) };
            var p = new Paragon { Dock = DockStyle.Fill, pid = pid };
            f.Controls.Add(p);
            // The form is shown before Start, so the screen starts on a visible form. A pid above
            // zero tells Start to open that saved receipt.
            f.Show();
            p.Start(false, typ, pid > 0);
            return p;
        }

        /// <summary>
        /// Types a name or a barcode into the find box and presses Enter.
        /// </summary>
        static void Scan(Paragon p, string text)
        {
            // App.Field reads the screen's private field by name.
            var fd = App.Field<myFind>(p, "fdTowar");
            fd.Text1 = text;
            // Calling the private KeyDown handler directly with Enter runs the search without
            // keyboard focus or a real key press.
            typeof(myFind).GetMethod("tbFind_KeyDown", Priv).Invoke(fd, new object[] { null, new KeyEventArgs(Keys.Return) });
        }

        /// <summary>
        /// The grid's bound table holds the receipt lines. The tests read and set its ilosc,
        /// cena_po, nazwa and checkbox columns.
        /// </summary>
        static DataTable Lines(Paragon p) => App.Field<myGrid>(p, "dgPozycje").Table;

        /// <summary>
        /// Types a quantity into a line's cell of the grid.
        /// </summary>
        static void Ilosc(Paragon p, int row, string text)
        {
            var dg = App.Field<myGrid>(p, "dgPozycje");
            // Making the ilosc cell current should put the grid straight into edit mode, which the
            // assert below checks.
            dg.CurrentCell = dg.Rows[row].Cells["ilosc"];
            // entering the cell starts its edit
            Assert.True(dg.IsCurrentCellInEditMode);
            dg.EditingControl.Text = text;
            // EndEdit commits the typed quantity. Sale's total check afterwards shows that the
            // line and lbRazem are recomputed from it.
            dg.EndEdit();
        }

        /// <summary>
        /// Clicks Zapłata and, on the payment window it shows, Drukuj with the amount in cash;
        /// returns how many message boxes came up. The click has the mouse captured, as under
        /// Mono, and the payment window must get it back.
        /// </summary>
        static int Pay(Paragon p)
        {
            var bt = App.Field<myButton>(p, "btZaplata");
            // Starts true so that the final assert fails if the payment window never appeared and
            // the tick never recorded the capture.
            bool captured = true;
            // While the button's click handler runs the payment window, these 50 ms ticks still
            // fire on the UI thread. The first tick that finds a visible Zaplata stops the timer,
            // records whether the button still holds the mouse capture, and clicks Drukuj.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var z = Application.OpenForms.OfType<Zaplata>().FirstOrDefault(f => f.Visible);
                if (z == null) return;
                t.Stop();
                captured = bt.Capture;
                App.Click(z, "Drukuj");
            };
            t.Start();
            // Capturing the mouse before the click sets up the state in which the payment window
            // must take the capture back.
            bt.Capture = true;
            // App.Answer answers each message box with OK and returns their count. Zero means the
            // payment went through without any prompt.
            try { return App.Answer(DialogResult.OK, () => bt.myButton_Click(bt, EventArgs.Empty)); }
            finally { t.Dispose(); Assert.False(captured); }
        }

        /// <summary>
        /// The printer's journal lines of one kind and number.
        /// </summary>
        static string[] Journal(string kind, int no) =>
            File.ReadAllLines(Path.Combine(App.Dir, "fiskalPrint.journal.txt")).Select(l => l.Split(new[] { ';' }, 4))
                .Where(l => l[1] == kind && l[2] == no.ToString()).Select(l => l[3]).ToArray();

        /// <summary>
        /// Sells 3 Chleb and 1 Masło (10% line discount) for cash through Zaplata.
        /// </summary>
        static void Sale()
        {
            Shop();
            var p = Open(0);
            Scan(p, "Chleb");
            Scan(p, "Masło");
            Ilosc(p, 0, "3");
            // 3 × 4,20 = 12,60 for Chleb plus 8,00 less 10% = 7,20 for Masło gives 19,80.
            Assert.Equal(19.80M, App.Field<myLabel>(p, "lbRazem").ToDecimal());
            Assert.Equal(0, Pay(p));
            // A paid receipt empties the grid for the next sale.
            Assert.Equal(0, Lines(p).Rows.Count);
        }

        [Fact]
        public void SaleIsPaidSavedAndPrinted()
        {
            Sale();
            // The first printed receipt gets number 1.
            Assert.True(SqlAccess.SelectFirst<SqlAccess.paragony>("nr = 1"));
            Assert.Equal(19.80M, SqlAccess.paragony.wartosc);
            Assert.Equal(1, SqlAccess.paragony.wydrukowany);
            int pid = SqlAccess.paragony.pid;
            var poz = SqlAccess.Select<SqlAccess.pozycje>("id = " + pid);
            // cena_po is the unit price after the line discount: Chleb stays 4,20 and Masło
            // becomes 8,00 × 0,9 = 7,20.
            Assert.Equal(new[] { 4.20M, 7.20M }, poz.AsEnumerable().Select(r => r.Field<decimal>("cena_po")));
            Assert.True(SqlAccess.SelectFirst<SqlAccess.platnosci>("pid_parag = " + pid));
            Assert.Equal("Gotówka", SqlAccess.platnosci.nazwa);
            Assert.Equal(19.80M, SqlAccess.platnosci.kwota);
            Assert.True(SqlAccess.SelectFirst<SqlAccess.totalizery>("pid_parag = " + pid));
            Assert.Equal(19.80M, SqlAccess.totalizery.brutto);
            // Journal splits each journal line on ';' into at most four fields, so the printed
            // text in the fourth field may itself contain semicolons.
            Assert.Contains("SUMA PLN 19,80", Journal("PARAGON", SqlAccess.paragony.fiscal_no));
        }

        [Fact]
        public void DraftIsSavedAndOpenedAgainWithItsLines()
        {
            Shop();
            var p = Open(0);
            Scan(p, "Chleb");
            // Scanning Masło's EAN instead of its name adds the same item.
            Scan(p, "5900000000028");
            Ilosc(p, 0, "3");
            // A second scan of Chleb adds a separate third line rather than raising the first
            // line's quantity. That third line is ticked and deleted below.
            Scan(p, "Chleb");
            Lines(p).Rows[2]["checkbox"] = true;
            // Usun asks one Yes question before deleting the ticked line.
            Assert.Equal(1, App.Answer(DialogResult.Yes, () => App.Click(p, "Usun")));
            Assert.Equal(0, App.Answer(DialogResult.OK, () => App.Click(p, "Zapisz")));
            Assert.Equal(0, Lines(p).Rows.Count);

            // A saved draft gets a negative number. The first draft is -1, and the weighed-barcode
            // test's second draft is -2.
            Assert.True(SqlAccess.SelectFirst<SqlAccess.paragony>("nr = -1"));
            // 3 Chleb at 4,20 = 12,60, plus Masło at 7,20.
            Assert.Equal(12.60M + 7.20M, SqlAccess.paragony.wartosc);
            var q = Open(SqlAccess.paragony.pid);
            var dt = Lines(q);
            Assert.Equal(new[] { "Chleb", "Masło" }, dt.AsEnumerable().Select(r => r.Field<string>("nazwa")));
            Assert.Equal(3M, dt.Rows[0]["ilosc"]);
            Assert.Equal(7.20M, dt.Rows[1]["cena_po"]);
            Assert.Equal(19.80M, App.Field<myLabel>(q, "lbRazem").ToDecimal());
            Assert.True(App.Field<myFind>(q, "fdTowar").Enabled);

            // without the right to change receipts the draft is only shown
            Kasjer.PrawaKasjera.paragon = Kasjer.msNowy | Kasjer.msUsun;
            q = Open(SqlAccess.paragony.pid);
            Assert.False(App.Field<myFind>(q, "fdTowar").Enabled);
            Assert.False(App.Field<myButton>(q, "btZapisz").Enabled);
        }
    
        [Fact]
        public void DraftFinishedAsAnInvoiceKeepsTheBuyersNip()
        {
            Shop();
            SqlAccess.Clear<SqlAccess.klienci>();
            SqlAccess.klienci.nazwa = "Odbiorca SA";
            SqlAccess.klienci.nip = "7740001454";
            SqlAccess.Insert<SqlAccess.klienci>();
            SqlAccess.SelectLast<SqlAccess.klienci>();
            var klient = new receipt.Klient { pid = SqlAccess.klienci.pid, nip = SqlAccess.klienci.nip };
            var p = Open(0);
            Scan(p, "Chleb");
            App.Answer(DialogResult.OK, () => App.Click(p, "Zapisz"));
            Assert.True(SqlAccess.SelectFirst<SqlAccess.paragony>("nr = -1"));
            int pid = SqlAccess.paragony.pid;

            // as Zaplata's Drukuj finishes the reopened draft for the chosen customer
            var q = Open(pid);
            // Razem's single parameter is an out or ref value. Invoke writes it back into args[0],
            // which is then passed to PrintReceipt as a DataTable.
            var args = new object[1];
            decimal razem = (decimal)typeof(Paragon).GetMethod("Razem", Priv).Invoke(q, args);
            // The draft's pid is passed, and the same row is then read back with fv 1 and the
            // customer's nip.
            Assert.True(new receipt().PrintReceipt(Lines(q), razem, razem, 0, 0, 0, "", 0, 0, 0, null, "", pid, (DataTable)args[0], 0, klient, ""));
            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);
            Assert.Equal(1, SqlAccess.paragony.fv);
            Assert.Equal("7740001454", SqlAccess.paragony.nip);
        }

        [Fact]
        public void EnterAfterAQuantityDoesNotAddTheScannedItemAgain()
        {
            Shop();
            var p = Open(0);
            // tbFind is a private field of the myFind control, not of the screen.
            var tb = App.Field<AutoCompleteTextbox>(App.Field<myFind>(p, "fdTowar"), "tbFind");
            foreach (string ean in new[] { "5900000000011", "5900000000028" })
            {
                tb.Text = ean;
                // A full press (key down, then key up) for each barcode, as a scanner sends it.
                FindTests.Key(tb, "OnKeyDown", Keys.Return);
                FindTests.Key(tb, "OnKeyUp", Keys.Return);
            }
            Ilosc(p, 0, "3");
            // Enter in the grid moves the focus to the find box, which gets the key's release
            Assert.False(App.Field<myGrid>(p, "dgPozycje").keyEnter());
            // That leftover key release must not add the scanned item again, so the receipt still
            // has two lines totalling 19,80.
            FindTests.Key(tb, "OnKeyUp", Keys.Return);
            Assert.Equal(2, Lines(p).Rows.Count);
            Assert.Equal(19.80M, App.Field<myLabel>(p, "lbRazem").ToDecimal());
        }

        [Fact]
        public void ReturnOfOneLineMakesAReturnDocument()
        {
            Sale();
            SqlAccess.SelectFirst<SqlAccess.paragony>("nr = 1");
            var p = Open(SqlAccess.paragony.pid);
            Lines(p).Rows[0]["checkbox"] = true;
            // Returning 2 of the 3 Chleb sold.
            Ilosc(p, 0, "2");
            Assert.Equal(0, App.Answer(DialogResult.OK, () => App.Click(p, "Zwrot")));

            Assert.True(SqlAccess.SelectFirst<SqlAccess.paragony>("fv = 2"));
            // −2 × 4,20 = −8,40. Only the ticked line goes into the return document.
            Assert.Equal(-8.40M, SqlAccess.paragony.wartosc);
            var poz = SqlAccess.Select<SqlAccess.pozycje>("id = " + SqlAccess.paragony.pid);
            Assert.Equal(1, poz.Rows.Count);
            Assert.Equal("Chleb", poz.Rows[0]["nazwa"]);
            Assert.Equal(-2M, poz.Rows[0]["ilosc"]);
        }

        [Fact]
        public void WeighedBarcodePackageAndCouponMakeTheAmountDue()
        {
            Shop();
            Towar("Ser", "270012", 20.00M, 0, mp: 3);
            // The inner call inserts Butelka first with usluga 2, and its pid becomes Piwo's
            // pid_butelki. Scanning Piwo then also brings its bottle line.
            Towar("Piwo", "5900000000035", 3.00M, 0, 0, Towar("Butelka", "5900000000042", 0.50M, 0, 2));
            SqlAccess.Clear<SqlAccess.rabaty>();
            // A coupon named RB with value 10 and syg X1. The scanned texts below join these parts
            // around the value and its unit.
            SqlAccess.rabaty.nazwa = "RB"; SqlAccess.rabaty.wartosc = "10"; SqlAccess.rabaty.syg = "X1";
            SqlAccess.Insert<SqlAccess.rabaty>();
            var p = Open(0);
            // 27, PLU 0012, 0, 1,250 kg, check digit
            Scan(p, "2700120012505");
            Scan(p, "Piwo");
            Scan(p, "RB10%X1");
            // Ser weighs 1,250 kg, and Piwo and its bottle take 1 each. The coupon adds no line.
            Assert.Equal(new[] { 1.25M, 1M, 1M }, Lines(p).AsEnumerable().Select(r => r.Field<decimal>("ilosc")));
            Assert.Equal(0, App.Answer(DialogResult.OK, () => App.Click(p, "Zapisz")));

            // the coupon takes 10% of 28,00; the package keeps its 0,50 and stays out of the rates
            Assert.True(SqlAccess.SelectFirst<SqlAccess.paragony>("nr = -1"));
            // Ser 1,25 × 20,00 = 25,00, plus Piwo 3,00, gives 28,00. Less the coupon's 10% (2,80)
            // that is 25,20, and with the bottle's 0,50 the total is 25,70.
            Assert.Equal(25.70M, SqlAccess.paragony.wartosc);
            Assert.Equal(10M, SqlAccess.paragony.rabat);
            Assert.Equal(2, SqlAccess.Select<SqlAccess.pozycje>("id = " + SqlAccess.paragony.pid + " AND usluga = 0").Rows.Count);
            Assert.Equal(1, SqlAccess.Select<SqlAccess.pozycje>("id = " + SqlAccess.paragony.pid + " AND usluga = 2 AND nazwa = 'Butelka'").Rows.Count);
            var tot = SqlAccess.Select<SqlAccess.totalizery>("pid_parag = " + SqlAccess.paragony.pid);
            Assert.Equal(1, tot.Rows.Count);
            // One totalizer row, because both sold items carry the same rate. Its 25,20 leaves out
            // the bottle.
            Assert.Equal(25.20M, tot.Rows[0]["brutto"]);

            // an amount coupon takes its zł off the receipt
            p = Open(0);
            Scan(p, "Piwo");
            // Scanning the amount coupon brings up no message box.
            Assert.Equal(0, App.Answer(DialogResult.OK, () => Scan(p, "RB1zlX1")));
            Assert.Equal(0, App.Answer(DialogResult.OK, () => App.Click(p, "Zapisz")));
            Assert.True(SqlAccess.SelectFirst<SqlAccess.paragony>("nr = -2"));
            Assert.Equal(1M, SqlAccess.paragony.rabat);
            Assert.Equal(1, SqlAccess.paragony.rabat_typ);
        }
    }
}

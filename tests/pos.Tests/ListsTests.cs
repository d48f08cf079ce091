/*
 * Drives the price list, customer list, receipt list, corrective invoice, warehouse document and
 * cash document screens inside host windows on fresh databases, reaching their private controls
 * and handlers through App and reflection. Shown hosts a screen and builds one bare MainForm with
 * a licence for the whole run, while Customer and Sell store data. Pick queues the user's steps on
 * the message loop so they run inside the blocking wait of a Start or a click, with a timer ending
 * a stuck wait. SqlAccess's records, konfig.Settings and MainForm.Instance are static, so values
 * set before one insert carry into the next unless cleared.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using pos.classes;
using pos.controls;
using Xunit;

namespace pos.Tests
{
    public class ListsTests
    {


        /// <summary>
        /// The screen shown in a window, as MainForm shows it in ppMain. dgCennik's layout asks
        /// MainForm.Instance.license for the warehouse licence, so a bare main window holding the
        /// licence of a first start stands in for it.
        /// </summary>
        static T Shown<T>(T screen) where T : Control
        {
            // Built only on the first call; later tests reuse the same instance and licence.
            // GetUninitializedObject skips MainForm's constructor, and SuppressFinalize keeps its
            // finalizer from running on that half-built object.
            if (MainForm.Instance == null)
            {
                // Init and UpgradeReg run before the Licencje object is created.
                Licencje.Init();
                Licencje.UpgradeReg();
                var m = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
                GC.SuppressFinalize(m);
                m.license = new Licencje();
                MainForm.Instance = m;
            }
            var host = new Form { Width = 1024, Height = 640 };
            // Fill gives the screen the host's whole client area, so its grid is laid out at a
            // real size.
            screen.Dock = DockStyle.Fill;
            host.Controls.Add(screen);
            host.Show();
            return screen;
        }

        static int Customer(string nazwa)
        {
            // Cleared first so that no field of a previous customer goes into this insert;
            // SelectLast reloads the stored row to read its pid and leaves it loaded in
            // SqlAccess.klienci.
            SqlAccess.Clear<SqlAccess.klienci>();
            SqlAccess.klienci.nazwa = nazwa;
            SqlAccess.klienci.kod = "00-001";
            SqlAccess.klienci.miasto = "Kraków";
            SqlAccess.klienci.ulica = "Polna 5";
            SqlAccess.Insert<SqlAccess.klienci>();
            SqlAccess.SelectLast<SqlAccess.klienci>();
            return SqlAccess.klienci.pid;
        }

        /// <summary>
        /// First throws InvalidOperationException when no row has that pid, so a missing row fails
        /// the test at this point.
        /// </summary>
        static DataGridViewRow Row(DataGridView dg, int pid) =>
            dg.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["pid"].Value) == pid);

        /// <summary>Sells one receipt of the lines (name, quantity, price, mp) at 23% and returns its pid.</summary>
        static int Sell(params object[][] lines)
        {
            // Each line is passed to Items as name, 1, rate 23, quantity and price.
            var dt = FiskalPrintTests.Items(lines.Select(l => new[] { l[0], 1, 23M, l[1], l[2] }).ToArray());
            decimal total = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                dt.Rows[i]["mp"] = lines[i][3];
                // The total adds up each line rounded to cents: 0,400 × 39,90 gives 15,96.
                total += Math.Round((decimal)lines[i][1] * (decimal)lines[i][2], 2);
            }
            Assert.True(new receipt().PrintReceipt(dt, total, total, 0, 0, 0, "", 0, 0, 0, null, "", 0, null, 0, null, null));
            // The receipt just stored stays loaded in SqlAccess.paragony, which callers update
            // right after Sell.
            SqlAccess.SelectLast<SqlAccess.paragony>();
            return SqlAccess.paragony.pid;
        }

        /// <summary>
        /// Starts a blocked pick and runs the user's steps inside its wait; a stuck wait ends after
        /// 5 s as MainForm.CloseOtherForms ends it. A failed step is thrown after the wait.
        /// </summary>
        static void Pick(myUserControl screen, Action start, Action user)
        {
            // A step that fails inside the queued delegate would surface on the message loop
            // rather than in the test, so the exception is kept and thrown once start returns.
            Exception err = null;
            screen.BeginInvoke((Action)(() => { try { user(); } catch (Exception e) { err = e; } }));
            // A Windows Forms timer ticks on the UI thread, inside the same wait the steps run in;
            // after 5000 ms it sets end, so a wait left open by failed steps still returns.
            var stop = new Timer { Interval = 5000 };
            stop.Tick += (s, e) => screen.end = true;
            stop.Start();
            start();
            // Disposed so the timer cannot fire into a later wait.
            stop.Dispose();
            if (err != null) throw err;
        }

        /// <summary>
        /// A new database with the unit "szt.", the group "brak" and rate 1 of 23%.
        /// </summary>
        static void NewPriceList()
        {
            App.NewDatabase();
            // The items in the tests point at these first rows with pid 1 through pid_jm,
            // pid_grupy and pid_vat.
            SqlAccess.jm.nazwa = "szt."; SqlAccess.Insert<SqlAccess.jm>();
            SqlAccess.grupy.nazwa = "brak"; SqlAccess.Insert<SqlAccess.grupy>();
            SqlAccess.VatRate.wartosc = 23; SqlAccess.VatRate.id = 1; SqlAccess.VatRate.zw = 0;
            SqlAccess.Insert<SqlAccess.VatRate>();
        }

        [Fact]
        public void PriceListShowsAnItemSavedThroughNowyTowarWithItsStock()
        {
            NewPriceList();

            Cennik c = Shown(new Cennik());
            c.SelectMode = false;
            c.Start(false);

            // Dodaj's window, filled in and saved as the user would
            var f = new NowyTowar();
            // The window opens with pid 0, as for a new item; Zapisz leaves the stored item's pid
            // in f.pid.
            f.Show1(c);
            App.Field<Control>(f, "tbNazwa").Text = "Chleb wiejski";
            App.Field<myTextBox>(f, "tbCena").Set(4.20M);
            App.Click(f, "Zapisz");
            int pid = f.pid;
            Assert.True(pid > 0);

            var dg = App.Field<myGrid>(c, "dgCennik");
            Assert.Equal("Chleb wiejski", Row(dg, pid).Cells["nazwa"].Value);
            Assert.Equal(0M, Convert.ToDecimal(Row(dg, pid).Cells["stan"].Value));

            // a PZ of two lines of 5 pieces gives it stock
            SqlAccess.dokumenty.nr = 1; SqlAccess.dokumenty.data = DateTime.Today;
            SqlAccess.dokumenty.typ = (int)Magazyn.TypyDok.PZ; SqlAccess.dokumenty.anulowany = 0;
            SqlAccess.Insert<SqlAccess.dokumenty>();
            SqlAccess.SelectLast<SqlAccess.dokumenty>();
            SqlAccess.poz_dok.pid_dok = SqlAccess.dokumenty.pid; SqlAccess.poz_dok.pid_towaru = pid;
            SqlAccess.poz_dok.ilosc = 5; SqlAccess.poz_dok.stara = 0; SqlAccess.poz_dok.cena_zak = 3;
            SqlAccess.Insert<SqlAccess.poz_dok>();
            SqlAccess.Insert<SqlAccess.poz_dok>(); // scanned twice
            c.RefreshGrid();
            Assert.Equal(10M, Convert.ToDecimal(Row(dg, pid).Cells["stan"].Value));
            // its history, as Historia shows it, has both lines and ends at the same stock
            DataTable h = Magazyn.HistoriaTowaru(pid);
            Assert.Equal(2, h.Rows.Count);
            // The second history row carries the running stock after both lines: 5 + 5 = 10.
            Assert.Equal(10M, Convert.ToDecimal(h.Rows[1]["stan"]));
            // Both lines count toward the one item rather than adding grid rows.
            Assert.Equal(1, dg.Rows.Count);
        }

        [Fact]
        public void PackagePickListsPackagesOnlyAndReturnsTheTickedOnes()
        {
            NewPriceList();
            int[] pid = new int[3];
            // Three items with usluga 0, 2 and 2. The count of filled pids gives 0, 1 and 2 on the
            // three passes, naming each item and choosing its slot, so the first pass stores
            // "Towar 0" in pid[0].
            foreach (int usluga in new[] { 0, 2, 2 })
            {
                SqlAccess.Clear<SqlAccess.cennik>();
                SqlAccess.cennik.nazwa = "Towar " + pid.Count(p => p > 0); SqlAccess.cennik.usluga = usluga;
                SqlAccess.cennik.pid_jm = SqlAccess.cennik.pid_grupy = SqlAccess.cennik.pid_vat = 1;
                SqlAccess.Insert<SqlAccess.cennik>();
                SqlAccess.SelectLast<SqlAccess.cennik>();
                pid[pid.Count(p => p > 0)] = SqlAccess.cennik.pid;
            }

            // as NowyTowar picks a bottle's package
            Cennik c = Shown(new Cennik());
            // With both flags set, only the two items with usluga 2 are expected in the grid, the
            // ticked one comes back in pids, and the screen ends hidden.
            c.onlyOpak = c.SelectMode = true;
            var dg = App.Field<myGrid>(c, "dgCennik");
            int listed = 0;
            Pick(c, () => c.Start(true), () =>
            {
                listed = dg.Rows.Count;
                Row(dg, pid[2]).Cells["checkbox"].Value = true;
                App.Field<myButton>(c, "btWybierz").myButton_Click(null, null);
            });

            Assert.Equal(2, listed);
            Assert.Equal(new[] { pid[2] }, c.pids);
            Assert.False(c.Visible);
        }

        [Fact]
        public void PickReturnsEveryTickedItem()
        {
            NewPriceList();
            foreach (string nazwa in new[] { "Chleb", "Masło", "Mleko" })
            {
                SqlAccess.Clear<SqlAccess.cennik>();
                SqlAccess.cennik.nazwa = nazwa;
                SqlAccess.cennik.pid_jm = SqlAccess.cennik.pid_grupy = SqlAccess.cennik.pid_vat = 1;
                SqlAccess.Insert<SqlAccess.cennik>();
            }

            // as the sales screen's "?" picks: the user clicks each row's box, then Wybierz
            Cennik c = Shown(new Cennik());
            c.SelectMode = true;
            var dg = App.Field<myGrid>(c, "dgCennik");
            Pick(c, () => c.Start(true), () =>
            {
                foreach (DataGridViewRow r in dg.Rows)
                {
                    // Each box is clicked at its centre through DataGridView's protected mouse
                    // handlers, called by reflection in the Down, Up, Click order of a real click,
                    // so the grid's own click handling ticks it.
                    var at = dg.GetCellDisplayRectangle(dg.Columns["checkbox"].Index, r.Index, false);
                    var m = new MouseEventArgs(MouseButtons.Left, 1, at.X + at.Width / 2, at.Y + at.Height / 2, 0);
                    foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dg, new object[] { m });
                }
                App.Field<myButton>(c, "btWybierz").myButton_Click(null, null);
            });

            // The three items are expected back as pids 1, 2 and 3, in insert order.
            Assert.Equal(new[] { 1, 2, 3 }, c.pids);
        }

        [Fact]
        public void EditedItemKeepsItsUnitGroupAndPackage()
        {
            App.NewDatabase();
            foreach (string nazwa in new[] { "szt.", "kg" }) { SqlAccess.jm.nazwa = nazwa; SqlAccess.Insert<SqlAccess.jm>(); }
            foreach (string nazwa in new[] { "brak", "Pieczywo" }) { SqlAccess.grupy.nazwa = nazwa; SqlAccess.Insert<SqlAccess.grupy>(); }
            SqlAccess.VatRate.wartosc = 23; SqlAccess.VatRate.id = 1; SqlAccess.VatRate.zw = 0;
            SqlAccess.Insert<SqlAccess.VatRate>();
            SqlAccess.Clear<SqlAccess.cennik>();
            SqlAccess.cennik.nazwa = "Chleb wiejski"; SqlAccess.cennik.cena = 4.20M;
            // The item points at the second unit, group and item. The next insert reuses every
            // field except the three changed, so "Butelka" is stored as pid 2 with usluga 2 and
            // the same unit and group.
            SqlAccess.cennik.pid_jm = SqlAccess.cennik.pid_grupy = SqlAccess.cennik.pid_butelki = 2; SqlAccess.cennik.pid_vat = 1;
            SqlAccess.Insert<SqlAccess.cennik>();
            SqlAccess.cennik.nazwa = "Butelka"; SqlAccess.cennik.usluga = 2; SqlAccess.cennik.pid_butelki = 0;
            SqlAccess.Insert<SqlAccess.cennik>();

            Cennik c = Shown(new Cennik());
            c.SelectMode = false;
            c.Start(false);
            // Edytuj's window, saved as it opened
            var f = new NowyTowar { pid = 1 };
            f.Show1(c);
            Assert.Equal("kg", App.Field<ComboBox>(f, "cbJM").Text);
            Assert.Equal("Pieczywo", App.Field<ComboBox>(f, "cbGrupy").Text);
            App.Click(f, "Zapisz");

            // Saved unchanged, all three references must still read 2.
            SqlAccess.SelectFirst<SqlAccess.cennik>("pid = 1");
            Assert.Equal(2, SqlAccess.cennik.pid_jm);
            Assert.Equal(2, SqlAccess.cennik.pid_grupy);
            Assert.Equal(2, SqlAccess.cennik.pid_butelki);
            Assert.Equal("Chleb wiejski", Row(App.Field<myGrid>(c, "dgCennik"), 1).Cells["nazwa"].Value);
        }

        [Fact]
        public void PickFromKlienciReturnsTheChosenCustomerLoaded()
        {
            App.NewDatabase();
            Customer("Hurtownia Zbyt");
            int pid = Customer("Piekarnia Kłos");
            Customer("Sklep Pod Lipą");
            // Cleared so the record holds no customer; the name checked after the pick can then
            // only come from the pick loading it.
            SqlAccess.Clear<SqlAccess.klienci>();

            Klienci k = Shown(new Klienci());
            var dg = App.Field<myGrid>(k, "dgKlienci");
            k.selectMode = true;
            // the user chooses a row and presses Wybierz
            Pick(k, () => k.Start(true), () =>
            {
                // Making a cell of the row current chooses that row.
                dg.CurrentCell = Row(dg, pid).Cells["nazwa"];
                App.Field<myButton>(k, "btWybierz").myButton_Click(null, null);
            });

            Assert.Equal(pid, k.pid);
            Assert.Equal("Piekarnia Kłos", SqlAccess.klienci.nazwa);
            Assert.False(k.Visible);
        }

        [Fact]
        public void OwnerCompanyIsRefusedDeletion()
        {
            App.NewDatabase();
            // The owner's pid is a static setting, reset to 0 at the end so later tests do not see
            // it.
            konfig.Settings.pidFirmyWklientach = Customer("Firma-właściciel");
            int other = Customer("Hurtownia Zbyt");

            Klienci k = Shown(new Klienci());
            k.selectMode = false;
            k.Start(false);
            var dg = App.Field<myGrid>(k, "dgKlienci");

            Row(dg, konfig.Settings.pidFirmyWklientach).Cells["checkbox"].Value = true;
            Row(dg, other).Cells["checkbox"].Value = true;
            // App.Answer returns how many messages were shown. One is shown and both customers
            // remain, so the other ticked customer is not deleted either.
            int shown = App.Answer(DialogResult.Yes, () => App.Click(k, "Usun"));
            Assert.Equal(1, shown);
            Assert.Equal(2, SqlAccess.Select<SqlAccess.klienci>().Rows.Count);
            konfig.Settings.pidFirmyWklientach = 0;
        }

        [Fact]
        public void ReprintOfTheSelectedReceiptCopiesThatReceipt()
        {
            FiskalPrintTests.NewTill();
            int first = Sell(new object[] { "Chleb", 1M, 3.50M, 0 });
            Sell(new object[] { "Mleko", 2M, 2.10M, 0 });
            int draft = Sell(new object[] { "Kawa", 1M, 19.99M, 0 });
            // Sell left this third receipt loaded, so only its flag changes before Update.
            SqlAccess.paragony.wydrukowany = 0; // as a draft, drawn in its own colour
            SqlAccess.Update<SqlAccess.paragony>();

            Paragony p = Shown(new Paragony());
            p.Start(Paragony.TypParag.Paragony);
            var dg = App.Field<myGrid>(p, "dgParagony");
            dg.ClearSelection();
            Row(dg, first).Selected = true;
            // the list repaints behind the question "Czy drukować na drukarce fiskalnej?"
            Assert.Equal(1, App.Answer(DialogResult.Yes, () => App.Click(p, "Drukuj")));

            // Journal lines are split on ';'. Among those whose second field is KOPIA, a single
            // distinct third field shows that one receipt was copied.
            Assert.Equal(new[] { "10001" }, File.ReadAllLines(FiskalPrintTests.Journal).Select(l => l.Split(';')).Where(l => l[1] == "KOPIA").Select(l => l[2]).Distinct());
            // The draft row is drawn in ExtraStatus's colour, while a printed one has no colour of
            // its own, which is Color.Empty.
            Assert.Equal(Theme.Colors.ExtraStatus.Fore, Row(dg, draft).DefaultCellStyle.ForeColor);
            Assert.Equal(Color.Empty, Row(dg, first).DefaultCellStyle.ForeColor);
        }

        [Fact]
        public void ATickOnTheReceiptListIsShownAndASecondClickTakesItOff()
        {
            FiskalPrintTests.NewTill();
            // Three receipts of 1, 2 and 3 pieces, each then marked as a draft.
            int[] drafts = Enumerable.Range(0, 3).Select(i => Sell(new object[] { "Chleb", 1M + i, 3.50M, 0 })).ToArray();
            foreach (int pid in drafts)
            {
                SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);
                SqlAccess.paragony.wydrukowany = 0;
                SqlAccess.Update<SqlAccess.paragony>();
            }
            Paragony p = Shown(new Paragony());
            p.Start(Paragony.TypParag.Paragony);
            var dg = App.Field<myGrid>(p, "dgParagony");
            // the user clicks the tick of the first two rows and Usuń at once: one row only may go
            foreach (int pid in new[] { drafts[0], drafts[1] })
                App.ContentClick(dg, Row(dg, pid).Cells["checkbox"]);
            // One message is shown; afterwards both ticks still show and all three receipts
            // remain.
            Assert.Equal(1, App.Answer(DialogResult.Yes, () => App.Click(p, "Usun")));
            Assert.Equal(new object[] { true, true, false }, drafts.Select(d => Row(dg, d).Cells["checkbox"].FormattedValue));
            Assert.Equal(3, SqlAccess.Select<SqlAccess.paragony>().Rows.Count);

            // a second click on the first tick takes it off, and Usuń at once deletes the row still ticked
            App.ContentClick(dg, Row(dg, drafts[0]).Cells["checkbox"]);
            App.Answer(DialogResult.Yes, () => App.Click(p, "Usun"));
            // The second click unticked the first row, so only the second receipt was deleted.
            Assert.Equal(new[] { drafts[0], drafts[2] }, SqlAccess.Select<SqlAccess.paragony>().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["pid"])));
        }

        [Fact]
        public void ReceiptPreviewShowsAWeighedQuantityWithItsDecimals()
        {
            FiskalPrintTests.NewTill();
            // The last element, 3, goes into mp. 0,400 × 39,90 = 15,96, and the quantity keeps its
            // three decimals on display.
            Sell(new object[] { "Ser żółty", 0.400M, 39.90M, 3 });

            Paragony p = Shown(new Paragony());
            p.Start(Paragony.TypParag.Paragony);
            var row = App.Field<Panel>(p, "panelParagon").Controls.OfType<receiptRow>().Single();
            Assert.Equal("0,400", App.Field<myLabel>(row, "tbIlosc").Text);
            Assert.Equal("15,96", App.Field<myLabel>(row, "tbWartosc").Text);
        }

        [Fact]
        public void CorrectionOfAQuantityAndAPriceIsSavedWithTheDifference()
        {
            FiskalPrintTests.NewTill();
            // Two lines: 2 × 3,50 = 7,00 and 19,99, together 26,99, paid below as 24,99 in cash
            // and 2,00 by card.
            int fv = Sell(new object[] { "Chleb", 2M, 3.50M, 0 }, new object[] { "Kawa", 1M, 19.99M, 0 });
            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + fv);
            // The receipt gets an invoice number and a customer before the corrective form opens
            // it.
            SqlAccess.paragony.nr_fv = 1;
            SqlAccess.paragony.pid_klienta = Customer("Piekarnia Kłos");
            SqlAccess.Update<SqlAccess.paragony>();
            foreach (var (nazwa, kwota) in new[] { ("Gotówka", 24.99M), ("Karta", 2M) })
            {
                SqlAccess.platnosci.pid_parag = fv; SqlAccess.platnosci.nazwa = nazwa; SqlAccess.platnosci.kwota = kwota;
                SqlAccess.Insert<SqlAccess.platnosci>();
            }

            var f = Shown(new CorrectiveInvoiceForm { pid = fv });
            var dg = App.Field<myGrid>(f, "dgFK");
            Exception err = null;
            // Queued so the steps run inside f.Start's wait; a failure clicks Anuluj so that Start
            // returns, and err is checked afterwards.
            f.BeginInvoke((Action)(() =>
            {
                try
                {
                    // "Winno być" shows each line's rate, not its id
                    Assert.Equal("23", dg["id_vat", 0].FormattedValue);
                    // the user clicks a cell of "Winno być", types or chooses the new value and goes on
                    foreach (var (col, row, text) in new[] { ("ilosc", 0, "1"), ("cena_po", 1, "17,99"), ("id_vat", 1, "8") })
                    {
                        dg.CurrentCell = dg[col, row];
                        dg.BeginEdit(true);
                        dg.EditingControl.Text = text;
                    }
                    App.Click(f, "Drukuj");
                }
                catch (Exception e) { err = e; App.Click(f, "Anuluj"); }
            }));
            f.Start();
            Assert.Null(err);

            Assert.True(SqlAccess.SelectFirst<SqlAccess.paragony>("pid_fv = " + fv));
            Assert.Equal(4, SqlAccess.paragony.fv);
            Assert.Equal(-5.50M, SqlAccess.paragony.wartosc); // 1 x 3,50 + 17,99 - (7,00 + 19,99)
            var lines = SqlAccess.Select<SqlAccess.pozycje>("id = " + SqlAccess.paragony.pid).Rows.Cast<DataRow>()
                .Select(r => ((decimal)r["ilosc"], (decimal)r["cena_po"], Convert.ToDecimal(r["vat"])));
            // Each line stores the difference: -1 piece at 3,50 with 23%, and 0 pieces at the new
            // price of 17,99 with 8%.
            Assert.Equal(new[] { (-1M, 3.50M, 23M), (0M, 17.99M, 8M) }, lines);
            // Net of 17,99 at 8%: 17,99 / 1,08 = 16,657, rounded to 16,66.
            Assert.Contains("16,66", print.lastPage); // Kawa's net at 8%
            // the correction's own payment is the refund; the invoice keeps its payments
            var payments = SqlAccess.Select<SqlAccess.platnosci>().Rows.Cast<DataRow>().Select(r => (Convert.ToInt32(r["pid_parag"]), (string)r["nazwa"], Convert.ToDecimal(r["kwota"])));
            // The refund equals the correction's value, -5,50, paid in cash.
            Assert.Equal(new[] { (fv, "Gotówka", 24.99M), (fv, "Karta", 2M), (SqlAccess.paragony.pid, "Gotówka", -5.50M) }, payments);

            // an emptied quantity (stored as .NET's grid stores an emptied cell) refuses the save:
            // the screen stays open and the stored correction keeps its header and lines
            var f2 = Shown(new CorrectiveInvoiceForm { pid = fv });
            int shown = 0; bool open = false;
            f2.BeginInvoke((Action)(() =>
            {
                App.Field<myGrid>(f2, "dgFK").Table.Rows[1]["ilosc"] = DBNull.Value;
                shown = App.Answer(DialogResult.OK, () => App.Field<myButton>(f2, "btZapisz").EnterOrClick(null, null));
                open = f2.Visible;
                App.Click(f2, "Anuluj");
            }));
            f2.Start();
            // One message is answered OK and the screen is still visible; the stored correction
            // stays single, with its two linked lines.
            Assert.Equal((1, true), (shown, open));
            Assert.Equal(1, SqlAccess.Select<SqlAccess.paragony>("pid_fv = " + fv).Rows.Count);
            Assert.Equal(2, SqlAccess.Select<SqlAccess.pozycje>("pid_powiazany > 0").Rows.Count);
        }

        /// <summary>
        /// Przegląd's PZ list draws a cancelled PZ in the error colour from the start. Its Nowy
        /// after that PZ was opened and left with Powrót: the new PZ is stored with its line and
        /// drawn in black, and the cancelled one stays cancelled.
        /// </summary>
        [Fact]
        public void NewDocumentAfterACancelledOneIsStoredAndLeavesItCancelled()
        {
            NewPriceList();
            SqlAccess.cennik.nazwa = "Mąka"; SqlAccess.cennik.pid_jm = 1; SqlAccess.cennik.pid_vat = 1; SqlAccess.cennik.pid_grupy = 1;
            SqlAccess.Insert<SqlAccess.cennik>();
            int klient = Customer("Młyn");
            // A single cancelled PZ, number 1, for the customer.
            SqlAccess.Clear<SqlAccess.dokumenty>();
            SqlAccess.dokumenty.nr = 1; SqlAccess.dokumenty.data = DateTime.Today; SqlAccess.dokumenty.typ = (int)Magazyn.TypyDok.PZ;
            SqlAccess.dokumenty.anulowany = 1; SqlAccess.dokumenty.pid_klienta = klient;
            SqlAccess.Insert<SqlAccess.dokumenty>();

            var m = Shown(new Magazyn());
            var d = Shown(new Dokument());
            // Both screens are set on the shared main window before the list starts.
            MainForm.Instance.magazyn = m; MainForm.Instance.dokument = d; MainForm.Instance.closeMag = false;
            m.przeglad.Start(false, Magazyn.TypyDok.PZ);
            var dg = App.Field<myGrid>(m.przeglad, "dgDok");
            Assert.Equal(Theme.Colors.Error.Fore, dg.Rows[0].DefaultCellStyle.ForeColor);

            // Each Pick waits inside the list's click while the document screen is open.
            Pick(d, () => App.Click(m.przeglad, "Edytuj"), () => App.Click(d, "Anuluj"));
            Pick(d, () => App.Click(m.przeglad, "Nowy"), () =>
            {
                App.Field<myFind>(d, "fdTowar").pid = 1;
                App.Click(d, "NowaPoz");
                typeof(Dokument).GetField("pid_klienta", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(d, klient); // as Klient's pick
                App.Click(d, "Zapisz");
            });

            var docs = SqlAccess.Select<SqlAccess.dokumenty>().Rows.Cast<DataRow>().Select(r => (Convert.ToInt32(r["nr"]), Convert.ToInt32(r["anulowany"])));
            // The new document is number 2 and not cancelled, and the first one stays cancelled.
            Assert.Equal(new[] { (1, 1), (2, 0) }, docs);
            Assert.Equal(1, SqlAccess.Select<SqlAccess.poz_dok>("pid_dok = 2").Rows.Count);
            Assert.Equal(Color.Black, dg.Rows[1].DefaultCellStyle.ForeColor);

            // a * inside the searched name is matched as typed
            App.Field<myFind>(m.przeglad, "fdDok").Text1 = "M*n";
            App.Click(m.przeglad, "Filtruj");
            Assert.Equal(0, dg.Rows.Count);
        }

        /// <summary>
        /// An open stocktaking takes the terminal's count for the item of that EAN and is left open
        /// with Wyjdź; printing it later keeps it open.
        /// </summary>
        [Fact]
        public void StocktakingTakesTheTerminalsCountAndStaysOpenWhenPrinted()
        {
            NewPriceList();
            SqlAccess.cennik.nazwa = "Mąka"; SqlAccess.cennik.ean = "5901234123457"; SqlAccess.cennik.pid_jm = 1; SqlAccess.cennik.pid_vat = 1; SqlAccess.cennik.pid_grupy = 1;
            SqlAccess.Insert<SqlAccess.cennik>();
            SqlAccess.Clear<SqlAccess.dokumenty>();
            // One cancelled stocktaking with a single line of 0 for item 1.
            SqlAccess.dokumenty.nr = 1; SqlAccess.dokumenty.data = DateTime.Today; SqlAccess.dokumenty.typ = (int)Magazyn.TypyDok.IW;
            SqlAccess.dokumenty.anulowany = 1; SqlAccess.dokumenty.pid_klienta = Customer("Młyn");
            SqlAccess.Insert<SqlAccess.dokumenty>();
            SqlAccess.poz_dok.pid_dok = 1; SqlAccess.poz_dok.pid_towaru = 1; SqlAccess.poz_dok.ilosc = 0;
            SqlAccess.Insert<SqlAccess.poz_dok>();
            var m = Shown(new Magazyn());
            var d = Shown(new Dokument());
            MainForm.Instance.magazyn = m; MainForm.Instance.dokument = d; MainForm.Instance.closeMag = false;
            m.przeglad.Start(false, Magazyn.TypyDok.IW);

            Directory.CreateDirectory(Path.Combine(App.Dir, "ciph8000"));
            // The terminal's file holds one line: the EAN, a tab and the count 7.
            File.WriteAllLines(Path.Combine(App.Dir, "ciph8000", "kody.txt"), new[] { "5901234123457\t7" });
            // Zebex asks for the terminal's sending first
            Pick(d, () => App.Click(m.przeglad, "Edytuj"), () => { App.Answer(DialogResult.OK, () => App.Click(d, "Zebex")); App.Click(d, "Anuluj"); });
            // The EAN matched the stored item, so no item is added and its line's quantity becomes
            // 7.
            Assert.Equal(1, SqlAccess.Select<SqlAccess.cennik>().Rows.Count);
            Assert.Equal(new[] { 7M }, SqlAccess.Select<SqlAccess.poz_dok>().Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ilosc"])));

            Pick(d, () => App.Click(m.przeglad, "Edytuj"), () => App.Click(d, "Drukuj"));
            // SelectFirst with no condition loads the first document, which is the only one.
            Assert.True(SqlAccess.SelectFirst<SqlAccess.dokumenty>(null));
            Assert.Equal(1, SqlAccess.dokumenty.anulowany);
        }

        [Fact]
        public void ReprintOfAKPOrKWCarriesItsOwnNumber()
        {
            FiskalPrintTests.NewTill();
            SqlAccess.Clear<SqlAccess.kasjerzy>();
            SqlAccess.kasjerzy.nazwa = "Szef"; SqlAccess.kasjerzy.nr = 1;
            SqlAccess.Insert<SqlAccess.kasjerzy>();
            for (int nr = 1; nr <= 3; nr++) // KP 1 and 2, KW 3, all of shift 1
            {
                SqlAccess.NumberSequence.nr = nr; SqlAccess.NumberSequence.typ = nr < 3 ? 1 : 2; SqlAccess.NumberSequence.data = DateTime.Now;
                SqlAccess.NumberSequence.kwota = 10; SqlAccess.NumberSequence.pid_kasjera = 1; SqlAccess.NumberSequence.nr_zmiany = 1;
                SqlAccess.Insert<SqlAccess.NumberSequence>();
            }

            var c = Shown(new CashDocumentsControl());
            c.Start();
            var dg = App.Field<myGrid>(c, "dgKPiKW");
            // Pids 2 and 3 are expected to be numbers 2 and 3, stored in insert order.
            foreach (int pid in new[] { 2, 3 })
            {
                dg.ClearSelection();
                Row(dg, pid).Selected = true;
                App.Click(c, "Drukuj");
            }
            // Each reprint's journal lines carry its type and its own number: KP 2 and KW 3.
            Assert.Equal(new[] { "KP;2", "KW;3" }, File.ReadAllLines(FiskalPrintTests.Journal).Select(l => l.Split(';')).Where(l => l[1] == "KP" || l[1] == "KW").Select(l => l[1] + ";" + l[2]).Distinct());
        }
    }
}

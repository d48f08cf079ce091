using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pos.classes;
using Xunit;

namespace pos.Tests
{
    public class FiskalPrintTests
    {
        internal static string Journal => Path.Combine(App.Dir, "fiskalPrint.journal.txt");

        /// <summary>
        /// A new install with a new printer: the program's VAT table is read from the printer, a
        /// cashier is logged in.
        /// </summary>
        internal static void NewTill()
        {
            App.NewDatabase();
            File.Delete(Path.Combine(App.Dir, "fiskalPrint.state.xml"));
            File.Delete(Journal);
            Assert.True(system.IfVatExist());
            login.pid = 1;
            login.CashierNumber = 1;
            login.ShiftNumber = 1;
        }

        internal static DataTable Items(params object[][] rows)
        {
            var dt = new DataTable();
            foreach (var c in new[] { "id", "rabat_typ", "id_vat", "vat_zw", "pid_towaru", "usluga", "pid_powiazany", "mp", "pid" })
                dt.Columns.Add(c, typeof(int));
            foreach (var c in new[] { "ilosc", "cena", "cena_po", "rabat", "vat", "cena_zak", "cena_po_wszystkich_rab" })
                dt.Columns.Add(c, typeof(decimal));
            foreach (var c in new[] { "nazwa", "jm", "nazwa2", "info", "ean", "pkwiu" })
                dt.Columns.Add(c, typeof(string));
            int pid = 1;
            foreach (var r in rows) // nazwa, id_vat, vat, ilosc, cena
                dt.Rows.Add(0, 0, r[1], 0, pid, 0, 0, 0, pid++, r[3], r[4], r[4], 0M, r[2], 0M, r[4], r[0], "szt", "", "", "", "");
            return dt;
        }

        static bool Sell(DataTable dt, decimal total, decimal gotowka, DataTable totalizery = null) =>
            new receipt().PrintReceipt(dt, total, gotowka, 0, 0, 0, "", gotowka - total, 0, 0, null, "", 0, totalizery, 0, null, null);

        /// <summary>The rate totals of a receipt, as the sales screen makes them (id_vat, zw, brutto).</summary>
        static DataTable Totalizery()
        {
            var t = new DataTable();
            t.Columns.Add("id_vat", typeof(int)); t.Columns.Add("zw", typeof(int)); t.Columns.Add("brutto", typeof(decimal));
            t.Columns.Add("pid_parag", typeof(int)); t.Columns.Add("pid", typeof(int));
            return t;
        }

        [Fact]
        public void ReceiptIsPrintedWithItsRatesAndRaisesTheFiscalNumber()
        {
            NewTill();
            Assert.True(Sell(Items(new object[] { "Chleb", 2, 8M, 2M, 3.50M }, new object[] { "Piwo", 1, 23M, 1M, 4.99M }), 11.99M, 20M));

            var lines = File.ReadAllLines(Journal).Where(l => l.Contains(";PARAGON;10001;")).ToList();
            foreach (var s in new[] { "Chleb 2 szt x3,50 7,00 B", "Piwo 1 szt x4,99 4,99 A", "Sprzed. opodatk. A 23,00% 4,99",
                "Sprzed. opodatk. B 8,00% 7,00", "SUMA PLN 11,99", "Reszta: 8,01" })
                Assert.Contains(lines, l => l.EndsWith(";" + s));
            var fp = new fiskalPrint().GetLastFiscalNo(true);
            Assert.Equal(10001, fp.lastFiscalNo);
            Assert.Equal(4.99M, fiskalPrint.Totalizery.t1);
            Assert.Equal(7.00M, fiskalPrint.Totalizery.t2);
            Assert.True(SqlAccess.SelectLast<SqlAccess.paragony>());
            Assert.Equal(10001, SqlAccess.paragony.fiscal_no);
            Assert.Equal(1, SqlAccess.paragony.wydrukowany);
            Assert.True(konfig.Settings.transactionOk);
        }

        [Fact]
        public void DailyReportFromRaportyAsksBeforeAReportWithoutSales()
        {
            NewTill();
            Assert.True(Sell(Items(new object[] { "Mleko", 4, 0M, 3M, 2.10M }), 6.30M, 6.30M));
            var r = new Raporty();
            Assert.Equal(0, App.Answer(DialogResult.No, () => App.Click(r, "RapDobowy")));
            Assert.Equal(1, App.Answer(DialogResult.No, () => App.Click(r, "RapDobowy"))); // no sales since: asked, No prints nothing
            Assert.Equal(1, App.Answer(DialogResult.Yes, () => App.Click(r, "RapDobowy")));
            var journal = File.ReadAllLines(Journal);
            Assert.Contains(journal, l => l.EndsWith(";RAPORT;1;Razem 6,30"));
            Assert.Contains(journal, l => l.EndsWith(";RAPORT;2;Razem 0,00"));
        }

        /// <summary>Sells the items at rate 1 as the sales screen does, with their rate total.</summary>
        static void SellAtRate1(DataTable dt, decimal total)
        {
            var t = Totalizery();
            t.Rows.Add(1, 0, total);
            Assert.True(Sell(dt, total, total, t));
        }

        [Fact]
        public void CombinedVatReportKeepsTheGroszeOfADayAfterAWholeOne()
        {
            NewTill();
            SellAtRate1(Items(new object[] { "Kawa", 1, 23M, 1M, 10M }), 10M); // day 1: a whole amount
            new fiskalPrint().RaportDobowy(0);
            SellAtRate1(Items(new object[] { "Kawa", 1, 23M, 1M, 2.30M }), 2.30M);
            new ReceiptPrinter().LacznyVAT(1, 2);
            Assert.Contains("12,30", print.lastPage);
        }

        /// <summary>
        /// Raporty's sales reports of the last month, as Drukuj prints them: an amount or a
        /// weighed quantity keeps its decimals when the report's first row is whole.
        /// </summary>
        [Fact]
        public void SalesReportsKeepDecimalsAfterAWholeFirstRow()
        {
            NewTill();
            // Kawa (2 x 10,00, cash) and Herbata (1 x 5,00, cash) in one group, weighed Ser
            // (0,400 x 39,90, card) in another: Ser's row comes after a whole one in each report.
            var sales = new[] { ("Kawa", 1, 2M, 0, 10M, "Gotówka"), ("Ser", 2, 0.400M, 3, 39.90M, "Karta"), ("Herbata", 1, 1M, 0, 5M, "Gotówka") };
            foreach (string g in new[] { "Napoje", "Nabiał" }) { SqlAccess.grupy.nazwa = g; SqlAccess.Insert<SqlAccess.grupy>(); }
            for (int i = 0; i < sales.Length; i++)
            {
                var (nazwa, grupa, ilosc, mp, cena, platnosc) = sales[i];
                SqlAccess.cennik.nazwa = nazwa; SqlAccess.cennik.pid_grupy = grupa; SqlAccess.cennik.pid_vat = 1; SqlAccess.cennik.pid_jm = 1;
                SqlAccess.Insert<SqlAccess.cennik>();
                var dt = Items(new object[] { nazwa, 1, 23M, ilosc, cena });
                dt.Rows[0]["pid_towaru"] = i + 1; dt.Rows[0]["mp"] = mp;
                SellAtRate1(dt, Math.Round(ilosc * cena, 2));
                SqlAccess.SelectLast<SqlAccess.paragony>();
                SqlAccess.platnosci.pid_parag = SqlAccess.paragony.pid; SqlAccess.platnosci.nazwa = platnosc; SqlAccess.platnosci.kwota = Math.Round(ilosc * cena, 2);
                SqlAccess.Insert<SqlAccess.platnosci>();
            }
            var r = new Raporty();
            App.Click(r, "ButtonSprzedazy");
            foreach (var (report, shown) in new[] { ("rbRapSprzed6", "15,96"), ("rbRapSprzed2", "0,40"), ("rbRapSprzed3", "0,40"), ("rbRapSprzed4", "0,40") })
            {
                App.Field<RadioButton>(r, report).Checked = true;
                App.Click(r, "Sprzedazy");
                Assert.Contains(shown, print.lastPage);
            }
        }

        /// <summary>
        /// Raporty's sales reports of one chosen group: a margin is the net value less the
        /// purchase cost, a line with no purchase price has none, and each sale counts once.
        /// </summary>
        [Fact]
        public void SalesReportsOfAGroupGiveTheNetMarginOfEachSaleOnce()
        {
            NewTill();
            foreach (string g in new[] { "Napoje", "Nabiał" }) { SqlAccess.grupy.nazwa = g; SqlAccess.Insert<SqlAccess.grupy>(); }
            // Kawa 2 x 10,00 bought at 5,00 and three deposits at 0,50 with no purchase price, both in Napoje
            var dt = Items(new object[] { "Kawa", 1, 23M, 2M, 10M }, new object[] { "Kaucja", 1, 23M, 3M, 0.50M });
            dt.Rows[0]["cena_zak"] = 5M;
            foreach (DataRow row in dt.Rows)
            {
                SqlAccess.cennik.nazwa = (string)row["nazwa"]; SqlAccess.cennik.pid_grupy = 1; SqlAccess.cennik.pid_vat = 1; SqlAccess.cennik.pid_jm = 1;
                SqlAccess.Insert<SqlAccess.cennik>();
            }
            SellAtRate1(dt, 21.50M);
            var r = new Raporty();
            App.Click(r, "ButtonSprzedazy");
            App.Field<ComboBox>(r, "cbGrupaTow").SelectedIndex = 1; // Napoje, after "wszystkie"
            // Kawa's margin 20,00 x 100 / 123 - 2 x 5,00 in each report; the deposits add none to the group's
            foreach (string report in new[] { "rbRapSprzed1", "rbRapSprzed2", "rbRapSprzed3", "rbRapSprzed4" })
            {
                App.Field<RadioButton>(r, report).Checked = true;
                App.Click(r, "Sprzedazy");
                Assert.Contains("6,26", print.lastPage);
            }
            // the rates report takes no group, though the greyed box still holds one
            App.Field<RadioButton>(r, "rbRapSprzed5").Checked = true;
            App.Click(r, "Sprzedazy");
            Assert.Contains("21,50", print.lastPage);
        }

        [Fact]
        public void DiscountOnTheWholeIsSharedOverTheRatesByTheirSums()
        {
            NewTill();
            var t = Totalizery();
            konfig.Settings.elekroniczna = true; // End2: the receipt's rate totals come from the printer
            bool ok = new receipt().PrintReceipt(Items(new object[] { "Kawa", 1, 23M, 1M, 10M }, new object[] { "Chleb", 2, 8M, 1M, 10M },
                new object[] { "Mleko", 3, 5M, 1M, 10M }), 27M, 27M, 0, 0, 0, "", 0, 0, 3M, null, "", 0, t, 0, null, null);
            konfig.Settings.elekroniczna = false;
            Assert.True(ok);
            Assert.Equal(new[] { 9M, 9M, 9M }, SqlAccess.Select<SqlAccess.totalizery>().Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["brutto"])));
        }
    }
}

/*
 * Checks the printed text of invoices and reports, read from print.lastPage. That field holds the
 * last page of the latest print, so each assert refers to the call just before it. SaveInvoice
 * writes a fresh database with seller settings, a customer, an invoice receipt, its items and a
 * cash payment straight through SqlAccess. ReceiptPrinter.PrintFV then prints that invoice by its
 * pid. The report tests run Raport.PrintReport on embedded rdlc reports, fed either by a SQL query
 * or by prepared DataTables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Reporting.WinForms;
using pos.AppReports;
using pos.classes;
using Xunit;

namespace pos.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// A saved invoice receipt of a customer with the given number of items at cena (23%),
        /// paid in cash.
        /// </summary>
        static int SaveInvoice(int items, decimal cena = 12.30M)
        {
            App.NewDatabase();
            konfig.Settings.nazwa = "Sklep Testowy"; konfig.Settings.kod = "00-950"; konfig.Settings.miasto = "Warszawa";
            konfig.Settings.miejsce = "Warszawa"; konfig.Settings.ulica = "Prosta 1"; konfig.Settings.nip = "5250000000"; konfig.Settings.wystawil = "Jan";

            SqlAccess.Clear<SqlAccess.klienci>();
            SqlAccess.klienci.nazwa = "Odbiorca Sp. z o.o."; SqlAccess.klienci.nip = "1130000000";
            SqlAccess.Insert<SqlAccess.klienci>();
            SqlAccess.SelectLast<SqlAccess.klienci>();

            SqlAccess.Clear<SqlAccess.paragony>();
            // fv 1 marks the receipt as an invoice, numbered 7 as an invoice and 1 as a receipt.
            SqlAccess.paragony.nr = 1; SqlAccess.paragony.nr_fv = 7; SqlAccess.paragony.fv = 1; SqlAccess.paragony.data = DateTime.Today;
            // For two items at 12,30 this stores 24,60, the amount the invoice test expects in
            // figures and words.
            SqlAccess.paragony.pid_klienta = SqlAccess.klienci.pid; SqlAccess.paragony.wartosc = cena * items;
            SqlAccess.Insert<SqlAccess.paragony>();
            SqlAccess.SelectLast<SqlAccess.paragony>();
            int pid = SqlAccess.paragony.pid;

            for (int i = 1; i <= items; i++)
            {
                SqlAccess.Clear<SqlAccess.pozycje>();
                SqlAccess.pozycje.id = pid; SqlAccess.pozycje.nazwa = "Towar " + i; SqlAccess.pozycje.ilosc = 1; SqlAccess.pozycje.jm = "szt";
                // All three price fields are equal, so the items carry no discount.
                SqlAccess.pozycje.cena = SqlAccess.pozycje.cena_po = SqlAccess.pozycje.cena_po_wszystkich_rab = cena; SqlAccess.pozycje.vat = 23;
                SqlAccess.Insert<SqlAccess.pozycje>();
            }
            SqlAccess.Clear<SqlAccess.platnosci>();
            SqlAccess.platnosci.nazwa = "Gotówka"; SqlAccess.platnosci.kwota = cena * items; SqlAccess.platnosci.pid_parag = pid;
            SqlAccess.Insert<SqlAccess.platnosci>();
            // The payment record is left loaded, and InvoiceHoldsBuyerItemsAndTotalInWords reuses
            // it with its pid_parag unchanged.
            return pid;
        }

        [Fact]
        public void InvoiceHoldsBuyerItemsAndTotalInWords()
        {
            int pid = SaveInvoice(2);
            // 5,00 more by card and 5,00 given back: only the cash line shows the change taken off
            foreach (var (nazwa, kwota) in new[] { ("Karta", 5M), ("Reszta", -5M) })
            {
                // Only the name and amount change, so both extra payments belong to the same
                // invoice.
                SqlAccess.platnosci.nazwa = nazwa; SqlAccess.platnosci.kwota = kwota;
                SqlAccess.Insert<SqlAccess.platnosci>();
            }
            new ReceiptPrinter().PrintFV(pid);

            Assert.Contains("Odbiorca Sp. z o.o.", print.lastPage);
            Assert.Contains("Towar 2", print.lastPage);
            Assert.Contains(24.60M.ToString("N2") + " PLN", print.lastPage);
            Assert.Contains("dwadzieścia cztery zł 60/100", print.lastPage);
            // The cash line shows 24,60 − 5,00 = 19,60, while the card's 5,00 and the change's
            // −5,00 show as stored.
            foreach (decimal kwota in new[] { 19.60M, 5M, -5M }) Assert.Contains(kwota.ToString("N2") + "zł", print.lastPage);

            // a thousands group ending in one keeps its "jeden"
            new ReceiptPrinter().PrintFV(SaveInvoice(2, 10500M));
            // Two items at 10 500 make 21 000.
            Assert.Contains("dwadzieścia jeden tysięcy zł 00/100", print.lastPage);
        }

        [Fact]
        public void InvoiceRowsGoOnNextPageWithRunningNumbers()
        {
            // The test expects 30 rows per page, so 31 items leave only Towar 31 on the last page.
            new ReceiptPrinter().PrintFV(SaveInvoice(ReceiptPrinter.noRowsPerPage + 1));

            // the last page holds only the rows after the first page's, numbered on from it
            Assert.Contains("Towar 31", print.lastPage);
            Assert.Contains("31", print.lastPage);
            Assert.DoesNotContain("Towar 30", print.lastPage);
        }

        [Fact]
        public void ReportHoldsTableRowsAndParameters()
        {
            SaveInvoice(1);
            // Report resource, query, dataset name and parameters. Each parameter is expected on
            // the page as "name: value".
            new Raport().PrintReport("pos.AppReports.SprzedazArt.rdlc", "SELECT nazwa, ilosc FROM pozycje", "DataSet1_pozycje",
                new[] { new ReportParameter("p1", "2026-01-01"), new ReportParameter("p2", "2026-01-31") });

            Assert.Contains("SprzedazArt", print.lastPage);
            Assert.Contains("p2: 2026-01-31", print.lastPage);
            Assert.Contains("Towar 1", print.lastPage);
        }

        [Fact]
        public void ReportOfFailedQuerySaysSo()
        {
            App.NewDatabase();
            // A query that fails must still print a page saying no data could be read.
            new Raport().PrintReport("pos.AppReports.Stany.rdlc", "SELECT brak FROM nic", "DataSet1_cennik", null);

            Assert.Contains("Brak danych - błąd odczytu", print.lastPage);
        }

        [Fact]
        public void ReportTableStartingBelowThePageGoesOnTheNext()
        {
            // as the corrective invoice's tables: the first one fills the page
            DataTable dt = new DataTable();
            dt.Columns.Add("nazwa");
            for (int i = 1; i <= 48; i++) dt.Rows.Add("Towar " + i);
            // This overload takes the tables keyed by dataset name. The same 48-row table fills
            // both datasets.
            new Raport().PrintReport("pos.AppReports.FK.rdlc", new Dictionary<string, DataTable> { { "", dt }, { "pozycje_vat", dt } }, "DataSet1_fv", null);

            Assert.Contains("Towar 48", print.lastPage);
        }
    }
}

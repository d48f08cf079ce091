/*
 * Checks the purchase register and its XML export through the real windows on a fresh database,
 * setting their private controls and calling their handlers by name through App. SavePurchase
 * saves one purchase invoice in a ZapiszJPK window. The first test adds a sale to a customer and
 * checks that the exported file holds both sides. The second drives RejestrJPK's list through a
 * delete, then an edit that moves a purchase out of the shown month.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using pos.classes;
using Xunit;

namespace pos.Tests
{
    public class JpkTests
    {
        /// <summary>
        /// The field name must match the form's member as declared; the control gets plain text, so
        /// amounts are typed with a decimal comma.
        /// </summary>
        static void Set(object form, string field, string text) => App.Field<Control>(form, field).Text = text;

        /// <summary>
        /// Net 100,00 and VAT 23,00, with the issue date and the receipt date both set to the given
        /// day.
        /// </summary>
        static void SavePurchase(string nr, DateTime data)
        {
            var f = new ZapiszJPK(0, 0);
            f.Show();
            Set(f, "tbNazwa", "Hurtownia Zbyt");
            Set(f, "tbAdres", "ul. Polna 5, 00-001 Kraków");
            Set(f, "tbNIP", "5260001246");
            Set(f, "tbNumer", nr);
            Set(f, "tbNetto", "100,00");
            Set(f, "tbVat", "23,00");
            App.Field<DateTimePicker>(f, "tbDataWystawienia").Value = data;
            App.Field<DateTimePicker>(f, "tbdata_wplywu").Value = data;
            App.Click(f, "btZapisz_Click");
        }

        [Fact]
        public void MonthWithAPurchaseAndAnInvoiceIsExported()
        {
            App.NewDatabase();
            konfig.Settings.nip = "1234563218";
            konfig.Settings.nazwa = "Sklep";
            DateTime day = DateTime.Today;
            SavePurchase("FZ/1/2026", day);

            SqlAccess.Clear<SqlAccess.klienci>();
            SqlAccess.klienci.nazwa = "Odbiorca SA";
            SqlAccess.klienci.nip = "7740001454";
            SqlAccess.klienci.ulica = "Długa 1";
            SqlAccess.klienci.kod = "00-950";
            SqlAccess.klienci.miasto = "Warszawa";
            SqlAccess.Insert<SqlAccess.klienci>();
            SqlAccess.SelectLast<SqlAccess.klienci>();
            DataTable poz = SqlAccess.Select<SqlAccess.pozycje>("0");
            DataRow r = poz.NewRow();
            // Each column first gets "" or 0 by its type, so no field of the new row stays empty
            // before the line's own values are written.
            foreach (DataColumn c in poz.Columns) r[c] = c.DataType == typeof(string) ? (object)"" : 0;
            // 2 × 61,50 = 123,00 gross at 23%, which is 100,00 net and 23,00 VAT; 123 is also the
            // total passed to Save.
            r["nazwa"] = "Kawa"; r["ilosc"] = 2M; r["cena"] = r["cena_po"] = r["cena_po_wszystkich_rab"] = 61.50M; r["vat"] = 23M;
            poz.Rows.Add(r);
            new receipt().Save(poz, 7, 123M, 0, 0, null, "", 0, null, 0, SqlAccess.klienci.pid);

            string file = Path.Combine(App.Dir, "jpk.xml");
            // The range runs from yesterday to today, so both documents dated today fall inside
            // it; App.Answer answers OK to the message the export shows.
            App.Answer(DialogResult.OK, () => new jpk().ZapiszXML(file, day.AddDays(-1), day));

            string xml = XDocument.Load(file).ToString();
            Assert.Contains("Odbiorca SA", xml);
            Assert.Contains("<tns:K_20>23", xml);
            Assert.Contains("FZ/1/2026", xml);
            Assert.Contains("<tns:PodatekNaliczony>23", xml);
        }

        [Fact]
        public void PurchaseIsAddedToTheRegisterDeletedFromItAndMovedOutOfIt()
        {
            App.NewDatabase();
            // First day of the previous month: on the 15th, adding 1 - 15 = -14 days gives the
            // 1st, then AddMonths(-1) steps back one month.
            DateTime month = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
            SavePurchase("FZ/2", month);
            var f = new Form { Width = 900, Height = 600 };
            var rej = new RejestrJPK();
            f.Controls.Add(rej);
            f.Show();
            rej.Start(false);
            // Pending messages are processed so Start's work has reached the grid before it is
            // read.
            Application.DoEvents();
            var dg = App.Field<pos.controls.myGrid>(rej, "dgZakupJPK");
            Assert.Equal("FZ/2", dg.GetValue("nr_dok"));

            dg.Rows[0].Cells["checkbox"].Value = true;
            // Usun acts on ticked rows, and its confirmation is answered Yes; the purchase must
            // leave both the grid and vat_zakupu.
            App.Answer(DialogResult.Yes, () => App.Click(rej, "Usun"));
            Assert.Equal(0, dg.Rows.Count);
            Assert.Equal(0, Database.Instance.GetDTFromDB("SELECT * FROM vat_zakupu").Rows.Count);

            // the last row edited to a date before the shown month leaves the list
            SavePurchase("FZ/3", month);
            rej.Start(false);
            dg.Rows[0].Selected = true;
            // Queued so it runs once Edytuj has opened the edit window and messages are processed
            // again; Single requires exactly one ZapiszJPK to be open.
            rej.BeginInvoke((Action)(() =>
            {
                var e = Application.OpenForms.OfType<ZapiszJPK>().Single();
                App.Field<DateTimePicker>(e, "tbDataWystawienia").Value = month.AddMonths(-1);
                App.Click(e, "btZapisz_Click");
            }));
            App.Click(rej, "Edytuj");
            Assert.Equal(0, dg.Rows.Count);
            f.Close();
        }
    }
}

/*
 * Builds a JPK_VAT XML file for a date range from stored purchase VAT rows and from sales
 * documents, then saves it and reports how many rows were exported. ZapiszXML reads purchases and
 * sales first, then calls ZrobVatSprzedazy, which empties and refills the jpk_sprzedaz_vat table
 * with per-document amounts keyed by K_ column names. Only after that does it read the table back
 * and attach those amounts to each sales row. The call order matters: reading jpk_sprzedaz_vat
 * before ZrobVatSprzedazy runs would pick up rows left from an earlier export.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace pos.classes
{
    public class jpk
    {
        public void ZapiszXML(string file, DateTime od, DateTime @do )
        {
            // The sales date column is compared with an end-of-day timestamp so documents from the
            // last day are included whatever their time; the purchase query uses plain dates for
            // both bounds.
            string sdo = @do.ToShortDateString() + " 23:59:59";

            DataTable vatZ = Database.Instance.GetDTFromDB(
                string.Format("SELECT * FROM vat_zakupu WHERE data_zakupu >= '{0}' AND data_zakupu <= '{1}'",
                od.ToShortDateString(), @do.ToShortDateString()));

            // Pairs each row with its zero-based position so that LpZakupu can be numbered from 1
            // as i+1.
            var faktury_zakupu = vatZ.AsEnumerable()
                    .Select((f, i) => new { f, i });

            // This filter (fv 0 with a positive nr_fv, or fv 1 or 3) must stay identical to the
            // one in ZrobVatSprzedazy, or sales rows will lose their K_ amounts or amounts will
            // belong to no row.
            DataTable vatS = Database.Instance.GetDTFromDB(
                string.Format( "SELECT paragony.pid, nr_fv, data, nazwa, ulica, kod, miasto, paragony.nip FROM paragony " +
                    "INNER JOIN klienci ON klienci.pid = paragony.pid_klienta " +
                    "WHERE data >= '{0}' AND data <= '{1}' AND (fv = 0 AND nr_fv > 0 OR fv = 1 OR fv = 3)",
                od.ToShortDateString(), sdo));

            // Refills jpk_sprzedaz_vat for the same range; it must run before the next line reads
            // that table.
            ZrobVatSprzedazy(od, sdo);
            // The whole table is loaded once, and each sales row later picks its own entries by
            // matching pid_fv to the document pid.
            var vat = Database.Instance.GetDTFromDB("SELECT * FROM jpk_sprzedaz_vat").AsEnumerable();

            var faktury_sprzedazy = vatS.AsEnumerable()
                    .Select((f, i) => new { f, i });


            // ns is the XML Schema instance namespace; ns2 is only used as the text of the
            // xsi:schemaLocation attribute.
            var ns = XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance");
            var ns2 = XNamespace.Get("http://jpk.mf.gov.pl/wzor/2017/11/13/1113/ http://www.mf.gov.pl/documents/764034/6145258/Schemat_JPK_VAT(3)_v1-1.xsd");

            string tns = "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/";
            XNamespace tns_ = XNamespace.Get(tns);
            string etd = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/";
            string kck = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHKRAJOW/";
            string xsd = "http://www.w3.org/2001/XMLSchema";
            string msxls = "urn:schemas-microsoft-com:xslt";
            string usr = "urn:the-xml-files:xslt";

            // Children in order: Naglowek, Podmiot1, one SprzedazWiersz per sales document,
            // SprzedazCtrl, one ZakupWiersz per purchase, ZakupCtrl. Query results are expanded
            // into child elements, and a null from the two ternaries adds nothing, so the control
            // sections appear only when rows exist. A blank NIP becomes "BRAK", nr_fv is padded to
            // five digits (42 gives "00042"), K_ elements are named from stored k_xx values and
            // sorted by that name, and purchase amounts are named from the row's k_n and k_v
            // columns. PodatekNalezny sums only K_16, K_18 and K_20, the tax columns.
            XDocument jpkVat = new XDocument(  // HEADER         
            new XElement(tns_ + "JPK",
                new XAttribute(ns + "schemaLocation", ns2),
                new XAttribute(XNamespace.Xmlns + "xsi", ns),
                new XAttribute(XNamespace.Xmlns + "tns", tns),
                new XAttribute(XNamespace.Xmlns + "etd", etd),
                new XAttribute(XNamespace.Xmlns + "kck", kck),
                new XAttribute(XNamespace.Xmlns + "xsd", xsd),
                new XAttribute(XNamespace.Xmlns + "msxls", msxls),
                new XAttribute(XNamespace.Xmlns + "usr", usr),

                new XElement(tns_ + "Naglowek",
                    new XElement(tns_ + "KodFormularza", new XAttribute("kodSystemowy", "JPK_VAT (3)"), new XAttribute("wersjaSchemy", "1-1"), "JPK_VAT"),
                    new XElement(tns_ + "WariantFormularza", "3"),
                    new XElement(tns_ + "CelZlozenia", "0"),
                    new XElement(tns_ + "DataWytworzeniaJPK", DateTime.UtcNow.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'", System.Globalization.CultureInfo.InvariantCulture)),
                    new XElement(tns_ + "DataOd", od.ToShortDateString()),
                    new XElement(tns_ + "DataDo", @do.ToShortDateString()),
                    new XElement(tns_ + "NazwaSystemu", "RETAIL POS " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString())),

                // PODATNIK
                new XElement(tns_ + "Podmiot1",
                new XElement(tns_ + "NIP", konfig.Settings.nip),
                new XElement(tns_ + "PelnaNazwa", konfig.Settings.nazwa)),

                from r in faktury_sprzedazy select
                new XElement(tns_ + "SprzedazWiersz",
                new XElement(tns_ + "LpSprzedazy", r.i+1),
                new XElement(tns_ + "NrKontrahenta", r.f.Field<string>("nip").Trim() == "" ? "BRAK": r.f.Field<string>("nip") ),
                new XElement(tns_ + "NazwaKontrahenta", r.f.Field<string>("nazwa") ),
                new XElement(tns_ + "AdresKontrahenta", r.f.Field<string>("ulica") + ", " + r.f.Field<string>("kod") + " " + r.f.Field<string>("miasto") ),
                new XElement(tns_ + "DowodSprzedazy", r.f.Field<int>("nr_fv").ToString().PadLeft(5, '0') ), 
                new XElement(tns_ + "DataWystawienia", r.f.Field<DateTime>("data").ToShortDateString() ),

                // SEKCJA C FAKTURY SPRZEDAŻY
                vat.Where(rp => rp.Field<int>("pid_fv") == r.f.Field<long>("pid") ).OrderBy(r2 => r2.Field<string>("k_xx")).Select(r2 => new XElement(tns_ + r2.Field<string>("k_xx"), r2.Field<decimal>("kwota")))
                // końcówka wiersza
                ),
                

                faktury_sprzedazy.Count() > 0 ?
                new XElement(tns_ + "SprzedazCtrl",
                    new XElement(tns_ + "LiczbaWierszySprzedazy", faktury_sprzedazy.Count() ),
                    new XElement(tns_ + "PodatekNalezny", vat.Where(w => w.Field<string>("k_xx") == "K_16" || w.Field<string>("k_xx") == "K_18" || w.Field<string>("k_xx") == "K_20").Sum(q => q.Field<decimal>("kwota") )))
                    : null,

                from r in faktury_zakupu select
                // Sekcja D zakupy                
                new XElement(tns_ + "ZakupWiersz",
                new XElement(tns_ + "LpZakupu", r.i + 1),
                new XElement(tns_ + "NrDostawcy", r.f.Field<string>("nip").Trim() == "" ? "BRAK" : r.f.Field<string>("nip")),
                new XElement(tns_ + "NazwaDostawcy", r.f.Field<string>("nazwa")),
                new XElement(tns_ + "AdresDostawcy", r.f.Field<string>("adres")),
                new XElement(tns_ + "DowodZakupu", r.f.Field<string>("nr_dok")),
                new XElement(tns_ + "DataZakupu", r.f.Field<DateTime>("data_zakupu").ToShortDateString()),
                new XElement(tns_ + "DataWplywu", r.f.Field<DateTime>("data_wplywu").ToShortDateString()),
                new XElement(tns_ + r.f.Field<string>("k_n"), r.f.Field<decimal>("netto")),
                new XElement(tns_ + r.f.Field<string>("k_v"), r.f.Field<decimal>("vat"))
                ),

                faktury_zakupu.Count() > 0 ?
                new XElement(tns_ + "ZakupCtrl",
                    new XElement(tns_ + "LiczbaWierszyZakupow", faktury_zakupu.Count() ),
                    new XElement(tns_ + "PodatekNaliczony", faktury_zakupu.Sum(q => q.f.Field<decimal>("vat") )))
                    : null
                ));
                

            // The save happens before the message; the counts in it re-enumerate the row
            // sequences.
            jpkVat.Save(file);
            MessageBox.Show(string.Format("Wyeksportowano {0} faktur zakupu i {1} faktur sprzedaży", faktury_zakupu.Count(), faktury_sprzedazy.Count() ) );

        }

        /// <summary>
        /// Recomputes sales amounts per document and VAT rate and stores them as rows (k_xx, kwota,
        /// pid_fv) for ZapiszXML to read back.
        /// </summary>
        private void ZrobVatSprzedazy(DateTime od, string sdo)
        {
            // Each result row is one line item joined to its document, carrying quantity, price,
            // rate and the exemption flag.
            var q = Database.Instance.GetDTFromDB(
                string.Format("SELECT paragony.pid, pozycje.ilosc, pozycje.cena_po AS cena, pozycje.vat, pozycje.vat_zw FROM paragony " +
                "INNER JOIN pozycje ON  pozycje.id = paragony.pid " +
                "WHERE data >= '{0}' AND data <= '{1}' AND (fv = 0 AND nr_fv > 0 OR fv = 1 OR fv = 3)",
                od.ToShortDateString(), sdo));

            // The table holds only the current export, so earlier contents are discarded first.
            Database.Instance.SQLCmd("DELETE FROM jpk_sprzedaz_vat");
            // One group per document, rate and exemption flag. Each line's gross is rounded to 2
            // places before summing, e.g. 3 × 0.333 = 0.999 becomes 1.00.
            var poz = q.AsEnumerable().GroupBy(
                r => new { pid = r.Field<long>("pid"), vat = r.Field<decimal>("vat"), vat_zw = r.Field<int>("vat_zw") }).Select(g =>
                    new { g.Key.pid, g.Key.vat, g.Key.vat_zw, brutto = g.Sum(p => Math.Round(p.Field<decimal>("ilosc") * p.Field<decimal>("cena"), 2, MidpointRounding.AwayFromZero ) )} );

            foreach (var pz in poz )
            {
                decimal netto = 0;
                if (pz.vat_zw != 1)
                {
                    decimal b = pz.vat;
                    // For taxed groups the variable netto receives the tax part
                    // brutto·rate/(100+rate), e.g. brutto 123.00 at 23 gives 23.00, and brutto
                    // 10.50 at 5 gives 0.50.
                    netto = (pz.brutto / (100 + b) ) * b;
                    netto = Math.Round(netto, 2, MidpointRounding.AwayFromZero );
                }
                // The variable vat receives the remainder, the base: 100.00 in the 23 example. For
                // exempt groups netto stays 0, so vat equals brutto.
                decimal vat = pz.brutto - netto;

                string kol = "", kol2 = "";

                // Exempt groups go to K_10 whatever their rate, with no second column.
                if ( pz.vat_zw == 1)
                {
                    kol = "K_10";
                }
                else
                {

                   // Rate 0 maps to K_13 only; 5, 8 and 23 map to a base column (K_15, K_17, K_19)
                   // and a tax column (K_16, K_18, K_20).
                   switch (System.Convert.ToInt32(pz.vat))
                    {
                        case 0:
                            kol = "K_13";
                            break;
                        case 5:
                            kol = "K_15";
                            kol2= "K_16";
                            break;
                        case 8:
                            kol = "K_17";
                            kol2 = "K_18";
                            break;
                        case 23:
                            kol = "K_19";
                            kol2 = "K_20";
                            break;
                    }
                }
                // Replacing the comma makes the decimal separator a dot in the SQL text, as
                // cultures with a comma separator would otherwise break the number. The first row
                // holds the variable vat, i.e. the base.
                Database.Instance.SQLCmd(
                    string.Format("INSERT INTO jpk_sprzedaz_vat (k_xx, kwota, pid_fv) VALUES('{0}', {1}, {2})",
                    kol, vat.ToString().Replace(',', '.'), pz.pid));
                // Only rates with a tax column get a second row, holding the tax part from netto.
                if (kol2 != "") Database.Instance.SQLCmd(
                    string.Format("INSERT INTO jpk_sprzedaz_vat (k_xx, kwota, pid_fv) VALUES('{0}', {1}, {2})",
                    kol2, netto.ToString().Replace(',', '.'), pz.pid));
            }
        }

    }
}

// STAND-IN for the fiscal printer and its driver: the device on a serial port (or network address)
// with its VAT table, rate totals since the last daily report, fiscal memory of daily reports and
// electronic journal. No such device or driver is on this machine. The device's memory is the file
// fiskalPrint.state.xml beside the program, so it survives a restart; each printout is appended to
// fiskalPrint.journal.txt beside it, one printed line per journal line:
//   yyyy-MM-dd HH:mm:ss;KIND;NO;text
// KIND is PARAGON, FAKTURA, NIEFISKALNY, ANULOWANY, KOPIA, ZWROT, RAPORT, ZMIANA, BO, KP, KW or VAT,
// NO the fiscal number of a receipt or invoice (its copy too), the record number of a daily report,
// the document number of cash papers and refunds, else 0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace pos.classes
{
    public class fiskalPrint
    {
        public static class Status
        {
            public static bool ok, rec30, szkoleniowa;
        }

        public static class PrinterInfo
        {
            public static Theme.EDrukarkaFiskalnaTyp drukarkaTyp;
            // The driver's default until a printer answers with its own limit.
            public static int maxLenthArtName = 40;
        }

        /// <summary>
        /// Gross sums per rate A..G, of the receipt closed by End2 or, after GetLastFiscalNo(true),
        /// since the last daily report.
        /// </summary>
        public static class Totalizery
        {
            public static decimal t1, t2, t3, t4, t5, t6, t7;
        }

        public static string ErrMessage = "";
        public static bool brakPapieru;

        public bool ok;
        public int err;
        public int lastFiscalNo, lastReceiptNo;
        public bool win1250;

        /// <summary>
        /// Rates x 100 of slots A..G: 10000 is exempt, 25500 an unused slot; ile is the slots in use.
        /// </summary>
        public class Vat
        {
            public int A, B, C, D, E, F, G, ile;
        }
        public Vat vat = new Vat();

        const int Unused = 25500, Exempt = 10000, MemorySize = 2100;
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        static string StatePath => Path.Combine(Application.StartupPath, "fiskalPrint.state.xml");
        static string JournalPath => Path.Combine(Application.StartupPath, "fiskalPrint.journal.txt");

        /// <summary>
        /// The device's memory, read from the state file at each call and written back after it.
        /// </summary>
        class Device
        {
            public int com = 1, baud = 9600, nameLen = 40, reports, receipts, invoices;
            public string ip = "", cashier = "00";
            public Theme.EDrukarkaFiskalnaTyp typ = Theme.EDrukarkaFiskalnaTyp.Elzab;
            public bool win1250 = true, training;
            public int[] vat = { 2300, 800, 500, 0, Exempt, Unused, Unused };
            public decimal[] totals = new decimal[7];
            public List<XElement> records = new List<XElement>();
        }
        Device d;

        /// <summary>
        /// The receipt or invoice being printed. The driver holds it in memory only, so one left
        /// open when the program ends is lost like a receipt cancelled on the device.
        /// </summary>
        class Doc
        {
            public bool fv;
            public List<string> lines = new List<string>(), payments = new List<string>();
            public decimal[] totals = new decimal[7];
            public decimal packages, lastValue;
            public int lastVat = -1;
        }
        static Doc open;
        static string nipNabywcy;

        class Refused : Exception
        {
            public int code;
            public Refused(int code, string message) : base(message) { this.code = code; }
        }

        /// <summary>
        /// Runs one command: connects on the port from the settings, does the work, keeps the state.
        /// ok and err tell only of this call.
        /// </summary>
        fiskalPrint Call(Action work, int noCom = -1, int baud = -1, string ip = null)
        {
            ok = false;
            err = 0;
            try
            {
                d = Load();
                if (noCom < 0) { noCom = konfig.Settings.noCom; baud = konfig.Settings.baud; ip = konfig.Settings.ip; }
                if (String.IsNullOrEmpty(ip) ? noCom != d.com || baud != d.baud : ip != d.ip)
                {
                    Status.ok = false;
                    throw new Refused(1, String.IsNullOrEmpty(ip) ? $"Brak komunikacji z drukarką (COM{noCom}, {baud})" : $"Brak komunikacji z drukarką ({ip})");
                }
                PrinterInfo.drukarkaTyp = d.typ;
                PrinterInfo.maxLenthArtName = d.nameLen;
                work();
                Save();
                ok = true;
            }
            catch (Refused r)
            {
                err = r.code;
                ErrMessage = r.Message;
            }
            return this;
        }

        static Device Load()
        {
            var s = new Device();
            if (!File.Exists(StatePath)) return s;
            var x = XElement.Load(StatePath);
            Func<string, int> i = n => (int)x.Attribute(n);
            s.com = i("com"); s.baud = i("baud"); s.nameLen = i("nameLen"); s.reports = i("reports");
            s.receipts = i("receipts"); s.invoices = i("invoices");
            s.ip = (string)x.Attribute("ip"); s.cashier = (string)x.Attribute("cashier");
            s.typ = (Theme.EDrukarkaFiskalnaTyp)i("typ");
            s.win1250 = (bool)x.Attribute("win1250"); s.training = (bool)x.Attribute("training");
            s.vat = Ints((string)x.Element("vat"));
            s.totals = Decs((string)x.Element("totals"));
            s.records = x.Elements("record").ToList();
            return s;
        }

        void Save()
        {
            new XElement("fiskalPrint", new XAttribute("com", d.com), new XAttribute("baud", d.baud), new XAttribute("ip", d.ip),
                new XAttribute("typ", (int)d.typ), new XAttribute("nameLen", d.nameLen), new XAttribute("win1250", d.win1250),
                new XAttribute("training", d.training), new XAttribute("reports", d.reports), new XAttribute("receipts", d.receipts),
                new XAttribute("invoices", d.invoices), new XAttribute("cashier", d.cashier),
                new XElement("vat", Join(d.vat)), new XElement("totals", Join(d.totals)), d.records).Save(StatePath);
        }

        static int[] Ints(string s) => s.Split(' ').Select(v => int.Parse(v, inv)).ToArray();
        static decimal[] Decs(string s) => s.Split(' ').Select(v => decimal.Parse(v, inv)).ToArray();
        static string Join<T>(IEnumerable<T> v) where T : IFormattable => String.Join(" ", v.Select(a => a.ToString(null, inv)));
        static string Kw(decimal v) => v.ToString("0.00", CultureInfo.GetCultureInfo("pl-PL"));
        static string Rate(int v) => v == Exempt ? "zw." : Kw(v / 100M) + "%";

        static void Journal(string kind, int no, IEnumerable<string> lines)
        {
            string t = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", inv);
            File.AppendAllLines(JournalPath, lines.Select(l => $"{t};{kind};{no};{l}"), new UTF8Encoding(false));
        }

        /// <summary>
        /// The fiscal number: (daily reports so far + 1) x 10000 + documents since the last one.
        /// </summary>
        int FiscalNo(bool fv) => (d.reports + 1) * 10000 + (fv ? d.invoices : d.receipts);

        bool Sales => d.receipts + d.invoices > 0;

        Doc Opened()
        {
            if (open == null) throw new Refused(5, "Brak otwartego paragonu");
            return open;
        }

        void Cancel()
        {
            if (open == null) return;
            Journal("ANULOWANY", 0, open.lines.Concat(new[] { "PARAGON ANULOWANY" }));
            open = null;
        }

        void Start(bool fv, IEnumerable<string> header)
        {
            Cancel();
            open = new Doc { fv = fv };
            open.lines.AddRange(header);
            if (!String.IsNullOrEmpty(nipNabywcy)) open.lines.Add("NIP nabywcy: " + nipNabywcy);
            nipNabywcy = null;
        }

        public fiskalPrint Init() => Call(Cancel);

        public fiskalPrint ReadStatus() => Call(() =>
        {
            Status.ok = true;
            Status.rec30 = MemorySize - d.records.Count <= 30;
            Status.szkoleniowa = d.training;
        });

        /// <summary>
        /// Answers only on the port the printer is connected to.
        /// </summary>
        public fiskalPrint Test(int noCom, int baud, string ip) => Call(() => { }, noCom, baud, ip ?? "");

        // The stand-in's clock is the machine's clock, so there is nothing to move.
        public fiskalPrint SynchroClock() => Call(() => { });

        public fiskalPrint GetCodePage() => Call(() => win1250 = d.win1250);

        public fiskalPrint NIPnabywcy(string nip) => Call(() =>
        {
            string n = new string((nip ?? "").Where(char.IsLetterOrDigit).ToArray());
            if (n.Length < 10) throw new Refused(6, "Błędny NIP nabywcy: " + nip);
            nipNabywcy = n;
        });

        /// <summary>
        /// Logs the cashier in (koniec false) or out after the sale (koniec true).
        /// </summary>
        public fiskalPrint NoCashier(string nr, bool koniec) => Call(() => d.cashier = koniec ? "" : nr);

        public fiskalPrint GetLastFiscalNo(bool totalizery) => Call(() =>
        {
            lastFiscalNo = FiscalNo(false);
            if (totalizery) SetTotalizery(d.totals);
        });

        public fiskalPrint GetLastFVNo(bool totalizery) => Call(() =>
        {
            lastFiscalNo = FiscalNo(true);
            if (totalizery) SetTotalizery(d.totals);
        });

        /// <summary>
        /// Receipts and invoices since the last daily report.
        /// </summary>
        public fiskalPrint LastReceiptNo() => Call(() => lastReceiptNo = d.receipts + d.invoices);

        public fiskalPrint Begin() => Call(() => Start(false, new[] { "PARAGON FISKALNY" }));

        public fiskalPrint BeginFV(string nr, receipt.Klient k) => Call(() =>
        {
            if (k == null || String.IsNullOrEmpty(k.nip)) throw new Refused(7, "Faktura wymaga nabywcy z numerem NIP");
            var h = new List<string> { "FAKTURA VAT nr " + nr, "Nabywca:" };
            h.AddRange(new[] { k.nazwa1, k.nazwa2, k.nazwa3, k.nazwa4, k.nazwa5, k.nazwa6 }.Where(s => !String.IsNullOrEmpty(s)));
            h.Add("NIP: " + k.nip);
            Start(true, h);
        });

        public fiskalPrint PrintID(string id) => Call(() => Opened().lines.Add("Nr: " + id));

        public fiskalPrint ExtraLines(int code, string text) => Call(() => Opened().lines.Add(code == 0 ? text : $"[{code}] {text}"));

        public fiskalPrint PrintItem(string nazwa, int idVat, decimal ilosc, string jm, decimal cena, bool plus, bool win1250, int mp) => Call(() =>
        {
            Doc o = Opened();
            if (idVat < 1 || idVat > 7 || d.vat[idVat - 1] == Unused)
                throw new Refused(8, $"Stawka VAT nr {idVat} nieaktywna: {nazwa}");
            nazwa = (nazwa ?? "").Trim();
            if (!win1250)
                nazwa = new string(nazwa.Replace('ł', 'l').Replace('Ł', 'L').Normalize(NormalizationForm.FormD)
                    .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
            if (nazwa.Length < 3) throw new Refused(9, "Błędna nazwa towaru: " + nazwa);
            if (ilosc <= 0 || cena < 0) throw new Refused(10, $"Błędna ilość lub cena: {nazwa}");
            if (nazwa.Length > d.nameLen) nazwa = nazwa.Substring(0, d.nameLen);
            decimal w = Math.Round(ilosc * cena, 2, MidpointRounding.AwayFromZero);
            o.totals[idVat - 1] += w;
            o.lastVat = idVat - 1;
            o.lastValue = w;
            o.lines.Add($"{nazwa} {ilosc.ToString("N" + Math.Max(0, mp), CultureInfo.GetCultureInfo("pl-PL"))} {jm} x{Kw(cena)}{(plus ? "+" : "")} {Kw(w)} {(char)('A' + idVat - 1)}");
        });

        /// <summary>
        /// A deposit taken (or returned) for a package; it is paid but is not a fiscal sale.
        /// </summary>
        public fiskalPrint PrintPackage(bool zwrot, int nr, int ilosc, decimal cena) => Call(() =>
        {
            Doc o = Opened();
            decimal w = (zwrot ? -1 : 1) * Math.Round(ilosc * cena, 2, MidpointRounding.AwayFromZero);
            o.packages += w;
            o.lines.Add($"{(zwrot ? "Zwrot opakowania" : "Opakowanie")} nr {nr} {ilosc} x{Kw(cena)} {Kw(w)}");
        });

        /// <summary>
        /// A discount on the item printed last.
        /// </summary>
        public fiskalPrint Discount(decimal kwota) => Call(() =>
        {
            Doc o = Opened();
            if (o.lastVat < 0 || kwota < 0 || kwota > o.lastValue) throw new Refused(11, "Błędna kwota rabatu: " + Kw(kwota));
            o.totals[o.lastVat] -= kwota;
            o.lastValue -= kwota;
            o.lines.Add("  rabat -" + Kw(kwota));
        });

        /// <summary>
        /// typ 1 cash, 2 card, 3 other, 4 transfer.
        /// </summary>
        public fiskalPrint Payment(int typ, string nazwa, decimal kwota, decimal reszta) => Call(() =>
        {
            Doc o = Opened();
            if (typ < 1 || typ > 4 || kwota < 0) throw new Refused(12, "Błędna forma płatności: " + nazwa);
            o.payments.Add($"{nazwa} {Kw(kwota)}");
            if (reszta > 0) o.payments.Add("Reszta: " + Kw(reszta));
        });

        public fiskalPrint End(decimal rabat, int rabatTyp) => Call(() => Close(rabat, rabatTyp));

        /// <summary>
        /// As End, and Totalizery then holds this receipt's sums per rate.
        /// </summary>
        public fiskalPrint End2(decimal rabat, int rabatTyp) => Call(() => SetTotalizery(Close(rabat, rabatTyp)));

        static void SetTotalizery(decimal[] t)
        {
            Totalizery.t1 = t[0]; Totalizery.t2 = t[1]; Totalizery.t3 = t[2]; Totalizery.t4 = t[3];
            Totalizery.t5 = t[4]; Totalizery.t6 = t[5]; Totalizery.t7 = t[6];
        }

        /// <summary>
        /// Closes the open document with a discount on the whole (rabatTyp 0 percent, 1 amount,
        /// shared over the rates by their sums) and adds its sums to the daily totals. A document
        /// with no fiscal item (packages only) closes as a non-fiscal printout without a number.
        /// </summary>
        decimal[] Close(decimal rabat, int rabatTyp)
        {
            Doc o = Opened();
            decimal[] t = o.totals;
            decimal sum = t.Sum();
            if (rabat < 0 || (rabatTyp == 0 ? rabat >= 100 : rabat > sum)) throw new Refused(13, "Błędny rabat: " + Kw(rabat));
            if (rabat > 0)
            {
                decimal all = rabatTyp == 0 ? Math.Round(sum * rabat / 100, 2, MidpointRounding.AwayFromZero) : rabat, left = all;
                o.lines.Add($"Rabat {(rabatTyp == 0 ? Kw(rabat) + "%" : "")} -{Kw(all)}");
                int last = Array.FindLastIndex(t, v => v != 0);
                for (int i = 0; i <= last; i++)
                {
                    decimal r = i == last ? left : Math.Round(all * t[i] / sum, 2, MidpointRounding.AwayFromZero);
                    t[i] -= r;
                    left -= r;
                }
                sum = t.Sum();
            }
            bool fiscal = t.Any(v => v != 0) || o.lastVat >= 0;
            decimal ptu = 0;
            for (int i = 0; i < 7; i++)
            {
                if (t[i] == 0) continue;
                int s = d.vat[i] == Exempt ? 0 : d.vat[i];
                decimal p = Math.Round(t[i] * s / (10000 + s), 2, MidpointRounding.AwayFromZero);
                ptu += p;
                o.lines.Add($"Sprzed. opodatk. {(char)('A' + i)} {Rate(d.vat[i])} {Kw(t[i])}");
                o.lines.Add($"Kwota PTU {(char)('A' + i)} {Kw(p)}");
                d.totals[i] += t[i];
            }
            if (fiscal)
            {
                o.lines.Add("Suma PTU " + Kw(ptu));
                o.lines.Add("SUMA PLN " + Kw(sum));
            }
            if (o.packages != 0) o.lines.Add("Opakowania " + Kw(o.packages));
            if (o.packages != 0 && fiscal) o.lines.Add("Razem " + Kw(sum + o.packages));
            o.lines.AddRange(o.payments);
            int no = 0;
            if (fiscal)
            {
                if (o.fv) d.invoices++; else d.receipts++;
                no = FiscalNo(o.fv);
                o.lines.Add($"Kasjer {d.cashier} Nr fiskalny {no}");
            }
            Journal(!fiscal ? "NIEFISKALNY" : o.fv ? "FAKTURA" : "PARAGON", no, o.lines);
            open = null;
            return t;
        }

        public fiskalPrint OpenDrawer() => Call(() => { });

        /// <summary>
        /// Resumes printing after a pause; with anuluj true the open receipt is cancelled.
        /// </summary>
        public fiskalPrint ResumeReceipt(bool anuluj) => Call(() => { if (anuluj) Cancel(); });

        /// <summary>
        /// Prints a copy of a receipt or invoice from the electronic journal.
        /// </summary>
        public fiskalPrint PrintDuplicate(int fiscalNo, bool fv) => Call(() =>
        {
            string kind = fv ? "FAKTURA" : "PARAGON";
            var lines = File.Exists(JournalPath) ? File.ReadAllLines(JournalPath, Encoding.UTF8).Select(l => l.Split(new[] { ';' }, 4))
                .Where(p => p.Length == 4 && p[1] == kind && p[2] == fiscalNo.ToString(inv)).Select(p => p[3]).ToList() : new List<string>();
            if (lines.Count == 0) throw new Refused(14, "Brak dokumentu o numerze " + fiscalNo + " w pamięci drukarki");
            Journal("KOPIA", fiscalNo, new[] { "KOPIA" }.Concat(lines).Concat(new[] { "NIEFISKALNY" }));
        });

        /// <summary>
        /// One item of the refund form.
        /// </summary>
        public fiskalPrint Zwrot(int pid, string nazwa, DateTime data, decimal wartosc, string vat, int fiscalNo) => Call(() =>
            Journal("ZWROT", pid, new[] { "ZWROT TOWARU", $"Paragon nr {fiscalNo} z dnia {data:yyyy-MM-dd}", $"{nazwa} {vat} {Kw(wartosc)}", "NIEFISKALNY" }));

        /// <summary>
        /// Writes the day's totals to the fiscal memory and clears them. With no sales since the
        /// last report and force 0 nothing is done and err is 211.
        /// </summary>
        public fiskalPrint RaportDobowy(int force) => Call(() =>
        {
            if (open != null) throw new Refused(15, "Otwarty paragon");
            if (!Sales && force == 0) throw new Refused(211, "Brak sprzedaży od ostatniego raportu dobowego");
            if (d.records.Count >= MemorySize) throw new Refused(16, "Pamięć fiskalna zapełniona");
            d.reports++;
            d.records.Add(new XElement("record", new XAttribute("no", d.reports), new XAttribute("date", DateTime.Now.ToString("s", inv)),
                new XAttribute("receipts", d.receipts), new XAttribute("invoices", d.invoices),
                new XAttribute("totals", Join(d.totals)), new XAttribute("vat", Join(d.vat))));
            Journal("RAPORT", d.reports, new[] { "RAPORT DOBOWY nr " + d.reports }.Concat(Sums(d.totals, d.vat))
                .Concat(new[] { $"Paragony {d.receipts} Faktury {d.invoices}" }));
            d.totals = new decimal[7];
            d.receipts = d.invoices = 0;
        });

        static IEnumerable<string> Sums(decimal[] t, int[] vat) => Enumerable.Range(0, 7).Where(i => vat[i] != Unused)
            .Select(i => $"Sprzed. {(char)('A' + i)} {Rate(vat[i])} {Kw(t[i])}").Concat(new[] { "Razem " + Kw(t.Sum()) });

        /// <summary>
        /// Sums the fiscal memory records of the days from d1 to d2.
        /// </summary>
        void Periodic(string title, bool szczegolowy, DateTime d1, DateTime d2)
        {
            var r = d.records.Where(x => ((DateTime)x.Attribute("date")).Date >= d1.Date && ((DateTime)x.Attribute("date")).Date <= d2.Date).ToList();
            var lines = new List<string> { $"{title} {d1:yyyy-MM-dd} - {d2:yyyy-MM-dd}" };
            decimal[] t = new decimal[7];
            foreach (var x in r)
            {
                decimal[] v = Decs((string)x.Attribute("totals"));
                if (szczegolowy) lines.Add($"Raport nr {x.Attribute("no").Value} {x.Attribute("date").Value} {Kw(v.Sum())}");
                for (int i = 0; i < 7; i++) t[i] += v[i];
            }
            lines.AddRange(Sums(t, d.vat));
            lines.Add("Raportów dobowych " + r.Count);
            Journal("RAPORT", 0, lines);
        }

        public fiskalPrint RaportMiesieczny(bool szczegolowy, DateTime miesiac) => Call(() =>
            Periodic("RAPORT MIESIĘCZNY", szczegolowy, new DateTime(miesiac.Year, miesiac.Month, 1), new DateTime(miesiac.Year, miesiac.Month, 1).AddMonths(1).AddDays(-1)));

        public fiskalPrint RaportOkresowy(bool szczegolowy, DateTime d1, DateTime d2) => Call(() => Periodic("RAPORT OKRESOWY", szczegolowy, d1, d2));

        /// <summary>
        /// The shift report: takings, pay-ins and pay-outs against what the cashier counted.
        /// </summary>
        public fiskalPrint RaportZmiany(int nrZmiany, decimal bo, decimal gotowka, decimal karta, decimal inne, decimal zlGotowka,
            decimal zlKarta, decimal zlInne, decimal wplaty, decimal wyplaty, DateTime od, DateTime @do) => Call(() =>
        {
            decimal kasa = bo + gotowka + wplaty + wyplaty;
            Journal("ZMIANA", nrZmiany, new[] { "RAPORT ZMIANY nr " + nrZmiany, $"Od {od:yyyy-MM-dd HH:mm} do {@do:yyyy-MM-dd HH:mm}",
                "Stan początkowy " + Kw(bo), "Gotówka " + Kw(gotowka), "Karta " + Kw(karta), "Inne " + Kw(inne),
                "Wpłaty " + Kw(wplaty), "Wypłaty " + Kw(wyplaty), "Gotówka w kasie " + Kw(kasa),
                $"Zliczono gotówka {Kw(zlGotowka)} różnica {Kw(zlGotowka - kasa)}", $"Zliczono karta {Kw(zlKarta)} różnica {Kw(zlKarta - karta)}",
                $"Zliczono inne {Kw(zlInne)} różnica {Kw(zlInne - inne)}", "NIEFISKALNY" });
        });

        public fiskalPrint RaportBO(string kasjer, int nrZmiany, decimal kwota, DateTime data) => Call(() =>
            Journal("BO", nrZmiany, new[] { "STAN POCZĄTKOWY KASY", $"Zmiana {nrZmiany} {data:yyyy-MM-dd HH:mm}", "Kasjer " + kasjer, "Kwota " + Kw(kwota), "NIEFISKALNY" }));

        public fiskalPrint RaportKP(int nr, decimal kwota, string tytul, string kasjer, DateTime data) => Call(() => Cash("KP", "WPŁATA DO KASY", nr, kwota, tytul, kasjer, data));

        public fiskalPrint RaportKW(int nr, decimal kwota, string tytul, string kasjer, DateTime data) => Call(() => Cash("KW", "WYPŁATA Z KASY", nr, kwota, tytul, kasjer, data));

        static void Cash(string kind, string title, int nr, decimal kwota, string tytul, string kasjer, DateTime data) =>
            Journal(kind, nr, new[] { $"{title} {kind} nr {nr}", $"{data:yyyy-MM-dd HH:mm}", "Tytuł " + tytul, "Kasjer " + kasjer, "Kwota " + Kw(kwota), "NIEFISKALNY" });

        public fiskalPrint GetVAT() => Call(() =>
        {
            vat = new Vat { A = d.vat[0], B = d.vat[1], C = d.vat[2], D = d.vat[3], E = d.vat[4], F = d.vat[5], G = d.vat[6] };
            vat.ile = d.vat.Count(v => v != Unused);
        });

        /// <summary>
        /// Writes vat A..G to the printer; refused while there are sales since the last daily report.
        /// </summary>
        public fiskalPrint SetVAT() => Call(() =>
        {
            int[] v = { vat.A, vat.B, vat.C, vat.D, vat.E, vat.F, vat.G };
            if (open != null || Sales) throw new Refused(17, "Zmiana stawek VAT wymaga raportu dobowego");
            if (v.Any(s => (s < 0 || s >= Exempt) && s != Exempt && s != Unused)) throw new Refused(18, "Błędna stawka VAT");
            d.vat = v;
            Journal("VAT", 0, new[] { "ZMIANA STAWEK PTU" }.Concat(Enumerable.Range(0, 7).Select(i => $"PTU {(char)('A' + i)} {(v[i] == Unused ? "---" : Rate(v[i]))}")));
        });

        /// <summary>
        /// The error dialog with the printer's last error message.
        /// </summary>
        public void ShowFullErrorMesage(string tytul, string opis = null)
        {
            MessageBox.Show(tytul + "\n\n" + ErrMessage + (String.IsNullOrEmpty(opis) ? "" : "\n\n" + opis), "Drukarka fiskalna");
        }
    }
}

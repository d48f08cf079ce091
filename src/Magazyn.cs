/*
 * Runs the warehouse screen: a column of buttons opens the document list in the embedded Przeglad
 * control for one document type, and static methods compute stock balances. Start makes sure the
 * company is linked to a clients row before anything else, then enables timer1. The timer's single
 * tick replays the button recorded in last, so the list shown is the one chosen most recently. A
 * balance is the sum of ilosc - stara over document lines, minus receipt quantities, and, when
 * konfig.Settings.skladniki is false, minus the components of sets sold. ButtonBO uses DajStany to
 * write an IW whose counted quantities equal those balances.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using pos.classes;
using pos.controls;


namespace pos
{
    /// <summary>
    /// Obsługa towarów
    /// </summary>
    public class Magazyn : myUserControl
    {
        /// <summary>
        /// Typy dokumentów
        /// </summary>
        public enum TypyDok { PZ, WZ, KR, IW, RW, PW };
        private myButton plNowyPar;
        private System.Windows.Forms.Panel pp4;
        private myPanel pl1;
        private myButton btPZ;
        private myPanel plGórny;
        private myLabel myLabel1;
        private myTextBox lbTitle;
        private myButton btWZ;
        public Przeglad przeglad;
        private myButton btRW;
        private myButton btIW;
        private myButton btKR;
        private myButton btPW;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Code of the list to reopen: 1 PZ, 2 WZ, 3 PW, 4 RW, 5 KR, 6 IW, read by timer1_Tick.
        /// These are not the TypyDok values (PZ is 0, WZ 1, KR 2, IW 3, RW 4, PW 5), so both places
        /// must change together. The start value 1 makes the first opening show PZ.
        /// </summary>
        private int last = 1;
        private myButton btBO;

        /// <summary>
        /// Inicjalizacja magazynu
        /// </summary>
        public Magazyn()
        {
            // Creates the buttons, so it must run before any EnterOrClick assignment below, or
            // those lines hit null fields.
            InitializeComponent();
            btPZ.EnterOrClick = new EventHandler(ButtonPZ);
            btWZ.EnterOrClick = new EventHandler(ButtonWZ);
            btRW.EnterOrClick = new EventHandler(ButtonRW);
            btKR.EnterOrClick = new EventHandler(ButtonKR);
            btIW.EnterOrClick = new EventHandler(ButtonIW);
            btPW.EnterOrClick = new EventHandler(ButtonPW);
            // IW-BO creates a document instead of opening a list, so it never changes last.
            btBO.EnterOrClick = new EventHandler(ButtonBO);
        }

        /// <summary>
        /// Rozpoczęcie pracy magazynu
        /// </summary>
        public override void Start(System.Windows.Forms.Control c)
        {
            Visible = true;
            MainForm.Instance.closeMag = false;
            // The passed control c is not forwarded; base.Start gets the header panel, looked up
            // by its Name among pl1's child controls.
            base.Start(pl1.Controls["plGórny"]);

            // A pid of 0 means the company is not yet linked to a klienci row, and documents take
            // this pid as their client.
            if (konfig.Settings.pidFirmyWklientach == 0)
            {
                // Company data already in the settings: copy it into the shared klienci fields and
                // insert it as a new client.
                if (!string.IsNullOrEmpty(konfig.Settings.nazwa))
                {
                    SqlAccess.klienci.nazwa = konfig.Settings.nazwa;
                    SqlAccess.klienci.kod = konfig.Settings.kod;
                    SqlAccess.klienci.miasto = konfig.Settings.miasto;
                    SqlAccess.klienci.ulica = konfig.Settings.ulica;
                    SqlAccess.klienci.nip = konfig.Settings.nip;
                    // Set explicitly so the new row does not get whatever uwagi the shared klienci
                    // fields still hold from earlier use.
                    SqlAccess.klienci.uwagi = "";

                    // The insert, reading back the newest klienci row and storing its pid in the
                    // settings all run inside one BeginTransaction/EndTransaction pair.
                    Database.Instance.BeginTransaction();
                    SqlAccess.Insert<SqlAccess.klienci>();
                    SqlAccess.SelectLast<SqlAccess.klienci>();
                    konfig.Settings.pidFirmyWklientach = SqlAccess.klienci.pid;
                    konfig.Save(new { konfig.Settings.pidFirmyWklientach });
                    Database.Instance.EndTransaction();                    
                }
                else
                {
                    // No company data at all: the user has to create it through the client dialog.
                    MessageBox.Show("Magazyn potrzebuje danych firmy\n\nNaciśnik <OK> i wpisz je");
                    Klient f = new Klient();
                    f.ShowDialog();
                    // A positive pid means the dialog saved a client. Its row is then loaded and
                    // copied back into the settings, so that both settings and database hold the
                    // same company data.
                    if (f.pid > 0)
                    {
                        konfig.Settings.pidFirmyWklientach = f.pid;
                        konfig.Save(new { konfig.Settings.pidFirmyWklientach });
                        SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + f.pid);
                        konfig.Settings.nazwa = SqlAccess.klienci.nazwa;
                        konfig.Settings.kod = SqlAccess.klienci.kod;
                        konfig.Settings.miasto = SqlAccess.klienci.miasto;
                        konfig.Settings.ulica = SqlAccess.klienci.ulica;
                        konfig.Settings.nip = SqlAccess.klienci.nip;
                        konfig.Save();
                    }
                    else
                    {
                        // Without a company the screen hides itself.
                        MessageBox.Show("Bez danych firmy nie można pracować z magazynem");
                        Visible = false;
                    }
                }
            }

            // Reached on every path, including after the screen was hidden above; the tick then
            // reopens the list given by last.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Zamknięcie wszystkich ekranów
        /// </summary>
        private void CloseAllPanels()
        {
            przeglad.Visible = false;
        }

        /// <summary>
        /// Przegląd PZ-tów
        /// </summary>
        private void ButtonPZ(object sender, EventArgs e)
        {
            // Recorded before opening the list so that the next Start replays this choice through
            // timer1_Tick.
            last = 1;
            lbTitle.Text = "PZ";
            przeglad.Start(false, TypyDok.PZ);
        }

        /// <summary>
        /// Przegląd WZ-tów
        /// </summary>
        private void ButtonWZ(object sender, EventArgs e)
        {
            last = 2;
            lbTitle.Text = "WZ";
            przeglad.Start(false, TypyDok.WZ);
        }

        /// <summary>
        /// Przegląd RW-któw
        /// </summary>
        private void ButtonRW(object sender, EventArgs e)
        {
            last = 4;
            lbTitle.Text = "RW";
            przeglad.Start(false, TypyDok.RW);
        }

        /// <summary>
        /// Przegląd PW-tów
        /// </summary>
        private void ButtonPW(object sender, EventArgs e)
        {
            last = 3;
            lbTitle.Text = "PW";
            przeglad.Start(false, TypyDok.PW);
        }

        /// <summary>
        /// Przegląd IW-tów
        /// </summary>
        private void ButtonIW(object sender, EventArgs e)
        {
            last = 6;
            lbTitle.Text = "IW";
            przeglad.Start(false, TypyDok.IW);
        }

        /// <summary>
        /// Opening-balance inventory. It writes one IW document with a line for every item
        /// DajStany() returns, with no filter.
        /// </summary>
        private void ButtonBO(object sender, EventArgs e)
        {
            // Answering No returns before anything is written.
            if(MessageBox.Show("Program założy dok IW ze stanami spisanymi równymi stanom ewidencyjnym.\r\rCzy założyć dokument IW?","",MessageBoxButtons.YesNo)==DialogResult.No) return;
            Cursor.Current = Cursors.WaitCursor;
            Database.Instance.BeginTransaction();
            //dokument
            SqlAccess.dokumenty.data = Convert.ToDateTime(DateTime.Today.ToShortDateString()+" "+DateTime.Now.ToShortTimeString());
            // The new IW number follows the last number of that type.
            SqlAccess.dokumenty.nr = system.GetLastDok(TypyDok.IW)+1;
            // The company's own client row is the counterparty of the IW.
            SqlAccess.dokumenty.pid_klienta = konfig.Settings.pidFirmyWklientach;
            SqlAccess.dokumenty.typ = (int)TypyDok.IW;
            SqlAccess.Insert<SqlAccess.dokumenty>();
            // Reads the just-inserted document back to get its pid, which links every line below
            // to it.
            SqlAccess.SelectLast<SqlAccess.dokumenty>();
            int pid = SqlAccess.dokumenty.pid;
            //towary
            DataTable dt = Magazyn.DajStany();
            // DajStany() passes all three sign flags as true and no group, so items with positive,
            // zero and negative balances all get a line.
            foreach (DataRow r in dt.Rows)
            {
                // An unboxing cast, so the column must already hold a boxed decimal; DBNull or
                // another numeric type throws InvalidCastException.
                SqlAccess.poz_dok.cena_zak = (decimal)r["cena_zak"];
                // Counted and book quantity are equal, so each line adds ilosc - stara = 0 to the
                // balance. Example: stan 12.5 gives ilosc 12.5, stara 12.5 and a change of 0.
                SqlAccess.poz_dok.ilosc = SqlAccess.poz_dok.stara = Convert.ToDecimal(r["stan"]);
                SqlAccess.poz_dok.pid_dok = pid;
                SqlAccess.poz_dok.pid_towaru = Convert.ToInt32(r["pid_towaru"]);
                SqlAccess.Insert<SqlAccess.poz_dok>();
            }
            
            Database.Instance.EndTransaction();
            Cursor.Current = Cursors.Default;
            MessageBox.Show("Dokument IW założony");
        }

        /// <summary>
        /// Przegląd KR-ów
        /// </summary>
        private void ButtonKR(object sender, EventArgs e)
        {
            last = 5;
            lbTitle.Text = "KR";
            przeglad.Start(false, TypyDok.KR);
        }

        #region Operacje

        /// <summary>
        /// Stan towaru o kodzie pid
        /// </summary>
        public static decimal StanTowaru(int pid)
        {
            // Uses DateTime.MaxValue as the cutoff date for the dated overload.
            return StanTowaru(pid, DateTime.MaxValue);
        }

        /// <summary>
        /// Stan towaru o kodzie pid z dnia dt1
        /// </summary>
        private static decimal StanTowaru(int pid, DateTime dt1)
        {
            // dec1 holds document movements, dec2 receipt sales and dec3 set components sold; each
            // stays 0 when its query returns no row.
            decimal dec1 = 0, dec2 = 0, dec3 = 0;
            // Sums ilosc - stara over lines of non-cancelled documents up to the cutoff. Grouping
            // by item with a single pid gives at most one row.
            DataTable dt = SqlAccess.Select<SqlAccess.poz_dok>("SUM(ilosc - stara) AS ilosc", "poz_dok.pid_dok = dokumenty.pid AND dokumenty.anulowany = 0 AND data <= '" + dt1.ToShortDateString() + "' AND poz_dok.pid_towaru = " + pid, "poz_dok.pid_towaru", null, "dokumenty");
            if (dt != null)
                dec1 = (dt.Rows.Count == 1 ? Convert.ToDecimal(dt.Rows[0]["ilosc"]) : 0);
            // Receipts with fv 0, 1 or 2 (PG, FV, ZW in HistoriaTowaru's labels) reduce the
            // balance by the quantity sold.
            dt = SqlAccess.Select<SqlAccess.pozycje>("SUM(ilosc) AS ilosc", "fv < 3 AND pozycje.id = paragony.pid AND data <= '" + dt1.ToShortDateString() + "' AND pozycje.pid_towaru = " + pid, "pid_towaru", null, "paragony");
            if (dt != null)
                dec2 = (dt.Rows.Count == 1 ? Convert.ToDecimal(dt.Rows[0]["ilosc"]) : 0);
            // Only when skladniki is false does a sold set also consume its components.
            if(!konfig.Settings.skladniki)
            {
            // Each receipt line for a set counts line quantity times the component quantity from
            // skladniki, rounded to 4 places.
            dt = SqlAccess.Select<SqlAccess.skladniki>("SUM(ROUND(pozycje.ilosc*skladniki.ilosc,4)) AS ilosc", "fv < 3 AND pozycje.id = paragony.pid AND data <= '" + dt1.ToShortDateString() + String.Format("' AND pozycje.pid_towaru = skladniki.pid_zestawu AND skladniki.pid_cennika={0}",pid), "skladniki.pid_cennika", null, "paragony, pozycje");
            if (dt != null)
                dec3 = (dt.Rows.Count == 1 ? Convert.ToDecimal(dt.Rows[0]["ilosc"]) : 0);
            }
            // Example: PZ +10 and a KR with ilosc 7, stara 10 give dec1 = 10 - 3 = 7. With 2 sold
            // on receipts and one set needing 0.5 of the item, the result is 7 - 2 - 0.5 = 4.5.
            return dec1 - dec2 - dec3;
        }

        /// <summary>
        /// Pobierz historię towaru o kodzie pid
        /// </summary>
        public static DataTable HistoriaTowaru(int pid)
        {
            // Maps typ back to names in TypyDok order: 0 PZ, 1 WZ, 2 KR, 3 IW, 4 RW, 5 PW.
            string typ = "CASE typ WHEN 0 THEN 'PZ' WHEN 1 THEN 'WZ' WHEN 2 THEN 'KR' WHEN 3 THEN 'IW' WHEN 4 THEN 'RW' WHEN 5 THEN 'PW' END AS typ";
            // fv 3 has no label and yields NULL, but the filter below only admits fv below 3 or
            // equal to 4.
            string typF = "CASE fv WHEN 0 THEN 'PG' WHEN 1 THEN 'FV' WHEN 2 THEN 'ZW' WHEN 4 THEN 'FK' END AS typ";

            // Receipt quantities are negated so they subtract from the balance. For receipts, nr
            // above 0 is shown as the number, nr 0 shows nr_fv, and a negative nr shows an empty
            // string. Unlike StanTowaru, this also takes fv 4 and only printed receipts, so the
            // last balance here can differ from StanTowaru. UNION ALL keeps two equal movements.
            DataTable dt = Database.Instance.GetDTFromDB("SELECT data, CAST(nr AS TEXT) AS nr, " + typ + ", ROUND((ilosc - stara),4) AS ilosc, 0.0000 AS Stan FROM dokumenty, poz_dok WHERE poz_dok.pid_dok = dokumenty.pid AND dokumenty.anulowany = 0 AND poz_dok.pid_towaru = " + pid + " UNION ALL SELECT data, CASE WHEN nr > 0 THEN CAST(nr AS TEXT) ELSE (CASE nr WHEN 0 THEN nr_fv ELSE '' END) END AS nr, " + typF + ", ROUND((-1 * ilosc),4) AS ilosc, 0.0000 AS Stan  FROM paragony, pozycje WHERE (fv < 3 OR fv = 4) AND wydrukowany=1 AND pozycje.id = paragony.pid AND pozycje.pid_towaru = " + pid + " " + (!konfig.Settings.skladniki ? "UNION ALL SELECT data, CASE WHEN nr > 0 THEN CAST(nr AS TEXT) ELSE (CASE nr WHEN 0 THEN nr_fv ELSE '' END) END AS nr, " + typF + ", ROUND((-1 * pozycje.ilosc*skladniki.ilosc),4) AS ilosc, 0.0000 AS Stan  FROM paragony, pozycje, skladniki WHERE (fv < 3 OR fv = 4) AND wydrukowany=1 AND pozycje.id = paragony.pid AND pozycje.pid_towaru=skladniki.pid_zestawu AND " + string.Format("skladniki.pid_cennika = {0} ", pid) : "") + "ORDER BY data");

            // Orders the rows by data parsed as DateTime in .NET, not by the stored text.
            var drow = from rows in dt.Rows.Cast<DataRow>()
                        orderby Convert.ToDateTime(rows["data"])
                       select rows;
            // Running balance: the total after each movement, taken in drow's date order, is
            // written by position j into dt's Stan column. Example: ilosc 10, -2, -0.5 gives 10,
            // 8, 7.5.
            decimal stan = 0;
            int j = 0;
            foreach (DataRow r in drow)
            {
                stan += Convert.ToDecimal(r["ilosc"]);
                dt.Rows[j]["stan"] = stan;
                j++;
            }
            return dt;
        }

        /// <summary>
        /// Pobierz stany w całej kartotece
        /// </summary>
        public static DataTable DajStany()
        {
            // Group 0 and all three signs set means no filter, so every price-list item is
            // returned.
            return DajStany(0, null, true, true, true);
        }

        /// <summary>
        /// Pobierz stany według ograniczeń
        /// </summary>
        public static DataTable DajStany(int pidGrupy, string sort, bool dodatnie, bool zerowe, bool ujemne)
        {
            // Null sort is treated like an empty one, so no DataView sort is applied.
            if (sort == null) sort = "";

            // Builds a DataTable.Select filter from the chosen signs. Example: positives and
            // negatives give "( stan > 0 OR stan < 0 OR ", and cutting the trailing "OR " leaves
            // "( stan > 0 OR stan < 0 )".
            string str = "(";
            if (dodatnie && zerowe && ujemne)
                str = "";
            else
            {
                if (dodatnie)
                    str += " stan > 0 OR ";
                if (zerowe)
                    str += "stan = 0 OR ";
                if (ujemne)
                    str += "stan < 0 OR ";
                // With no sign chosen the string is just "(", Substring gets length -2 and throws,
                // and the catch turns that into no filter: all rows are returned.
                try
                {
                    str = str.Substring(0, str.Length - 3);
                    str += ")";
                }
                catch
                {
                    str = "";
                }
            }
            // A positive group pid narrows the result, ANDed with any sign filter.
            if (pidGrupy > 0)
            {
                if (str == "")
                    str = "pid_grupy = " + pidGrupy;
                else
                    str += " AND pid_grupy = " + pidGrupy;
            }

            // Subqueries for document lines, receipt sales (negated), set components (only when
            // skladniki is false) and a zero-stock row for every price-list item are summed per
            // pid by the outer GROUP BY. The zero rows make items without any movement appear.
            // marza example: cena 123, VAT 23, cena_zak 50 gives 123/123/50*100 = 2, then (2 -
            // 1)*100 = 100.0.
            DataTable dt = Database.Instance.GetDTFromDB("SELECT checkbox, nazwa, pid, grupa, cena, info, nazwa2, ean, rabat, rodzaj, jm, vat, mp, cena_zak, marza, pid_grupy, wartosc, usluga,pid_vat, pid_jm, SUM(stan) AS stan, pid_towaru FROM (SELECT 'false' AS checkbox, cennik.nazwa AS nazwa, cennik.pid AS pid, grupy.nazwa AS grupa, cennik.cena AS cena, cennik.info AS info, cennik.nazwa2 AS nazwa2, cennik.ean AS ean, cennik.rabat AS rabat, cennik.mp AS mp,cennik.cena_zak AS cena_zak, cennik.pid_grupy AS pid_grupy, cennik.pid_vat AS pid_vat, cennik.pid_jm AS pid_jm, ROUND((cennik.cena / (100.00 + vat.wartosc) / cennik.cena_zak * 100.00 - 1.00) * 100.00,1) AS marza, (ilosc-stara)*cennik.cena_zak AS wartosc,CASE usluga WHEN 0 THEN 'Towar' WHEN 1 THEN 'Usługa' WHEN 2 THEN 'Opakowanie' WHEN 3 THEN 'Wyr.tytoniowe' END AS rodzaj, cennik.usluga AS usluga, jm.nazwa AS jm, CASE zw WHEN 1 THEN 'ZW' ELSE CAST(wartosc AS TEXT) END AS vat, SUM(ilosc - stara) AS stan, cennik.pid AS pid_towaru FROM dokumenty, poz_dok, cennik, jm, vat, grupy WHERE poz_dok.pid_dok = dokumenty.pid AND dokumenty.anulowany = 0 AND poz_dok.pid_towaru = cennik.pid AND cennik.pid_jm = jm.pid AND cennik.pid_vat = vat.pid AND cennik.pid_grupy = grupy.pid GROUP BY cennik.pid UNION SELECT 'false' AS checkbox, cennik.nazwa AS nazwa, cennik.pid AS pid, grupy.nazwa AS grupa, cennik.cena AS cena, cennik.info AS info, cennik.nazwa2 AS nazwa2, cennik.ean AS ean, cennik.rabat AS rabat, cennik.mp AS mp, cennik.cena_zak AS cena_zak, cennik.pid_grupy AS pid_grupy, cennik.pid_vat AS pid_vat, cennik.pid_jm AS pid_jm, CASE cennik.cena_zak WHEN 0 THEN 0 ELSE ROUND((cennik.cena / (100.00 + vat.wartosc) / cennik.cena_zak * 100.00 - 1.00) * 100.00,1) END AS marza, ilosc*cennik.cena_zak AS wartosc,CASE cennik.usluga WHEN 0 THEN 'Towar' WHEN 1 THEN 'Usługa' WHEN 2 THEN 'Opakowanie' WHEN 3 THEN 'Wyr.tytoniowe' END AS rodzaj, cennik.usluga AS usluga, jm.nazwa AS jm, CASE zw WHEN 1 THEN 'ZW' ELSE CAST(vat.wartosc AS TEXT) END AS vat, SUM(-ilosc) AS stan, cennik.pid AS pid_towaru FROM pozycje, cennik, jm, vat, grupy, paragony WHERE pozycje.id = paragony.pid AND pozycje.pid_towaru = cennik.pid AND cennik.pid_jm = jm.pid AND cennik.pid_vat = vat.pid AND cennik.pid_grupy = grupy.pid AND (fv < 3 OR fv = '4') AND pozycje.usluga<>4 GROUP BY cennik.pid " + (!konfig.Settings.skladniki ? "UNION SELECT 'false' AS checkbox, cennik.nazwa AS nazwa, cennik.pid AS pid, grupy.nazwa AS grupa, cennik.cena AS cena, cennik.info AS info, cennik.nazwa2 AS nazwa2, cennik.ean AS ean, cennik.rabat AS rabat, cennik.mp AS mp, cennik.cena_zak AS cena_zak, cennik.pid_grupy AS pid_grupy, cennik.pid_vat AS pid_vat, cennik.pid_jm AS pid_jm, CASE cennik.cena_zak WHEN 0 THEN 0 ELSE ROUND((cennik.cena / (100.00 + vat.wartosc) / cennik.cena_zak * 100.00 - 1.00) * 100.00,1) END AS marza, ROUND(-pozycje.ilosc*skladniki.ilosc*cennik.cena_zak,4) AS wartosc,CASE cennik.usluga WHEN 0 THEN 'Towar' WHEN 1 THEN 'Usługa' WHEN 2 THEN 'Opakowanie' WHEN 3 THEN 'Wyr.tytoniowe' END AS rodzaj, cennik.usluga AS usluga, jm.nazwa AS jm, CASE zw WHEN 1 THEN 'ZW' ELSE CAST(vat.wartosc AS TEXT) END AS vat, SUM(ROUND(-pozycje.ilosc*skladniki.ilosc,4)) AS stan, cennik.pid AS pid_towaru FROM skladniki, pozycje, cennik, jm, vat, grupy, paragony WHERE pozycje.id = paragony.pid AND pozycje.pid_towaru = skladniki.pid_zestawu AND skladniki.pid_cennika=cennik.pid AND cennik.pid_jm = jm.pid AND cennik.pid_vat = vat.pid AND cennik.pid_grupy = grupy.pid AND (fv < 3 OR fv = '4') GROUP BY cennik.pid " : "") + "UNION SELECT 'false' AS checkbox, cennik.nazwa AS nazwa, cennik.pid AS pid, grupy.nazwa AS grupa, cennik.cena AS cena, cennik.info AS info, cennik.nazwa2 AS nazwa2, cennik.ean AS ean, cennik.rabat AS rabat, cennik.mp AS mp, cennik.cena_zak AS cena_zak,  cennik.pid_grupy AS pid_grupy, cennik.pid_vat AS pid_vat, cennik.pid_jm AS pid_jm, ROUND((cennik.cena / (100.00 + vat.wartosc) / cennik.cena_zak * 100.00 - 1.00) * 100.00,1) AS marza,0 AS wartosc,CASE cennik.usluga WHEN 0 THEN 'Towar' WHEN 1 THEN 'Usługa' WHEN 2 THEN 'Opakowanie' WHEN 3 THEN 'Wyr.tytoniowe' END AS rodzaj, cennik.usluga AS usluga, jm.nazwa AS jm, CASE zw WHEN 1 THEN 'ZW' ELSE CAST(wartosc AS TEXT) END AS vat, 0.0000 AS stan, cennik.pid AS pid_towaru FROM cennik, jm, vat, grupy WHERE cennik.pid_jm = jm.pid AND cennik.pid_vat = vat.pid AND cennik.pid_grupy = grupy.pid ) GROUP BY pid");

            if (!String.IsNullOrEmpty(sort))
            {
                // A sort expression that DataView rejects is swallowed, and the unsorted table is
                // kept.
                try
                {
                    DataView dv = new DataView(dt);
                    dv.Sort = sort;
                    dt = dv.ToTable();
                }
                catch { }
            }

            if (str != "")
            {
                try
                {
                    // CopyToDataTable throws when no row matches, so an empty filtered result
                    // reaches callers as null, not as an empty table.
                    return dt.Select(str).CopyToDataTable();
                }
                catch
                {
                    return null;
                }
            }
            else
                return dt;
        }

        #endregion

        /// <summary>
        /// "sztuczne" kliknięcie odpowiedniego przycisku
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first, so each Start replays the last list only once.
            timer1.Enabled = false;
            // Values outside 1 to 6 click nothing.
            switch (last)
            {
                case 1: btPZ.myButton_Click(null, null); break;
                case 2: btWZ.myButton_Click(null, null); break;
                case 3: btPW.myButton_Click(null, null); break;
                case 4: btRW.myButton_Click(null, null); break;
                case 5: btKR.myButton_Click(null, null); break;
                case 6: btIW.myButton_Click(null, null); break;
            }
        }

        /// <summary>
        /// Czyszczenie zasobów<see cref="T:System.ComponentModel.Component" />.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, and with it timer1, which was created on it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Designer layout: pp4 holds the document buttons and pl1, and pl1 holds the header
        /// plGórny docked at the top and przeglad filling the rest. timer1 gets no Interval here,
        /// so the Windows Forms default of 100 ms applies. It is wired to timer1_Tick and stays off
        /// until Start enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pp4 = new System.Windows.Forms.Panel();
            this.btBO = new pos.controls.myButton();
            this.btPW = new pos.controls.myButton();
            this.btKR = new pos.controls.myButton();
            this.btIW = new pos.controls.myButton();
            this.btRW = new pos.controls.myButton();
            this.btWZ = new pos.controls.myButton();
            this.pl1 = new pos.controls.myPanel();
            this.przeglad = new pos.Przeglad();
            this.plGórny = new pos.controls.myPanel();
            this.myLabel1 = new pos.controls.myLabel();
            this.lbTitle = new pos.controls.myTextBox();
            this.btPZ = new pos.controls.myButton();
            this.plNowyPar = new pos.controls.myButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pp4.SuspendLayout();
            this.pl1.SuspendLayout();
            this.plGórny.SuspendLayout();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.btBO);
            this.pp4.Controls.Add(this.btPW);
            this.pp4.Controls.Add(this.btKR);
            this.pp4.Controls.Add(this.btIW);
            this.pp4.Controls.Add(this.btRW);
            this.pp4.Controls.Add(this.btWZ);
            this.pp4.Controls.Add(this.pl1);
            this.pp4.Controls.Add(this.btPZ);
            this.pp4.Location = new System.Drawing.Point(0, 17);
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(987, 567);
            this.pp4.TabIndex = 39;
            // 
            // btBO
            // 
            this.btBO.AutoScroll = true;
            this.btBO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btBO.BtType = pos.controls.myButton.EBtType.Selected;
            this.btBO.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btBO.Location = new System.Drawing.Point(3, 445);
            this.btBO.Name = "btBO";
            this.btBO.Size = new System.Drawing.Size(112, 57);
            this.btBO.TabIndex = 10;
            this.btBO.Text1 = "IW-BO";
            this.btBO.timeOut = 100;
            // 
            // btPW
            // 
            this.btPW.AutoScroll = true;
            this.btPW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btPW.BtType = pos.controls.myButton.EBtType.Selected;
            this.btPW.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btPW.Location = new System.Drawing.Point(3, 189);
            this.btPW.Name = "btPW";
            this.btPW.Size = new System.Drawing.Size(112, 57);
            this.btPW.TabIndex = 9;
            this.btPW.Text1 = "PW-przychód wewnętrzny";
            this.btPW.timeOut = 100;
            // 
            // btKR
            // 
            this.btKR.AutoScroll = true;
            this.btKR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btKR.BtType = pos.controls.myButton.EBtType.Selected;
            this.btKR.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btKR.Location = new System.Drawing.Point(2, 317);
            this.btKR.Name = "btKR";
            this.btKR.Size = new System.Drawing.Size(112, 57);
            this.btKR.TabIndex = 8;
            this.btKR.Text1 = "KR-korekta stanu";
            this.btKR.timeOut = 100;
            // 
            // btIW
            // 
            this.btIW.AutoScroll = true;
            this.btIW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btIW.BtType = pos.controls.myButton.EBtType.Selected;
            this.btIW.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btIW.Location = new System.Drawing.Point(3, 381);
            this.btIW.Name = "btIW";
            this.btIW.Size = new System.Drawing.Size(112, 57);
            this.btIW.TabIndex = 7;
            this.btIW.Text1 = "IW-inwent.";
            this.btIW.timeOut = 100;
            // 
            // btRW
            // 
            this.btRW.AutoScroll = true;
            this.btRW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btRW.BtType = pos.controls.myButton.EBtType.Selected;
            this.btRW.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btRW.Location = new System.Drawing.Point(3, 253);
            this.btRW.Name = "btRW";
            this.btRW.Size = new System.Drawing.Size(112, 57);
            this.btRW.TabIndex = 6;
            this.btRW.Text1 = "RW-rozchód wewnętrzny";
            this.btRW.timeOut = 100;
            // 
            // btWZ
            // 
            this.btWZ.AutoScroll = true;
            this.btWZ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btWZ.BtType = pos.controls.myButton.EBtType.Selected;
            this.btWZ.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btWZ.Location = new System.Drawing.Point(3, 125);
            this.btWZ.Name = "btWZ";
            this.btWZ.Size = new System.Drawing.Size(112, 57);
            this.btWZ.TabIndex = 5;
            this.btWZ.Text1 = "WZ-wydanie zewntętrzne";
            this.btWZ.timeOut = 100;
            // 
            // pl1
            // 
            this.pl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pl1.Controls.Add(this.plGórny);
            this.pl1.Controls.Add(this.przeglad);
            this.pl1.Location = new System.Drawing.Point(117, 49);
            this.pl1.Name = "pl1";
            this.pl1.Size = new System.Drawing.Size(848, 488);
            this.pl1.TabIndex = 4;
            this.pl1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // przeglad
            // 
            this.przeglad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przeglad.Location = new System.Drawing.Point(0, 0);
            this.przeglad.Name = "przeglad";
            this.przeglad.Size = new System.Drawing.Size(848, 488);
            this.przeglad.TabIndex = 1;
            // 
            // plGórny
            // 
            this.plGórny.Controls.Add(this.myLabel1);
            this.plGórny.Controls.Add(this.lbTitle);
            this.plGórny.Dock = System.Windows.Forms.DockStyle.Top;
            this.plGórny.Location = new System.Drawing.Point(0, 0);
            this.plGórny.Name = "plGórny";
            this.plGórny.Size = new System.Drawing.Size(848, 40);
            this.plGórny.TabIndex = 0;
            this.plGórny.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel1.Location = new System.Drawing.Point(285, 15);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(63, 14);
            this.myLabel1.sizeable = false;
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "Przegląd:";
            this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.SystemColors.Control;
            this.lbTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(196)))), ((int)(((byte)(37)))));
            this.lbTitle.Location = new System.Drawing.Point(354, 12);
            this.lbTitle.myAfterComma = 0;
            this.lbTitle.myCommaAllowed = false;
            this.lbTitle.myEnterNotAllowed = false;
            this.lbTitle.myIpFormat = false;
            this.lbTitle.myLeftZeroAllowed = false;
            this.lbTitle.myNegativeAllowed = false;
            this.lbTitle.myOnlyDigit = false;
            this.lbTitle.myUpper = false;
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.ReadOnly = true;
            this.lbTitle.Size = new System.Drawing.Size(242, 19);
            this.lbTitle.sizeable = false;
            this.lbTitle.TabIndex = 0;
            this.lbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // btPZ
            // 
            this.btPZ.AutoScroll = true;
            this.btPZ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btPZ.BtType = pos.controls.myButton.EBtType.Selected;
            this.btPZ.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btPZ.Location = new System.Drawing.Point(3, 61);
            this.btPZ.Name = "btPZ";
            this.btPZ.Size = new System.Drawing.Size(112, 60);
            this.btPZ.TabIndex = 3;
            this.btPZ.Text1 = "PZ-przyjecie zewntętrzne";
            this.btPZ.timeOut = 100;
            // 
            // plNowyPar
            // 
            this.plNowyPar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.plNowyPar.BtType = pos.controls.myButton.EBtType.Panel;
            this.plNowyPar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.plNowyPar.Font1 = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.plNowyPar.Location = new System.Drawing.Point(10, 3);
            this.plNowyPar.Name = "plNowyPar";
            this.plNowyPar.Size = new System.Drawing.Size(175, 31);
            this.plNowyPar.TabIndex = 36;
            this.plNowyPar.Text1 = "Magazyn";
            this.plNowyPar.timeOut = 100;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Magazyn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plNowyPar);
            this.Controls.Add(this.pp4);
            this.Name = "Magazyn";
            this.Size = new System.Drawing.Size(1004, 606);
            this.pp4.ResumeLayout(false);
            this.pl1.ResumeLayout(false);
            this.plGórny.ResumeLayout(false);
            this.plGórny.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

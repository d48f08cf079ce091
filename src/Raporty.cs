/*
 * Hosts the report screens of the point of sale. Each left-hand menu button hides all parameter
 * panels, shows its own panel, sets the header title and rebinds the shared btDrukuj button to the
 * matching action. Start applies defaults and permissions; then timer1 fires once and re-clicks
 * the button whose code is stored in lastRap, so the last report used is reopened. The actions do
 * one of four things: send fiscal reports through fiskalPrint, build SQL for RDLC reports printed
 * by Raport, store cash receipts and payouts, or delete sales inside a transaction. SD card
 * reading runs an external program on a worker thread, and the fields readingSD, killedSD and po
 * are shared by SDBackUp, ShowSD, RunSDReading and timer2.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;

using pos.classes;
using System.Linq;
using Microsoft.Reporting.WinForms;
using pos.AppReports;
using static pos.classes.konfig;

namespace pos
{
    /// <summary>
    /// Formularz raportów
    /// </summary>
    public partial class Raporty : myUserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because the button fields are null until it creates
        /// them. Only the menu buttons are wired here; btDrukuj gets its action later from
        /// whichever Button* handler runs.
        /// </summary>
        public Raporty()
            : base()
        {
            InitializeComponent();

            btZamkniecieZmiany.EnterOrClick = ButtonZamkniecia;
            btDobowy.EnterOrClick = ButtonDobowy;
            btOkresowy.EnterOrClick = ButtonOkresowy;
            btKP.EnterOrClick = ButtonKP;
            btKW.EnterOrClick = ButtonKW;
            btMiesieczny.EnterOrClick = ButtonMiesieczny;
            btKartaSD.EnterOrClick = ButtonSD;
            btLacznyVAT.EnterOrClick = ButtonLacznyVAT;
            btRapSprzedazy.EnterOrClick = ButtonSprzedazy;
            btStanyMag.EnterOrClick = StanyMag;
        }

        /// <summary>
        /// The header panel is looked up by name in rootPanel and passed to the base class instead
        /// of the argument c. Start runs every time the control is shown, so all defaults below are
        /// reapplied on each entry.
        /// </summary>
        public override void Start(Control c)
        {
            base.Start(rootPanel.Controls["plGórny"]);

            Visible = true;
            // lastRap is still 0 on the first Start, so the shift-closing panel opens at once. For
            // any other code, timer1 reopens that report shortly afterwards.
            if (lastRap <= 1)
                btZamkniecieZmiany.myButton_Click(null, null);

            btEksport.Visible = false;            

            // A chained assignment docks these seven panels to fill rootPanel. plLacznyVAT is not
            // in the chain and keeps its designer position.
            plKP.Dock = 
            plKW.Dock = 
            plOkresowy.Dock = 
            plZamknieciaZmiany.Dock = 
            plMiesieczny.Dock =
            plSD.Dock = 
            plSprzedazy.Dock = DockStyle.Fill;

            // The default is the first day of the previous calendar month. In May it becomes 1
            // April; in January the month would be 0, so it wraps to 1 December of the previous
            // year. When the value actually changes, dtpMiesieczny_ValueChanged refreshes the
            // warning label.
            if (DateTime.Today.Month > 1) dtpMiesieczny.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month - 1, 1);
            else dtpMiesieczny.Value = new DateTime(DateTime.Today.Year - 1, 12, 1);

            // The SD button depends on konfig.Settings.elekroniczna here, and the rights check at
            // the end of Start assigns it again.
            if (konfig.Settings.elekroniczna)
                btKartaSD.Enabled = true;
            else
                btKartaSD.Enabled = false;

            // While fiskalPrint.Status.szkoleniowa is set, the monthly and periodic fiscal reports
            // cannot be started.
            if (fiskalPrint.Status.szkoleniowa)
                btMiesieczny.Enabled = btOkresowy.Enabled = false;
            else
                btMiesieczny.Enabled = btOkresowy.Enabled = true;

            // The counted amounts are reset to zero on each Start, so figures typed for an earlier
            // closing are not carried over.
            tbZliczonoGotowka.Set(0.00M);
            tbZliczonoKarta.Set(0.00M);
            tbZliczonoInne.Set(0.00M);

            // timer1 has a 10 ms interval set in the designer. Its handler turns itself off, so it
            // acts once per Start.
            timer1.Enabled = true;

            #region Magazyn
            // Gates the stock report on the license check.
            if (MainForm.Instance.license.isMagazyn())
            {
                btStanyMag.Enabled = true;
            }
            else
            {
                btStanyMag.Enabled = false;
            }
            #endregion

            // bo is true when the cashier's raporty rights share at least one bit with
            // Kasjer.msWszystko.
            bool bo = ( (Kasjer.PrawaKasjera.raporty & Kasjer.msWszystko) > 0);

            // All six of these buttons take the value of bo. Shift closing, the daily report, KP
            // and KW stay reachable whatever bo is.
            btStanyMag.Enabled=btRapSprzedazy.Enabled = btLacznyVAT.Enabled=btKartaSD.Enabled = btOkresowy.Enabled = btMiesieczny.Enabled = bo;            
        }

        /// <summary>
        /// Hides every parameter panel so that the caller can show exactly one. plGórny is not
        /// listed, so the header with the title always stays visible.
        /// </summary>
        private void CloseAllPanels()
        {
            plZamknieciaZmiany.Visible = false;
            plOkresowy.Visible = false;
            plKP.Visible = false;
            plKW.Visible = false;
            plMiesieczny.Visible = false;
            plSD.Visible = false;
            plLacznyVAT.Visible = false;
            plSprzedazy.Visible = false;
            plStanyMagazynowe.Visible = false;
        }

        /// <summary>
        /// Wlacza panel ktory obluguje raport zamkniecia zmiany
        /// </summary>
        private void ButtonZamkniecia(object sender, EventArgs e)
        {
            // Code 1 is the value timer1_Tick and Start map back to btZamkniecieZmiany.
            lastRap=1;

            btDrukuj.Visible = true;

            lbTitle.Text = "Zamknięcia zmiany kasjera";

            CloseAllPanels();

            // Shows login.ShiftBalance in tbBo, which the designer makes read-only and disabled,
            // so only the counted fields can be edited.
            tbBo.Set(login.ShiftBalance);
            btDrukuj.EnterOrClick = RapZamkniecia;
            plZamknieciaZmiany.Visible = true;
            tbZliczonoGotowka.Focus();
        }

        /// <summary>
        /// The daily report has no parameter panel. After CloseAllPanels only the header and
        /// btDrukuj remain.
        /// </summary>
        private void ButtonDobowy(object sender, EventArgs e)
        {
            lastRap = 2;
            btDrukuj.Visible = true;
            lbTitle.Text = "Dobowy fiskalny";
            CloseAllPanels();            
            btDrukuj.EnterOrClick = RapDobowy;
        }

        private void ButtonOkresowy(object sender, EventArgs e)
        {
            lastRap = 3;
            btDrukuj.Visible = true;
            lbTitle.Text = "Okresowy sprzedaży";
            CloseAllPanels();
            btDrukuj.EnterOrClick = RapOkresowy;

            // The panel is moved before it is shown.
            plOkresowy.Location = new System.Drawing.Point(13, 45);
            plOkresowy.Visible = true;
            dt1.Focus();
        }

        private void ButtonMiesieczny(object sender, EventArgs e)
        {
            lastRap = 4;
            btDrukuj.Visible = true;
            lbTitle.Text = "Miesięczny sprzedaży";
            CloseAllPanels();            
            btDrukuj.EnterOrClick = RapMiesieczny;

            plMiesieczny.Visible = true;
            dtpMiesieczny.Focus();
        }

        private void ButtonKP(object sender, EventArgs e)
        {
            lastRap = 5;
            btDrukuj.Visible = true;
            lbTitle.Text = "Pokwitowanie wpłaty";
            CloseAllPanels();            
            btDrukuj.EnterOrClick = RapKP;

            // The panel is placed before it is shown.
            plKP.Location = new System.Drawing.Point(13, 45);
            plKP.Visible = true;
            tbKwotaKP.Focus();
        }

        private void ButtonKW(object sender, EventArgs e)
        {
            lastRap = 6;
            btDrukuj.Visible = true;
            lbTitle.Text = "Pokwitowanie wypłaty";
            CloseAllPanels();            
            btDrukuj.EnterOrClick = RapKW;

            plKW.Visible = true;
            tbKwotaKW.Focus();
        }

        private void ButtonSD(object sender, EventArgs e)
        {
            lastRap = 10;

            btDrukuj.Visible = false;
            lbTitle.Text = "Karta SD";
            CloseAllPanels();

            btReadSD.EnterOrClick = SDBackUp;
            btShowSD.EnterOrClick = ShowSD;

            plSD.Visible = true;
        }

        private void ButtonLacznyVAT(object sender, EventArgs e)
        {
            // The fiscal printer is queried before any UI change. If the query fails, the method
            // returns with lastRap, the title and the visible panel left as they were.
            fiskalPrint fp = new fiskalPrint();
            fp.GetLastFiscalNo(true);
            if (!fp.ok)
            {
                fp.ShowFullErrorMesage("Ten raport wymaga podłączenia drukarki fiskalnej", null);
                return;
            }
            // Integer division drops the low four digits and one more is subtracted. For example,
            // 1250037 / 10000 gives 125, and 125 - 1 gives 124. LacznyVAT uses the result as the
            // upper limit for the end number.
            lastFiscalNo = fp.lastFiscalNo / 10000 - 1;
            lastRap = 11;

            btDrukuj.Visible = true;
            lbTitle.Text = "Łączny raport okresowy sprzedaży";
            CloseAllPanels();
            plLacznyVAT.Visible = true;
            tbLacznyDobowy1.Focus();
            // Prefills the end number with that limit. The start field keeps its designer default
            // of 1 unless the user edits it.
            tbLacznyDobowy2.Set(lastFiscalNo);
            btDrukuj.EnterOrClick = LacznyVAT;
        }

        private void ButtonSprzedazy(object sender, EventArgs e)
        {
            lastRap = 12;
            btDrukuj.Visible = true;
            lbTitle.Text = "Raport sprzedaży";
            CloseAllPanels();
            plSprzedazy.Visible = true;
            btDrukuj.EnterOrClick = Sprzedazy;


            // The group list is reloaded every time this panel opens.
            system.GetGrupy(cbGrupaTow);

            // The date range is reset to one month back through today on each entry, so an earlier
            // choice is not kept.
            tbSprzed1.Value = DateTime.Today.AddMonths(-1);
            tbSprzed2.Value = DateTime.Today;
        }

        

        /// <summary>
        /// Wlacza panel ktory obluguje okres raport stanów magazynowych
        /// </summary>
        private void StanyMag(object sender, EventArgs e)
        {
            lastRap = 14;
            lbTitle.Text = "Stany magazynowe";
            CloseAllPanels();

            btDrukuj.Visible = true;

            // The group list for the stock report is reloaded on each entry.
            system.GetGrupy(cbStanyGrupy);

            btDrukuj.EnterOrClick = StanyMagazynowe;
            plStanyMagazynowe.Visible = true;
        }

        /// <summary>
        /// Has two modes. With rbUsunSprzedaz checked, it deletes receipts in the chosen date range
        /// and returns. Otherwise it builds one SQL query and picks one RDLC report, according to
        /// the report radio that is checked. Every range covers whole days, from 00:00:00 of the
        /// first date to 23:59:59 of the last.
        /// </summary>
        private void Sprzedazy(object sender, EventArgs e)
        {
            if (rbUsunSprzedaz.Checked)
            {
                // Choosing No aborts the method before anything is changed.
                if (MessageBox.Show("UWAGA: sprzedaż w zadanym okresie zostanie bezpowrotnie usunięta!\n\nCzy kontynuować?", "", MessageBoxButtons.YesNo) == DialogResult.No) return;
                Cursor.Current = Cursors.WaitCursor;

                // The optional correction document and both deletes run between BeginTransaction
                // and EndTransaction.
                Database.Instance.BeginTransaction();

                // cbKorekta can be checked only in delete mode, and only when
                // konfig.Settings.pidFirmyWklientach is above zero (see
                // rbRapSprzed5_CheckedChanged). That value becomes the document's client.
                if (cbKorekta.Checked)
                {
                    #region korekta dostaw
                    // This runs before the deletes, while the receipts still exist. It sums the
                    // sold quantity per product and purchase price, so one product sold at two
                    // purchase prices gives two rows.
                    System.Data.DataTable dt = Database.Instance.GetDTFromDB(String.Format("SELECT pid_towaru, cena_zak, SUM(ilosc) AS ilosc FROM pozycje INNER JOIN paragony ON paragony.pid = pozycje.id WHERE data >= '{0} 00:00:00' AND data <= '{1} 23:59:59' GROUP BY pid_towaru, cena_zak ", tbSprzed1.Value.ToShortDateString(),tbSprzed2.Value.ToShortDateString()));

                    // The document gets today's date plus the current time. ToShortTimeString
                    // drops the seconds.
                    SqlAccess.dokumenty.data = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                    // The document number is the last KR number plus 1.
                    SqlAccess.dokumenty.nr = system.GetLastDok(Magazyn.TypyDok.KR) + 1;
                    SqlAccess.dokumenty.pid_klienta = konfig.Settings.pidFirmyWklientach;
                    SqlAccess.dokumenty.typ = (int)Magazyn.TypyDok.KR;

                    SqlAccess.Insert<SqlAccess.dokumenty>();
                    // Reads back the last dokumenty row, so that its pid can become pid_dok for
                    // the items inserted below.
                    SqlAccess.SelectLast<SqlAccess.dokumenty>();
                    int pid = SqlAccess.dokumenty.pid;

                    foreach (System.Data.DataRow row in dt.Rows)
                    {
                        // Each item keeps the summed sold quantity in stara and 0 in ilosc, with
                        // the purchase price of its group.
                        SqlAccess.poz_dok.cena_zak = (decimal)row["cena_zak"];
                        SqlAccess.poz_dok.stara = Convert.ToDecimal(row["ilosc"]);
                        SqlAccess.poz_dok.ilosc = 0;
                        SqlAccess.poz_dok.pid_dok = pid;
                        SqlAccess.poz_dok.pid_towaru = Convert.ToInt32(row["pid_towaru"]);
                        SqlAccess.Insert<SqlAccess.poz_dok>();
                    }
#endregion
                }

                // Items are deleted before receipts, because the subquery finds the items through
                // the receipt ids. Deleting paragony first would leave that subquery with nothing
                // to match.
                Database.Instance.SQLCmd(String.Format("DELETE FROM pozycje WHERE id IN (SELECT pid FROM paragony WHERE data >= '{0} 00:00:00' AND data <= '{1} 23:59:59')", tbSprzed1.Value.ToShortDateString(),tbSprzed2.Value.ToShortDateString()));

                Database.Instance.SQLCmd(String.Format("DELETE FROM paragony WHERE data >= '{0} 00:00:00' AND data <= '{1} 23:59:59'", tbSprzed1.Value.ToShortDateString(),tbSprzed2.Value.ToShortDateString()));


                Database.Instance.EndTransaction();
                MessageBox.Show("Sprzedaż usunięta");
                // The compaction message appears only when Vacuum returns true.
                if (Database.Instance.Vacuum())
                    MessageBox.Show("Kompaktowanie wykonane");
                Cursor.Current = Cursors.Default;
                return;
            }


            // All the report radios share plSprzedazy, so at most one of the blocks below sets
            // sql, rep and pars. p1 and p2 carry the date range as short date strings.
            ReportParameter[] pars = null;
            ReportParameter p1 = new ReportParameter("p1", tbSprzed1.Value.ToShortDateString());
            ReportParameter p2 = new ReportParameter("p2", tbSprzed2.Value.ToShortDateString());

            string sql="";

            string rep="";

            Raport r = new Raport();

            
            // This is the detailed list, one row per sold item. Here the margin is the rounded net
            // value minus the rounded purchase cost. An item with cena_zak 0 therefore shows its
            // whole net value as margin.
            if( rbRapSprzed1.Checked)
            {
                rep = "pos.AppReports.SprzedazArt.rdlc";
                pars = new ReportParameter[] { p1, p2 };
                sql = "SELECT data, pozycje.nazwa, pozycje.nazwa2, ilosc, cena_po_wszystkich_rab AS cena_po,pozycje.cena_zak, ROUND(ilosc*cena_po_wszystkich_rab, 2) AS wartosc, (ROUND(ilosc*cena_po_wszystkich_rab*100.0/(100+vat), 2) - ROUND(ilosc*pozycje.cena_zak, 2)) AS marza FROM pozycje, paragony";
                // A selected value above -1 adds a join to cennik, filtered on that group id.
                // Otherwise only WHERE is appended.
                if (Convert.ToInt32(cbGrupaTow.SelectedValue)>-1)
                {
                    sql += ", cennik WHERE cennik.pid = pozycje.pid_towaru AND cennik.pid_grupy = " +  Convert.ToInt32(cbGrupaTow.SelectedValue) + " AND";
                }
                else
                    sql+=" WHERE";
 
                // Unlike the other branches, this one compares the receipt date, reduced by
                // strftime to year-month-day, with the short date strings.
                sql+=" pozycje.id = paragony.pid AND  strftime('%Y-%m-%d', data) >= '" + tbSprzed1.Value.ToShortDateString() + "' AND strftime('%Y-%m-%d', data) <= '" + tbSprzed2.Value.ToShortDateString() + "'";
            }

            if (rbRapSprzed2.Checked)//bestsellery
            {
                rep = "pos.AppReports.Bestsellery.rdlc";
                ReportParameter p3 = new ReportParameter("p3", "Bestsellery");
                pars = new ReportParameter[] { p1, p2 ,p3};

                // Per product: net value = gross × 100 / (100 + vat), minus quantity × purchase
                // price. When cena_zak is 0, the cost term equals the net value, so the margin is
                // 0. Example: 2 items at 12,30 with vat 23 give net 20,00; with cena_zak 8,00 the
                // margin is 4,00, and with cena_zak 0 it is 0.
                sql = "SELECT pozycje.nazwa, pozycje.nazwa2, TOTAL(ilosc) AS ilosc, SUM(ROUND(ilosc*cena_po_wszystkich_rab, 2)) AS wartosc, SUM(ROUND(100.0*ilosc*cena_po_wszystkich_rab/(100 + pozycje.vat) - ilosc*(CASE pozycje.cena_zak WHEN 0 THEN 100.0*cena_po_wszystkich_rab/(100 + pozycje.vat) ELSE pozycje.cena_zak END), 2)) AS marza FROM pozycje, paragony";
                if (Convert.ToInt32(cbGrupaTow.SelectedValue) > -1)
                {
                    sql += ", cennik WHERE cennik.pid = pozycje.pid_towaru AND cennik.pid_grupy = " + Convert.ToInt32(cbGrupaTow.SelectedValue) + " AND ";
                }
                else
                    sql += " WHERE";
                sql += " pozycje.id = paragony.pid AND data >= '" + tbSprzed1.Value.ToShortDateString() + " 00:00:00' AND data <= '" + tbSprzed2.Value.ToShortDateString() + " 23:59:59'";
                sql += " GROUP BY pozycje.pid_towaru, pozycje.nazwa";

            }

            // Uses the same report file as bestsellers; only the p3 title differs.
            if (rbRapSprzed3.Checked)//niechodliwe
            {
                rep = "pos.AppReports.Bestsellery.rdlc";
                ReportParameter p3 = new ReportParameter("p3", "Niechodliwe");
                pars = new ReportParameter[] { p1, p2 ,p3};


                // The LEFT JOIN starts from cennik, so products without sales in the range still
                // appear, with NULL quantity, value and margin. rbRapSprzed3_CheckedChanged
                // selects sorting by wartosc without DESC, and SQLite sorts NULL first in
                // ascending order, so unsold products come first.
                sql = "SELECT nazwa, nazwa2, x.ilosc, x.wartosc, x.marza FROM cennik";
                sql += " LEFT JOIN ";
                sql += "(SELECT pozycje.pid_towaru, TOTAL(ilosc) AS ilosc, SUM(ROUND(ilosc*cena_po_wszystkich_rab, 2)) AS wartosc, SUM(ROUND(100.0*ilosc*cena_po_wszystkich_rab/(100 + pozycje.vat) - ilosc*(CASE pozycje.cena_zak WHEN 0 THEN 100.0*cena_po_wszystkich_rab/(100 + pozycje.vat) ELSE pozycje.cena_zak END), 2)) AS marza FROM pozycje, paragony";
                if (Convert.ToInt32(cbGrupaTow.SelectedValue) > -1)
                {
                    sql += ", cennik WHERE cennik.pid = pozycje.pid_towaru AND cennik.pid_grupy = " + Convert.ToInt32(cbGrupaTow.SelectedValue) + " AND ";
                }
                else
                    sql += " WHERE";
                sql += " pozycje.id = paragony.pid AND data >= '" + tbSprzed1.Value.ToShortDateString() + " 00:00:00' AND data <= '" + tbSprzed2.Value.ToShortDateString() + " 23:59:59'";
                sql += " GROUP BY pozycje.pid_towaru) AS x";
                sql += " ON x.pid_towaru = cennik.pid";
                // The group filter is repeated on the outer query, so unsold products from other
                // groups are also left out.
                if (Convert.ToInt32(cbGrupaTow.SelectedValue) > -1)
                {
                    sql += " WHERE cennik.pid_grupy = " + Convert.ToInt32(cbGrupaTow.SelectedValue);
                }

            }

            if (rbRapSprzed4.Checked)//sprzedaż wg grup
            {
                rep = "pos.AppReports.Grupy.rdlc";
                pars = new ReportParameter[] { p1, p2 };

                // Inner joins to cennik and grupy mean that only items whose product exists and
                // belongs to a group are counted.
                sql = "SELECT grupy.nazwa, TOTAL(ilosc) AS ilosc, SUM(ROUND(ilosc*cena_po_wszystkich_rab, 2)) AS wartosc, SUM(ROUND(100.0*ilosc*cena_po_wszystkich_rab/(100 + pozycje.vat) - ilosc*(CASE pozycje.cena_zak WHEN 0 THEN 100.0*cena_po_wszystkich_rab/(100 + pozycje.vat) ELSE pozycje.cena_zak END), 2)) AS marza FROM pozycje, paragony, cennik, grupy WHERE pozycje.pid_towaru = cennik.pid AND pozycje.id = paragony.pid AND grupy.pid = cennik.pid_grupy ";
                if (Convert.ToInt32(cbGrupaTow.SelectedValue) > -1)
                {
                    sql += " AND cennik.pid_grupy = " + Convert.ToInt32(cbGrupaTow.SelectedValue);
                }
                sql += " AND data >= '" + tbSprzed1.Value.ToShortDateString() + " 00:00:00' AND data <= '"+tbSprzed2.Value.ToShortDateString()+" 23:59:59'";
                sql += " GROUP BY grupy.pid, grupy.nazwa";
            }

            if (rbRapSprzed5.Checked)//sprzedaż wg VAT
            {
                rep = "pos.AppReports.VAT.rdlc";

                // cnt is the number of receipts with fv=0 in the range and is passed as p3. If the
                // query throws, cnt stays an empty string and the report is still printed.
                string cnt = "";
                try
                {
                    string s = "SELECT COUNT(pid) FROM paragony WHERE fv=0";

                    s += " AND data >= '" + tbSprzed1.Value.ToShortDateString() + " 00:00:00' AND data <= '" + tbSprzed2.Value.ToShortDateString() + " 23:59:59'";

                    cnt = Database.Instance.GetValueSQL(s).ToString();
                }
                catch
                {
                }

                pars = new ReportParameter[] { p1, p2, new ReportParameter("p3", cnt) };

                // Rows with vat_zw equal to 1 are labelled 'ZW'; the others show their vat rate as
                // text. The rows are grouped by pozycje.vat.
                sql = "SELECT CASE pozycje.vat_zw WHEN  1 THEN 'ZW' ELSE CAST(pozycje.vat AS TEXT) END AS nazwa, COUNT(paragony.pid) AS ilosc, SUM(ROUND(ilosc*cena_po_wszystkich_rab, 2)) AS wartosc FROM pozycje, paragony WHERE pozycje.id = paragony.pid AND paragony.fv=0";
                // rbRapSprzed5_CheckedChanged disables cbGrupaTow while this report is chosen, so
                // this group clause is skipped.
                if (cbGrupaTow.Enabled && Convert.ToInt32(cbGrupaTow.SelectedValue) > -1)
                {
                    sql += " AND cennik.pid_grupy = " + Convert.ToInt32(cbGrupaTow.SelectedValue);
                }
                sql += " AND data >= '" + tbSprzed1.Value.ToShortDateString() + " 00:00:00' AND data <= '" + tbSprzed2.Value.ToShortDateString() + " 23:59:59'";
                sql += " GROUP BY pozycje.vat";
            }

            if (rbRapSprzed6.Checked)//sprzedaż wg platnosci
            {
                rep = "pos.AppReports.Platnosci.rdlc";
                pars = new ReportParameter[] { p1, p2 };

                // Sums the payment amounts per payment name over receipts in the range. SQLite's
                // TOTAL returns 0.0, not NULL, when there are no values.
                sql = "SELECT platnosci.nazwa AS platnosc, TOTAL(platnosci.kwota) AS kwota FROM platnosci ";
                sql+= "INNER JOIN paragony ON paragony.pid = platnosci.pid_parag ";
                sql += "WHERE paragony.data >= '" + tbSprzed1.Value.ToShortDateString() + " 00:00:00' AND paragony.data <= '" + tbSprzed2.Value.ToShortDateString() + " 23:59:59' ";
                sql += "GROUP BY platnosci.nazwa ";

            }


            // The sort radios share plSortSprzed, so at most one ORDER BY is appended. If none is
            // checked, the rows keep the database order.
            if (rbSort1.Checked) sql += " ORDER BY nazwa";
            if (rbSort2.Checked) sql += " ORDER BY nazwa2";
            if (rbSort3.Checked) sql += " ORDER BY wartosc";
            if (rbSort4.Checked) sql += " ORDER BY ilosc";
            // rbRapSprzed2_CheckedChanged checks rbSort3 and disables the name sorts. So DESC
            // follows wartosc, or ilosc if the user picks it, and the highest values come first.
            if (rbRapSprzed2.Checked) sql += " DESC";

            r.PrintReport(rep, sql, "DataSet1_pozycje", pars);
        }

        /// <summary>
        /// The first call passes 0. Only when it returns err 211 is the user asked, and on Yes the
        /// call is repeated with 1. Other error codes are not reported here.
        /// </summary>
        private void RapDobowy(object sender, EventArgs e)
        {
            fiskalPrint fp = new fiskalPrint();
            var e1 = fp.RaportDobowy(0);
            if (e1.err == 211)
            {
                if (MessageBox.Show("Nie ma paragonów, czy mimo tego wydrukować raport?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    fp.RaportDobowy(1);
                }
            }
        }

        #region operacje raportów

        /// <summary>
        /// Drukuje raport zamkniecia zmiany
        /// </summary>
        private void RapZamkniecia(object sender, EventArgs e)
        {
            // Requires a logged-in cashier, then loads that cashier's kasjerzy row into
            // SqlAccess.kasjerzy. That row supplies bo for the printout and is updated at the end.
            if (login.pid == 0)
            {
                MessageBox.Show("Nie jesteś zalogowany");
                return;
            }

            SqlAccess.SelectFirst<SqlAccess.kasjerzy>("pid = " + login.pid);

            // Cash covers both 'Gotówka' and 'Reszta' payment rows of this shift and cashier. Each
            // of the five sums has its own try block, so a failing query leaves only that sum at
            // 0.
            decimal wrt = 0;
            try
            {
                wrt = SqlAccess.Select<SqlAccess.paragony>("paragony.pid_parag, kwota" ,
                    "platnosci.pid_parag = paragony.pid AND (nazwa = 'Gotówka' OR nazwa = 'Reszta') AND nr_zmiany = " + login.ShiftNumber + " AND pid_kasjera = " + login.pid,
                    null, "platnosci").Rows.Cast<DataRow>().Select(dr => dr.Field<decimal>("kwota")).Sum();
            }
            catch { }

            decimal wkar = 0;
            try
            {
                wkar = SqlAccess.Select<SqlAccess.paragony>("paragony.pid_parag, kwota",
                    "platnosci.pid_parag = paragony.pid AND nazwa = 'Karta' AND nr_zmiany = " + login.ShiftNumber + " AND pid_kasjera = " + login.pid,
                    null, "platnosci").Rows.Cast<DataRow>().Select(dr => dr.Field<decimal>("kwota")).Sum();
            }
            catch { }

            decimal winne = 0;
            try
            {
                winne = SqlAccess.Select<SqlAccess.paragony>("paragony.pid_parag, kwota",
                    "platnosci.pid_parag = paragony.pid AND nazwa = 'Inne' AND nr_zmiany = " + login.ShiftNumber + " AND pid_kasjera = " + login.pid,
                    null, "platnosci").Rows.Cast<DataRow>().Select(dr => dr.Field<decimal>("kwota")).Sum();
            }
            catch { }

            decimal wpl = 0;
            try
            {
                // Receipts are rows with typ 1 and a positive amount, as RapKP stores them.
                wpl = SqlAccess.Select<SqlAccess.NumberSequence>("nr_zmiany = " + login.ShiftNumber + " AND pid_kasjera = " + login.pid + " AND kwota > 0 AND typ = 1").
                    Rows.Cast<DataRow>().Select(dr => dr.Field<decimal>("kwota")).Sum();
            }
            catch { }

            decimal wypl = 0;
            try
            {
                // Payouts are every row of the shift with a negative amount, whatever its typ.
                // RapKW stores its amounts negated, so they land here.
                wypl = SqlAccess.Select<SqlAccess.NumberSequence>("nr_zmiany = " + login.ShiftNumber + " AND pid_kasjera = " + login.pid + " AND kwota < 0").
                    Rows.Cast<DataRow>().Select(dr => dr.Field<decimal>("kwota")).Sum();
            }
            catch { }

            // The first NumberSequence row of this shift and cashier supplies the opening time for
            // the printout.
            SqlAccess.SelectFirst<SqlAccess.NumberSequence>("nr_zmiany = " + login.ShiftNumber + " AND pid_kasjera = " + login.pid);
            DateTime otw = SqlAccess.NumberSequence.data;

            fiskalPrint fp = new fiskalPrint();
            // The shift is marked closed only after the printout succeeds. If the printer reports
            // an error, the method returns and the shift stays open.
            fp.RaportZmiany(login.ShiftNumber, SqlAccess.kasjerzy.bo, wrt, wkar, winne, tbZliczonoGotowka.ToDecimal(), tbZliczonoKarta.ToDecimal(), tbZliczonoInne.ToDecimal(), wpl, wypl, otw, DateTime.Now);
            if (!fp.ok)
            {
                fp.ShowFullErrorMesage("Błąd wydruku raportu", null);
                return;
            }

            // Update writes back the kasjerzy row loaded at the start of this method, now with
            // otwarta set to 0.
            SqlAccess.kasjerzy.otwarta = 0;
            SqlAccess.Update<SqlAccess.kasjerzy>();

            // A new login follows. If it is not cancelled and the shift it reports is not open,
            // the cash dialog runs before switching to the sales screen.
            login loginForm = new login();
            loginForm.ShowDialog();            
            if (!pos.login.cancel)
            {
                if (!pos.login.otwarta)
                {
                    Gotowka dlg = new Gotowka();
                    dlg.ShowDialog();
                }
                pos.MainForm.Instance.ClickSprzedaz(null, null);
            }
        }

        private void RapMiesieczny(object sender, EventArgs e)
        {
            fiskalPrint fp = new fiskalPrint();
            // The date passed is the picked month's date: the first day as set in Start, or
            // whatever the user picks.
            fp.RaportMiesieczny(cbMiesiecznySzczeg.Checked, dtpMiesieczny.Value);
            if (!fp.ok)
            {
                fp.ShowFullErrorMesage("Błąd wydruku raportu", null);
                return;
            }
        }

        private void RapOkresowy(object sender, EventArgs e)
        {
            fiskalPrint fp = new fiskalPrint();
            // dt1 and dt2 are passed as chosen; their order is not checked here.
            fp.RaportOkresowy(cbSzczegółowy.Checked, dt1.Value, dt2.Value);
            if (!fp.ok)
            {
                fp.ShowFullErrorMesage("Błąd wydruku raportu", null);
                return;
            }
        }

        private void RapKP(object sender, EventArgs e)
        {
            if (login.pid == 0)
            {
                MessageBox.Show("Nie jesteś zalogowany");
                return;
            }

            // A zero amount stops the operation before anything is stored.
            decimal kwota = tbKwotaKP.ToDecimal();

            if (kwota == 0.00M)
            {
                MessageBox.Show("Wpisz kwotę");
                return;
            }

            // The document number is the last type 1 number plus 1. The row is inserted before
            // printing, and RapZamkniecia later sums rows with typ 1 and a positive amount as
            // receipts.
            SqlAccess.NumberSequence.nr = system.GetLastKPiKWiBO(1) + 1;
            SqlAccess.NumberSequence.data = DateTime.Now;
            SqlAccess.NumberSequence.nr_zmiany = login.ShiftNumber;
            SqlAccess.NumberSequence.pid_kasjera = login.pid;
            SqlAccess.NumberSequence.tytul = tbTytul.Text;
            SqlAccess.NumberSequence.kwota = kwota;
            SqlAccess.NumberSequence.typ = 1;
            SqlAccess.Insert<SqlAccess.NumberSequence>();

            fiskalPrint fp = new fiskalPrint();
            fp.RaportKP(SqlAccess.NumberSequence.nr, kwota, tbTytul.Text, login.CashierName, SqlAccess.NumberSequence.data);
        }

        private void RapKW(object sender, EventArgs e)
        {
            if (login.pid == 0)
            {
                MessageBox.Show("Nie jesteś zalogowany");
                return;
            }

            // The typed amount is negated, so 50,00 is stored as -50,00. A zero input is still
            // caught by the check that follows.
            decimal kwota = -1 * tbKwotaKW.ToDecimal();

            if (kwota == 0.00M)
            {
                MessageBox.Show("Wpisz kwotę");
                return;
            }

            // The number comes from the type 2 sequence. The negative amount is what RapZamkniecia
            // sums as payouts.
            SqlAccess.NumberSequence.nr = system.GetLastKPiKWiBO(2) + 1;
            SqlAccess.NumberSequence.data = DateTime.Now;
            SqlAccess.NumberSequence.nr_zmiany = login.ShiftNumber;
            SqlAccess.NumberSequence.pid_kasjera = login.pid;
            SqlAccess.NumberSequence.tytul = lbTytul2.Text;
            SqlAccess.NumberSequence.kwota = kwota;
            SqlAccess.NumberSequence.typ = 2;
            SqlAccess.Insert<SqlAccess.NumberSequence>();

            fiskalPrint fp = new fiskalPrint();
            fp.RaportKW(SqlAccess.NumberSequence.nr, kwota, lbTytul2.Text, login.CashierName, SqlAccess.NumberSequence.data);
        }

        private void ShowSD(object sender, EventArgs e)
        {
            // The viewer is refused while a card read is still running, because the backup folder
            // is still being written.
            if (readingSD == true)
            {
                MessageBox.Show("Odczyt karty SD wciąż trwa\n\nSpróbuj później");
                return;
            }

            string dir;
            // GetDirSD returns the base backup path in dir when it fails, and that path appears in
            // the message.
            if (GetDirSD(out dir)==false)
            {
                MessageBox.Show("Brak danych w: "+dir+"\n\nOdczytaj najpierw kartę SD!");
                return;
            }

            // This local po hides the field of the same name, so the viewer process is never
            // stored in the field that SDBackUp checks.
            Process po = new Process();

            po.StartInfo.FileName = "ejviewer2.exe";
            // Uses the first EJ* subfolder when there is one, named as GetDirSD matches it.
            string[] diEJ = Directory.GetDirectories(dir, "EJ*");
            if (diEJ.Length > 0)
            dir = diEJ[0];
            // The path is wrapped in quotes, so spaces in folder names survive argument parsing.
            po.StartInfo.Arguments = "-path=\""+dir+"\"";
            po.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

            po.Start();
        }

        /// <summary>
        /// Wykonuje wstepne czynności i koordynuje odczytem safecard
        /// </summary>        
        public void SDBackUp(object sender, EventArgs e)
        {
            // Acts as a toggle. If the reader process stored in po is still running, the read is
            // cancelled; otherwise a new read starts on a worker thread.
            bool running = false;
            if (po != null)
            {
                IntPtr handle = po.Handle;
                running = !po.HasExited;
            }

            if (running == true)
            {
                // killedSD is set before the kill. When RunSDReading returns from WaitForExit, it
                // then shows the cancel message instead of parsing raport.txt.
                killedSD = true;

                // The process is first asked to close its window and gets 20 ms before Kill ends
                // it. The field is then cleared, so the next call starts a new read.
                po.CloseMainWindow();
                Thread.Sleep(20);
                po.Kill();
                po.Close();
                po.Dispose();
                po=null;
                try
                {
                    // After a one-second pause, a SerialPort for the SD COM number is created and
                    // Close is called on it. Any exception here is ignored.
                    Thread.Sleep(1000);
                    SerialPort sp = new SerialPort("com" + pos.classes.konfig.Settings.noComSD);
                    sp.Close();
                }
                catch { ; }
            }
            else
            {
                // The message depends on whether the SD card shares its COM port number with the
                // printer.
                if (pos.classes.konfig.Settings.noCom == pos.classes.konfig.Settings.noComSD)
                {
                    MessageBox.Show("Ze względu na długi czas odczytu operacja zostanie uruchomiona w tle\n\nW tym czasie nie możesz sprzedawać (zajęty port COM)\n\nMożesz natomiast wykonywać inne operacje nie komunikujące się z drukarką");
                }
                else
                    MessageBox.Show("Ponieważ karta SD jest na innym porcie COM operacja odczytu zostanie uruchomiona w tle\n\nW tym czasie możesz normalnie sprzedawać");

                // The flags are set before the thread starts. ShowSD then refuses, and the button
                // shows "Przerwij" until timer2 sees readingSD back at false.
                readingSD = true;
                killedSD  = false;
                btReadSD.Text1 = "Przerwij";
                // A Thread created this way is a foreground thread, so the process does not end
                // while the read is still running.
                Thread thrSDBackUp = new Thread(new ThreadStart(RunSDReading));
                thrSDBackUp.Start();
            }
        }

        public void LacznyVAT(object sender, EventArgs e)
        {
            // The end number is checked against lastFiscalNo, computed in ButtonLacznyVAT. Both
            // numbers are then passed to ReceiptPrinter.LacznyVAT.
            if (tbLacznyDobowy2.ToInt() > lastFiscalNo)
            {
                MessageBox.Show("Drukarka ma tylko : " + lastFiscalNo + " raportów dobowych");
                return;
            }

            
            ReceiptPrinter f = new ReceiptPrinter();
            f.LacznyVAT(tbLacznyDobowy1.ToInt(), tbLacznyDobowy2.ToInt());
        }

        public void StanyMagazynowe(object sender, EventArgs e)
        {
            string rep = "pos.AppReports.Stany.rdlc";
            string order = "";
            // order stays an empty string when no sort radio is checked; the designer checks none
            // of them.
            if (rbStanyNazwa.Checked) order = "nazwa";
            if (rbStanyPelnaNaz.Checked) order = "nazwa2";
            if (rbStanyGrupa.Checked) order = "grupa";
            if (rbStanyIlosc.Checked) order = "stan";
            

            Raport r = new Raport();
            // The group id, sort key and three state flags go to Magazyn.DajStany, and its result
            // is used as the report query. Only "Dodatnie" is checked by default.
            r.PrintReport(rep, Magazyn.DajStany(Convert.ToInt32(cbStanyGrupy.SelectedValue), order, cbStanyDodatnie.Checked, cbStanyZerowe.Checked, cbStanyUjemne.Checked), "DataSet1_cennik", null);
        }
        #endregion

        #region Funkcje

        private void dtpMiesieczny_ValueChanged(object sender, EventArgs e)
        {
            int y = dtpMiesieczny.Value.Year;
            int m = dtpMiesieczny.Value.Month;
            // d is the last day of the picked month; DaysInMonth accounts for February in leap
            // years. Today on or before d means the month has not ended, so the warning shows.
            // Picking the current month shows it; picking the previous month hides it.
            DateTime d = new DateTime(y, m, DateTime.DaysInMonth(y, m));

            if (DateTime.Today <= d)
                lbMonthWarning.Visible = true;
            else
                lbMonthWarning.Visible = false;
        }

        private bool GetDirSD(out string dir)
        {
            string sNo = pos.classes.konfig.Settings.noFiscal;
            // The path is relative to the current directory, the same base RunSDReading uses for
            // SD_backup.
            dir = Directory.GetCurrentDirectory() + "\\SD_backup\\" + sNo;

            try
            {
                // Returns false both when the folder doesn't exist and when it has no EJ*
                // subfolder. In both cases dir still holds the base path used in the caller's
                // message.
                string[] ss = Directory.GetDirectories(dir, "EJ*");
                dir = ss[0];
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wykonuje backup Safecard
        /// </summary>
        private void RunSDReading()
        {
            // Runs on the worker thread started by SDBackUp. The directory is created as a
            // relative path, which resolves to the same folder as dir.
            string dir = Directory.GetCurrentDirectory() + "\\SD_backup";
            if (!Directory.Exists(dir))
                Directory.CreateDirectory("SD_backup");

            // An old raport.txt is removed, so a result from an earlier run is not read as this
            // run's result. File.Delete does not throw when the file is missing.
            File.Delete("raport.txt");

            // Writes the input file that is passed to the external program below.
            StreamWriter sw = new StreamWriter("in.txt");
            sw.WriteLine("#" + pos.classes.konfig.Settings.noPos);
            sw.WriteLine("#");
            sw.WriteLine("#");
            sw.WriteLine("$" + dir + "\t0");
            sw.Close();

            sw = new StreamWriter("konfig.txt");
            // A blank Settings.ip selects the serial line built from noComSD and baud. Otherwise
            // the line carries the IP and port split out of Settings.ip.
            if (pos.classes.konfig.Settings.ip.Trim() == "")
                sw.WriteLine("$" + pos.classes.konfig.Settings.noPos + "\tCOM" + pos.classes.konfig.Settings.noComSD + ":" + pos.classes.konfig.Settings.baud + ":MUX0:1\t3");
            else
                sw.WriteLine(String.Format("${0}\tCOM1:9600:MUX5:1\t3\tELZAB\tAnyString:3001:{1}:{2}:ELZABMOD:5:3",pos.classes.konfig.Settings.noPos,pos.classes.system.GetIP(pos.classes.konfig.Settings.ip),pos.classes.system.GetPort(pos.classes.konfig.Settings.ip)));
            sw.Close();

            // The process is kept in the field po, so SDBackUp can detect it and kill it.
            // WaitForExit blocks only this worker thread.
            po = new Process();

            po.StartInfo.FileName = "x000034x.exe";
            po.StartInfo.Arguments = "in.txt";
            po.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

            po.Start();
            po.WaitForExit();
            Thread.Sleep(100);

            //odczytuj wiersz z pliku raport

            string s = "";
            // Only an uncancelled run parses raport.txt. Its second line decides the outcome: a
            // second character '0' counts as success. Otherwise the second tab-separated field,
            // trimmed and without its first character, is shown as the error.
            if (killedSD == false)//do not call exception if operation was cancelled
            {
                try
                {
                    StreamReader sr = new StreamReader("raport.txt");
                    sr.ReadLine();
                    s = sr.ReadLine();
                    sr.Close();


                    if (s[1] == '0')
                        MessageBox.Show("Odczyt karty SD zakończony");
                    else
                    {
                        try
                        {
                            MessageBox.Show("Błąd odczytu karty SD: \n\n" + s.Split('\t')[1].Trim().Substring(1));
                        }
                        catch
                        {
                            MessageBox.Show("Błąd odczytu karty SD");
                        }
                    }
                }
                catch
                {
                    // Any failure to open or read the file, including a too-short line, ends up in
                    // this message.
                    MessageBox.Show("Błąd odczytu karty SD\n\nBłąd otwarcia pliku: \n\n" + Application.StartupPath + "\\raport.txt");
                }
            }
            else
            {
                MessageBox.Show("Odczyt przerwano");
            }
            // Clearing readingSD lets ShowSD proceed and lets timer2 restore the "Czytaj" text
            // within about a second.
            readingSD = false;
            return;
        }
        #endregion

        #region Events
        /// <summary>
        /// A one-shot restore of the last report. It maps each lastRap code to its menu button, and
        /// codes 0 or unknown fall back to shift closing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first keeps the tick from repeating every 10 ms.
            timer1.Enabled = false;

            switch (lastRap)
            {
                case 1:
                    btZamkniecieZmiany.myButton_Click(null, null);
                    break;
                case 2:
                    btDobowy.myButton_Click(null, null);
                    break;
                case 3:
                    btOkresowy.myButton_Click(null, null);
                    break;
                case 4:
                    btMiesieczny.myButton_Click(null, null);
                    break;
                case 5:
                    btKP.myButton_Click(null, null);
                    break;
                case 6:
                    btKW.myButton_Click(null, null);
                    break;
                case 10:
                    btKartaSD.myButton_Click(null, null);
                    break;
                case 11:
                    btLacznyVAT.myButton_Click(null, null);
                    break;
                case 12:
                    btRapSprzedazy.myButton_Click(null, null);
                    break;
                case 14:
                    btStanyMag.myButton_Click(null, null);
                    break;
                default:
                    btZamkniecieZmiany.myButton_Click(null, null);
                    break;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms, as set in the designer. The button text is reset here on the UI
            // thread, not from the worker thread.
            if (!readingSD) btReadSD.Text1 = "Czytaj";
        }

        private void cbSzczegółowy_CheckedChanged(object sender, EventArgs e)
        {
            // The two checkboxes are kept opposite. Setting the partner raises its handler, which
            // then assigns this box the value it already has. CheckedChanged does not fire again,
            // so the pair does not loop.
            cbSkrocony2.Checked = !cbSzczegółowy.Checked;
        }

        private void cbSkrocony2_CheckedChanged(object sender, EventArgs e)
        {
            cbSzczegółowy.Checked = !cbSkrocony2.Checked;
        }

        private void cbMiesiecznySzczeg_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps this pair opposite in the same way as the periodic pair.
            cbSkrocony.Checked = !cbMiesiecznySzczeg.Checked;
        }

        private void cbSkrocony_CheckedChanged(object sender, EventArgs e)
        {
            cbMiesiecznySzczeg.Checked = !cbSkrocony.Checked;
        }

        /// <summary>
        /// CheckedChanged fires on unchecking as well as checking. So this also runs when another
        /// report type is chosen, and name sorting stays disabled until rbRapSprzed1 is picked.
        /// </summary>
        private void rbRapSprzed2_CheckedChanged(object sender, EventArgs e)
        {
            // Bestsellers are grouped per product, so sorting is forced to wartosc.
            rbSort1.Enabled = rbSort2.Enabled = false;
            rbSort1.Checked = rbSort2.Checked = false;
            rbSort3.Checked = true;
        }

        private void rbRapSprzed3_CheckedChanged(object sender, EventArgs e)
        {
            rbSort1.Enabled = rbSort2.Enabled = false;
            rbSort1.Checked = rbSort2.Checked = false;
            rbSort3.Checked = true;
        }

        private void rbRapSprzed4_CheckedChanged(object sender, EventArgs e)
        {
            // Clears every sort radio and disables only rbSort2. The group report then has no
            // ORDER BY until the user picks a sort.
            rbSort1.Checked = rbSort2.Checked = rbSort2.Enabled = false;
            rbSort1.Checked = rbSort2.Checked = rbSort3.Checked = rbSort4.Checked = false;
        }

        private void rbRapSprzed1_CheckedChanged(object sender, EventArgs e)
        {
            // Re-enables the name sorts and clears all sort choices for the detailed list.
            rbSort1.Enabled = rbSort2.Enabled = true;
            rbSort1.Checked = rbSort2.Checked = rbSort3.Checked = rbSort4.Checked = false;
        }

        /// <summary>
        /// Shared by rbRapSprzed5, rbRapSprzed6 and rbUsunSprzedaz. It tests all three states
        /// because it also fires when a radio is unchecked.
        /// </summary>
        private void rbRapSprzed5_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRapSprzed5.Checked || rbRapSprzed6.Checked || rbUsunSprzedaz.Checked)
            {
                cbGrupaTow.Enabled = rbSort1.Enabled = rbSort2.Enabled = rbSort3.Enabled = rbSort4.Enabled = false;
                if (rbUsunSprzedaz.Checked)
                {
                    // In delete mode btDrukuj reads "Wykonaj", and the correction option is
                    // offered only when a client id for the document is configured.
                    btDrukuj.Text1 = "Wykonaj";
                    if (konfig.Settings.pidFirmyWklientach > 0) cbKorekta.Enabled = true;
                }
                else
                {
                    btDrukuj.Text1 = "Drukuj";
                    cbKorekta.Enabled = false;
                    // Leaving delete mode clears cbKorekta, so a checked box from earlier cannot
                    // trigger a correction later.
                    cbKorekta.Checked=false;
                }     
            }

            else
            {
                // Group filter and sorting come back for the item-based reports.
                cbGrupaTow.Enabled = rbSort1.Enabled = rbSort2.Enabled = rbSort3.Enabled = rbSort4.Enabled = true;
                btDrukuj.Text1 = "Drukuj";
                cbKorekta.Enabled = false;
                cbKorekta.Checked = false;
            }
        }
        #endregion
    }
}

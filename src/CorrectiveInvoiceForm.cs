/*
 * Shows an invoice's lines beside an editable copy of them and saves the difference as a
 * correcting document. Start loads the invoice header and any correction already linked to it,
 * fills both grids, then waits in a message loop until a button sets end. Each finished cell edit
 * recalculates the row value and the payable or refundable difference. Zapisz writes the
 * correction header, its lines (stored as quantity deltas linked to the original lines) and one
 * cash payment inside a transaction. PrintInvoice rebuilds the original, corrected and
 * per-VAT-rate tables for the report. Lookups share the current-record fields in SqlAccess
 * (paragony, pozycje, klienci), so each read overwrites the last and call order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using pos.classes;
using pos.controls;
using System.Data;
using System.Drawing;
using pos.AppReports;

namespace pos
{
    public class CorrectiveInvoiceForm : UserControl
    {
        /// <summary>
        /// Key of the original invoice. It must be set before Start. It is matched against
        /// pozycje.id for the original lines and against paragony.pid_fv to find a correction.
        /// </summary>
        public int pid;
        /// <summary>
        /// Loop flag for Start; Anuluj, a successful Zapisz click or Drukuj set it to true.
        /// </summary>
        bool end;

        private Panel pp4;
        private myGrid dgFV;
        private myButton btAnuluj;
        private myGrid dgFK;
        private myLabel lb44444;
        private myLabel myLabel1;
        private myLabel myLabel2;
        private myLabel lbFVNr;
        private myButton btZapisz;
        private myButton btDrukuj;
        private SplitContainer splitContainer1;
        private myLabel lbDzien;
        private myLabel myLabel3;
        private myLabel myLabel4;
        private myLabel lbKwota;
        private myLabel lbDoZwrotu;
        private myLabel lbNrFK;
        private myLabel myLabel6;
        private myLabel myLabel5;
        private myTextBox tbPrzyczyna;
        private System.ComponentModel.IContainer components = null;

        public CorrectiveInvoiceForm()
        {
            InitializeComponent();
            btAnuluj.EnterOrClick = Anuluj;
            btZapisz.EnterOrClick = Zapisz;
            btDrukuj.EnterOrClick = Drukuj;
        }
        public void Start()
        {
            Visible = true;

            // The header fields come from the record this lookup leaves in SqlAccess.paragony.
            // Substring keeps the first ten characters of the date text, which is the date part
            // when the text starts with it.
            SqlAccess.SelectFirst<SqlAccess.paragony>(String.Format("pid={0}", pid));
            lbFVNr.Text = SqlAccess.paragony.nr_fv.ToString();
            lbDzien.Text = SqlAccess.paragony.data.ToString().Substring(0,10);
            // When a correction already exists, its number and reason replace the designer
            // defaults ("???" and the default reason text).
            if (SqlAccess.SelectFirst<SqlAccess.paragony>(String.Format("pid_fv={0}", pid)))
            {
                lbNrFK.Set(SqlAccess.paragony.nr_fv);
                tbPrzyczyna.Text = SqlAccess.paragony.opis;
            }

            // Grids start at row 0 before data is loaded. The four editable columns are unlocked
            // only after RefreshGrid has bound the data.
            grids.InitGrid(dgFV);
            dgFV.Start(0);
            grids.InitGrid(dgFK);
            dgFK.Start(0);
            RefreshGrid();
            dgFK.Columns["ilosc"].ReadOnly = false;
            dgFK.Columns["cena_po"].ReadOnly = false;
            dgFK.Columns["id_vat"].ReadOnly = false;
            dgFK.Columns["jm"].ReadOnly = false;

            dgFK.EnterOnCell = EnterOnCell;
            dgFK.CalculateOnEndEdit = CalculateOnEndEdit;
            dgFV.Format = Format1;
            dgFK.Format = Format2;
            dgFK.Error = Error;

            // Shows the starting difference, which is zero for a new correction because both grids
            // hold the same lines.
            DoZaplaty();
            // Simulates a click a quarter of the way into the control, offset by the parent's
            // position.
            system.SendClick(Parent.Location.X + Size.Width / 4, Parent.Location.Y + Size.Height / 4);
            end = false;
            while (!end) Application.DoEvents();

        }
        void RefreshGrid()
        {
            // Current rows are remembered so that Start(row) can restore the position after the
            // tables are reloaded.
            int row = dgFV.GetCurrentRow();
            int row2 = dgFK.GetCurrentRow();
            try
            {
                // Original lines. VAT shows as 'ZW' when vat_zw is 1, otherwise as the rate text,
                // and the value is rounded to 2 places.
                dgFV.DataSource = dgFV.Table = system.CopyTab(Database.Instance.GetDTFromDB(
                    "SELECT nazwa,ilosc,CASE vat_zw WHEN 1 THEN 'ZW' ELSE CAST(vat AS text) END AS vat,jm,cena_po,"+
                    "ROUND(ilosc*cena_po, 2) AS wartosc,mp,pid FROM pozycje " +
                    String.Format("WHERE id={0}",pid)));
                // With no correction yet, the lower grid starts as a copy of the original lines.
                // Its pid column then holds each original line's key.
                if (!SqlAccess.SelectFirst<SqlAccess.paragony>(String.Format("pid_fv={0}", pid))){
                    dgFK.DataSource = dgFK.Table = system.CopyTab(Database.Instance.GetDTFromDB(
                        "SELECT nazwa,ilosc,id_vat,jm,cena_po,ROUND(ilosc*cena_po, 2) AS wartosc,"+
                        "cena,cena_po_wszystkich_rab,mp,pid FROM pozycje " +
                        String.Format("WHERE id={0}",pid)));
                }
                else
                {
                    // The correction's lines are joined to the original lines through
                    // pid_powiazany. Because a saved line stores only the quantity delta,
                    // P1.ilosc+P2.ilosc gives back the corrected quantity: a stored −2 plus an
                    // original 5 shows 3. P2.pid keeps the pid column as the original line key, as
                    // in the other branch.
                    dgFK.DataSource = dgFK.Table = system.CopyTab(Database.Instance.GetDTFromDB(
                        "SELECT P1.nazwa,(P1.ilosc+P2.ilosc) AS ilosc,P1.id_vat,P1.jm,P1.cena_po,ROUND((P1.ilosc+P2.ilosc)*P1.cena_po, 2) AS wartosc,"+
                        "P1.cena,P1.cena_po_wszystkich_rab,P1.mp,P2.pid FROM pozycje P1 " +
                        "INNER JOIN pozycje P2 ON P2.pid=P1.pid_powiazany " +
                        String.Format("WHERE P1.id={0}",SqlAccess.paragony.pid)));
                }
            }
            catch
            {}
            dgFV.Start(row);
            dgFK.Start(row2);

            // VAT cells hold a rate id but display the rate text, with 'ZW' for exempt rates.
            DataGridViewComboBoxColumn dc = dgFK.Columns["id_vat"] as DataGridViewComboBoxColumn;
            dc.DisplayMember = "vat";
            dc.ValueMember = "id_vat";
            dc.DataSource = SqlAccess.Select<SqlAccess.VatRate>("CASE zw WHEN 1 THEN 'ZW' ELSE CAST(wartosc AS text) END AS vat, id AS id_vat", null, "id_vat", null);
            dc.ReadOnly = false;

            // Units are both shown and stored by name.
            DataGridViewComboBoxColumn dc2 = dgFK.Columns["jm"] as DataGridViewComboBoxColumn;
            dc2.DisplayMember = "jm";
            dc2.ValueMember = "jm";
            dc2.DataSource = SqlAccess.Select<SqlAccess.jm>("nazwa AS jm", null, "pid", null);
        }

        /// <summary>
        /// Only the quantity, price, VAT and unit columns can be edited; any other cell entered is
        /// made read-only. An edited cell gets the extra-edit colours and a bold font one point
        /// larger than the row font.
        /// </summary>
        private void EnterOnCell(object sender, DataGridViewCellEventArgs e)
        {
            string col = dgFK.Columns[e.ColumnIndex].Name;
            if (col == "cena_po" || col == "ilosc" || col == "id_vat" || col == "jm")
            {
                dgFK[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                dgFK[e.ColumnIndex, e.RowIndex].Style.BackColor = Theme.Colors.ExtraEdit.Back;
                dgFK[e.ColumnIndex, e.RowIndex].Style.ForeColor = Theme.Colors.ExtraEdit.Fore;
                Font f = dgFK.RowTemplate.DefaultCellStyle.Font;
                dgFK[e.ColumnIndex, e.RowIndex].Style.Font = new Font(konfig.Settings.font, f.Size + 1, FontStyle.Bold);
                dgFK.Rows[e.RowIndex].Selected = true;
                // In a row with no pending changes the cell is emptied, so typing starts from a
                // blank cell instead of appending to the old value.
                if (!dgFK.IsCurrentRowDirty)
                {
                    dgFK[e.ColumnIndex, e.RowIndex].Value = "";
                }
                dgFK.BeginEdit(true);
            }
            else
            {
                dgFK[e.ColumnIndex, e.RowIndex].ReadOnly = true;
            }
        }
        /// <summary>
        /// Prices are forced non-negative: an empty price becomes 0, −12.50 becomes 12.50, and cena
        /// and cena_po_wszystkich_rab are set to the same value.
        /// </summary>
        private void CalculateOnEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgFK.Columns[e.ColumnIndex].Name == "cena_po")
            {
                if (dgFK.Table.Rows[e.RowIndex]["cena_po"] == DBNull.Value) dgFK.Table.Rows[e.RowIndex]["cena_po_wszystkich_rab"] = dgFK.Table.Rows[e.RowIndex]["cena_po"] = 0;
                dgFK.Table.Rows[e.RowIndex]["cena_po_wszystkich_rab"] = dgFK.Table.Rows[e.RowIndex]["cena_po"] = Math.Abs((decimal)(dgFK.Table.Rows[e.RowIndex]["cena_po"]));
                dgFK.Table.Rows[e.RowIndex]["cena"] = dgFK.Table.Rows[e.RowIndex]["cena_po"];
            }
            // Rounds the quantity to the row's mp decimal places, away from zero: with mp=0, 2.5
            // becomes 3; with mp=3, 1.2345 becomes 1.235. If the conversion fails, the quantity
            // stays as typed.
            try
            {
                dgFK.Table.Rows[e.RowIndex]["ilosc"] =
                    Math.Round(((decimal)dgFK.Table.Rows[e.RowIndex]["ilosc"]), (int)dgFK.Table.Rows[e.RowIndex]["mp"], MidpointRounding.AwayFromZero);
            }
            catch { }
            // The row value is quantity × price to 2 places, e.g. 3 × 4.99 = 14.97. The styling is
            // then reset and the total is refreshed.
            dgFK.Table.Rows[e.RowIndex]["wartosc"] =
                Math.Round(
                    ((decimal)dgFK.Table.Rows[e.RowIndex]["ilosc"]) * ((decimal)dgFK.Table.Rows[e.RowIndex]["cena_po"])
                    , 2, MidpointRounding.AwayFromZero);
            dgFK.SetOryginalColorsAndFonts(e.ColumnIndex, e.RowIndex);
            dgFK.Refresh();
            DoZaplaty();
        }
        /// <summary>
        /// A negative difference is a refund. An original 100.00 corrected to 80.00 gives −20.00,
        /// so the label reads "Do zwrotu:" with 20,00.
        /// </summary>
        void DoZaplaty()
        {
            decimal wartosc = PrzeliczSume();
            if (wartosc < 0) lbDoZwrotu.Text = "Do zwrotu:"; else lbDoZwrotu.Text = "Do zapłaty:";
            lbKwota.Set(Math.Abs(wartosc));
        }
        /// <summary>
        /// Builds a numeric format for the quantity column with the row's mp decimals (mp=3 gives
        /// "N3"). Returns null for other columns or when the lookup throws.
        /// </summary>
        string Format1(int col, int row)
        {
            try
            {
                if (dgFV.Columns[col].Name == "ilosc")
                {
                    return "N"+dgFV["mp", row].Value;
                }
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Same as Format1, applied to the correction grid.
        /// </summary>
        string Format2(int col, int row)
        {
            try
            {
                if (dgFK.Columns[col].Name == "ilosc")
                {
                    return "N" + dgFK["mp", row].Value;
                }
            }
            catch { }
            return null;
        }
        /// <summary>
        /// A data error while a quantity or price cell is being edited shows a message and sets
        /// nieZapisz. The next Zapisz click then saves but keeps the screen open.
        /// </summary>
        void Error(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                if (dgFK.Columns[e.ColumnIndex].Name == "ilosc" && dgFK.Rows[e.RowIndex].Cells["ilosc"].IsInEditMode)
                {
                    MessageBox.Show("Wpisz poprawną ilość z przecinkiem");
                    nieZapisz = true;
                }
                if (dgFK.Columns[e.ColumnIndex].Name == "cena_po" && dgFK.Rows[e.RowIndex].Cells["cena_po"].IsInEditMode)
                {
                    MessageBox.Show("Wpisz poprawną cenę z przecinkiem");
                    nieZapisz = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// Closes the screen without saving. Anything saved by an earlier click stays in the
        /// database.
        /// </summary>
        void Anuluj(object sender, EventArgs e)
        {
            end = true;
            Visible = false;
        }
        /// <summary>
        /// Set by Error and read and cleared by the Zapisz click handler; Drukuj does not look at
        /// it.
        /// </summary>
        bool nieZapisz;
        void Zapisz(object sender, EventArgs e)
        {
            // A refused save (0) keeps the screen open as well.
            if (Zapisz() > 0 && !nieZapisz)
            {
                end = true;
                Visible = false;
            }
            // The flag is cleared after every click, so one data error affects only the following
            // save.
            nieZapisz = false;
        }
        /// <summary>
        /// Saves first and prints the stored correction only when the save returns its key. A
        /// refused save (0) leaves the screen open.
        /// </summary>
        void Drukuj(object sender, EventArgs e)
        {
            int pid_parag = Zapisz();
            if (pid_parag > 0)
            {
                PrintInvoice(pid_parag);
                end = true;
                Visible = false;
            }
        }
        /// <summary>
        /// The parameter is the correction's key and hides the pid field. The correction's number,
        /// date and reason are copied before the next two lookups overwrite SqlAccess.paragony.
        /// After that, it holds the original invoice, which supplies the nr_fv and data_fv
        /// parameters and the id for the original lines.
        /// </summary>
        public void PrintInvoice(int pid)
        {
            if (!SqlAccess.SelectFirst<SqlAccess.paragony>(String.Format("pid={0}", pid)))
            {
                MessageBox.Show("Błąd zapisu FK!");
                return;
            }

            int pid_parag = SqlAccess.paragony.pid;
            string nr_fv = SqlAccess.paragony.nr_fv.ToString();
            string data_fv = SqlAccess.paragony.data.ToString().Substring(0, 10);
            string przyczyna = SqlAccess.paragony.opis;
            SqlAccess.SelectFirst<SqlAccess.klienci>(String.Format("pid={0}", SqlAccess.paragony.pid_klienta));
            SqlAccess.SelectFirst<SqlAccess.paragony>(String.Format("pid={0}", SqlAccess.paragony.pid_fv));

            // One row per VAT rate, holding the gross difference (corrected minus original) for
            // that rate.
            DataTable dtfk_vat = new DataTable();
            dtfk_vat.Columns.Add("vat", typeof(string));
            dtfk_vat.Columns.Add("wart_netto", typeof(decimal));
            dtfk_vat.Columns.Add("wart_vat", typeof(decimal));
            dtfk_vat.Columns.Add("wart_brutto", typeof(decimal));


            //pozycje z FV////////////////////////////////////////////////////////////////////
            DataTable dtfv_pozycje = SqlAccess.Select<SqlAccess.pozycje>(
                "nazwa,ilosc,jm,cena_po AS cena_brutto, ROUND(ilosc*cena_po,2) AS wart_brutto,"+
                "CASE vat_zw WHEN 1 THEN 'ZW' ELSE CAST(vat AS text) END AS vat, 0.00 AS wart_vat, 0.00 AS wart_netto",
                String.Format("id={0}", SqlAccess.paragony.pid));
            // VAT is taken out of the gross amount: 123.00 at 23 gives 23×123/123 = 23.00 VAT and
            // 100.00 net. 'ZW' fails the conversion, so the rate is 0 and the whole amount counts
            // as net.
            foreach (DataRow r in dtfv_pozycje.Rows)
            {
                decimal wartosc = Convert.ToDecimal(r["wart_brutto"]);

                decimal vat;
                vat = 0;
                try 
                { 
                    vat = Convert.ToDecimal(r["vat"]); 
                } 
                catch { }

                r["wart_vat"] = Math.Round( ( vat * wartosc ) / ( 100 + vat ), 2, MidpointRounding.AwayFromZero);
                r["wart_netto"] = wartosc - Convert.ToDecimal(r["wart_vat"]);

                string vat_str = r["vat"].ToString();
                try 
                {
                    // When the rate has no row yet, Select returns an empty array and indexing it
                    // throws. The catch then adds the row with the negated amount.
                    DataRow dr = dtfk_vat.Select(String.Format("vat='{0}'", vat_str))[0];
                    dr["wart_brutto"] = Convert.ToDecimal(dr["wart_brutto"]) - wartosc;
                }
                catch 
                {
                    dtfk_vat.Rows.Add(vat_str, 0, 0, -wartosc);
                } 

            }
            /////////////////////////////////////////////////////////////////////////////////

            //pozycje z FK///////////////////////////////////////////////////////////////////
            DataTable dtfk_pozycje = system.CopyTab(Database.Instance.GetDTFromDB(
                "SELECT P1.nazwa,(P1.ilosc+P2.ilosc) AS ilosc,P1.jm,P1.cena_po AS cena_brutto,ROUND((P1.ilosc+P2.ilosc)*P1.cena_po, 2) "+
                "AS wart_brutto,CASE P1.vat_zw WHEN 1 THEN 'ZW' ELSE CAST(P1.vat AS text) END AS vat, "+
                "0.00 AS wart_vat, 0.00 AS wart_netto FROM pozycje P1 " +
                "INNER JOIN pozycje P2 ON P2.pid=P1.pid_powiazany " +
                String.Format("WHERE P1.id={0}", pid_parag)));

            // Corrected lines use the same rebuilt quantity as RefreshGrid and are added to their
            // rate's row.
            foreach (DataRow r in dtfk_pozycje.Rows)
            {
                decimal wartosc = Convert.ToDecimal(r["wart_brutto"]);

                decimal vat;
                vat = 0;
                try 
                { 
                    vat = Convert.ToDecimal(r["vat"]); 
                } 
                catch { }

                r["wart_vat"] = Math.Round((vat * wartosc) / (100 + vat),2,MidpointRounding.AwayFromZero);
                r["wart_netto"] = wartosc - Convert.ToDecimal(r["wart_vat"]);

                string vat_str = r["vat"].ToString();
                try 
                {
                    DataRow dr = dtfk_vat.Select(String.Format("vat='{0}'", vat_str))[0];
                    dr["wart_brutto"] = Convert.ToDecimal(dr["wart_brutto"]) + wartosc;
                }
                catch 
                {
                    dtfk_vat.Rows.Add(vat_str, 0, 0, wartosc);
                }

            }
            ////////////////////////////////////////////////////////////////////////////////

            //pozycje vat//////////////////////////////////////////////////////////////////
            foreach (DataRow r in dtfk_vat.Rows)
            {
                decimal vat;
                vat = 0;
                decimal wartosc = Convert.ToDecimal(r["wart_brutto"]);
                try { vat = Convert.ToDecimal(r["vat"]); }catch { }
                r["wart_vat"] = Math.Round((vat * wartosc) / (100 + vat), 2, MidpointRounding.AwayFromZero);
                r["wart_netto"] = wartosc - Convert.ToDecimal(r["wart_vat"]);
            }
            /////////////////////////////////////////////////////////////////////////////////

            decimal wartosc3 = dtfk_vat.AsEnumerable().Sum(p => p.Field<decimal>("wart_brutto"));
            dtfk_vat.Rows.Add(
                "---",
                dtfk_vat.AsEnumerable().Sum(p => p.Field<decimal>("wart_netto")),
                dtfk_vat.AsEnumerable().Sum(p => p.Field<decimal>("wart_vat")),
                dtfk_vat.AsEnumerable().Sum(p => p.Field<decimal>("wart_brutto"))
                );

            // Hands the report its three data tables by name: original lines, corrected lines and
            // per-rate totals.
            Dictionary<string, DataTable> dTable = new Dictionary<string, DataTable>
            {
                { "", dtfv_pozycje },
                { "pozycje_fk", dtfk_pozycje },
                { "pozycje_vat", dtfk_vat }
            };
            Raport raport = new Raport();
            // The amount is shown as an absolute value, with the label chosen by the sign. The
            // words field receives the signed total formatted with N2.
            var parms = new[]
            {
                new Microsoft.Reporting.WinForms.ReportParameter("nr_fk", nr_fv),
                new Microsoft.Reporting.WinForms.ReportParameter("data_fk", data_fv),

                new Microsoft.Reporting.WinForms.ReportParameter("nazwa", konfig.Settings.nazwa),
                new Microsoft.Reporting.WinForms.ReportParameter("kod", konfig.Settings.kod),
                new Microsoft.Reporting.WinForms.ReportParameter("miasto", konfig.Settings.miasto),
                new Microsoft.Reporting.WinForms.ReportParameter("ulica", konfig.Settings.ulica),

                new Microsoft.Reporting.WinForms.ReportParameter("nr_fv", SqlAccess.paragony.nr_fv.ToString()),
                new Microsoft.Reporting.WinForms.ReportParameter("data_fv", SqlAccess.paragony.data.ToString().Substring(0,10)),

                new Microsoft.Reporting.WinForms.ReportParameter("nazwa2", SqlAccess.klienci.nazwa),
                new Microsoft.Reporting.WinForms.ReportParameter("kod2", SqlAccess.klienci.kod),
                new Microsoft.Reporting.WinForms.ReportParameter("miasto2", SqlAccess.klienci.miasto),
                new Microsoft.Reporting.WinForms.ReportParameter("ulica2", SqlAccess.klienci.ulica),

                new Microsoft.Reporting.WinForms.ReportParameter("kwota", Math.Abs(wartosc3)+"zł"),
                new Microsoft.Reporting.WinForms.ReportParameter("do_zaplaty", (wartosc3 < 0 ? "Do zwrotu:" : "Do zapłaty:")),
                new Microsoft.Reporting.WinForms.ReportParameter("slownie", slownie.Change(wartosc3.ToString("N2"))),

                new Microsoft.Reporting.WinForms.ReportParameter("nip", konfig.Settings.nip),
                new Microsoft.Reporting.WinForms.ReportParameter("nip2", SqlAccess.klienci.nip),
                new Microsoft.Reporting.WinForms.ReportParameter("przyczyna", przyczyna),

                new Microsoft.Reporting.WinForms.ReportParameter("bdo", konfig.Settings.bdo)
            };
            raport.PrintReport("pos.AppReports.FK.rdlc", dTable, "DataSet1_fv", parms);
        }
        /// <summary>
        /// EndEdit commits a cell still being edited, so the values read below include it.
        /// </summary>
        int Zapisz()
        {
            dgFK.EndEdit();
            // The save is one transaction, so a refused line undoes everything written before it.
            Database.Instance.BeginTransaction();
            // When no correction exists, the original header is reloaded and saved as a new record
            // with type 4, pointing back through pid_fv. It gets the current cashier, time and
            // shift, plus the next number in the invoice sequence. SelectLast then reads back the
            // inserted record to obtain its key.
            int pid_parag;
            if (!SqlAccess.SelectFirst<SqlAccess.paragony>(String.Format("pid_fv={0}", pid)))
            {
                SqlAccess.SelectFirst<SqlAccess.paragony>(String.Format("pid={0}", pid));
                SqlAccess.paragony.pid_fv = pid;
                SqlAccess.paragony.fv = 4;
                SqlAccess.paragony.pid_kasjera = login.pid;
                SqlAccess.paragony.data = DateTime.Now;
                SqlAccess.paragony.nr_zmiany = login.ShiftNumber;
                SqlAccess.paragony.nr_fv = receipt.GetLastNr(Paragony.TypParag.Faktury) + 1;
                SqlAccess.Insert<SqlAccess.paragony>();
                SqlAccess.SelectLast<SqlAccess.paragony>();
                pid_parag = SqlAccess.paragony.pid;
            }
            else
            {
                pid_parag = SqlAccess.paragony.pid;
            }

            // Every line of the correction is deleted and rewritten, so repeated saves do not
            // duplicate lines.
            SqlAccess.Delete<SqlAccess.pozycje>(String.Format("id={0}", pid_parag));

            foreach (DataGridViewRow r in dgFK.Rows)
            {

                // The pid cell holds the original line's key in both grid loads. Loading that line
                // into SqlAccess.pozycje makes the new line inherit every field not set below.
                int pid_powiazany = Convert.ToInt32(r.Cells["pid"].Value);

                SqlAccess.SelectFirst<SqlAccess.pozycje>(String.Format("pid={0}", pid_powiazany));

                decimal ilosc, cena_po;
                try
                {
                    ilosc = (decimal)r.Cells["ilosc"].Value;
                    cena_po = (decimal)r.Cells["cena_po"].Value;
                    if (cena_po < 0)
                        throw new Exception();

                }
                catch
                {
                    // On a missing quantity or price, or a negative price, the save is rolled
                    // back, so a new correction is not stored and an existing one keeps its lines,
                    // and 0 is returned, so Drukuj prints nothing.
                    Database.Instance.Rollback();
                    MessageBox.Show("Wpisz poprawną ilość i cenę!");
                    return 0;
                }

                // The stored quantity is the delta: corrected 3 minus original 5 saves −2.
                decimal ilosc_org = SqlAccess.pozycje.ilosc;
                SqlAccess.pozycje.ilosc = ilosc - ilosc_org;
                SqlAccess.pozycje.cena_po_wszystkich_rab = cena_po;
                SqlAccess.pozycje.cena_po = cena_po;
                SqlAccess.pozycje.cena = cena_po;
                // The rate value and exempt flag are copied from the chosen VAT rate, so the line
                // keeps its own copy of the rate.
                SqlAccess.pozycje.id_vat = (int)r.Cells["id_vat"].Value;
                SqlAccess.SelectFirst<SqlAccess.VatRate>(String.Format("id={0}", SqlAccess.pozycje.id_vat));
                SqlAccess.pozycje.vat = SqlAccess.VatRate.wartosc;
                SqlAccess.pozycje.vat_zw = SqlAccess.VatRate.zw;
                SqlAccess.pozycje.jm = r.Cells["jm"].Value.ToString();
                SqlAccess.pozycje.pid_powiazany = pid_powiazany;
                SqlAccess.pozycje.id = pid_parag;

                SqlAccess.Insert<SqlAccess.pozycje>();
            }
            // Any earlier payment is replaced by one cash payment equal to the difference, which
            // is negative for a refund.
            SqlAccess.Delete<SqlAccess.platnosci>("pid_parag = " + pid_parag);
            SqlAccess.platnosci.nazwa = "Gotówka";
            SqlAccess.platnosci.pid_parag = pid_parag;
            SqlAccess.platnosci.kwota = PrzeliczSume();
            SqlAccess.Insert<SqlAccess.platnosci>();

            // The header is reloaded by key before its value and reason are updated, because the
            // line lookups above may have changed the shared state.
            SqlAccess.SelectFirst<SqlAccess.paragony>(String.Format("pid={0}", pid_parag));
            SqlAccess.paragony.wartosc = SqlAccess.platnosci.kwota;
            SqlAccess.paragony.opis = tbPrzyczyna.Text;
            SqlAccess.Update<SqlAccess.paragony>(String.Format("pid={0}", pid_parag));
            // Commits everything and returns the correction's key, which is always greater than 0
            // on this path.
            Database.Instance.EndTransaction();
            return pid_parag;
        }
        /// <summary>
        /// Returns the sum of the correction grid's values minus the sum of the original grid's
        /// values: 80.00 − 100.00 = −20.00. It reads the wartosc cells as they are and does not
        /// recalculate them.
        /// </summary>
        decimal PrzeliczSume()
        {
            decimal wartosc1 = dgFV.Rows.Cast<DataGridViewRow>().Sum(p => (decimal)p.Cells["wartosc"].Value);
            decimal wartosc2 = dgFK.Rows.Cast<DataGridViewRow>().Sum(p => (decimal)p.Cells["wartosc"].Value);
            return (wartosc2 - wartosc1);
        }

        /// <summary>
        /// Disposes the designer components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The original lines ("Jest:") sit in the top half of the split and the corrected lines
        /// ("Winno być:") in the bottom half. The reason box accepts up to 100 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorrectiveInvoiceForm));
            this.pp4 = new Panel();
            this.tbPrzyczyna = new myTextBox();
            this.myLabel6 = new myLabel();
            this.myLabel5 = new myLabel();
            this.lbNrFK = new myLabel();
            this.myLabel4 = new myLabel();
            this.lbKwota = new myLabel();
            this.lbDoZwrotu = new myLabel();
            this.lbDzien = new myLabel();
            this.myLabel3 = new myLabel();
            this.splitContainer1 = new SplitContainer();
            this.dgFV = new myGrid();
            this.dgFK = new myGrid();
            this.myLabel1 = new myLabel();
            this.btZapisz = new myButton();
            this.btDrukuj = new myButton();
            this.lbFVNr = new myLabel();
            this.myLabel2 = new myLabel();
            this.lb44444 = new myLabel();
            this.btAnuluj = new myButton();
            this.pp4.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFK)).BeginInit();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pp4.BorderStyle = BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.tbPrzyczyna);
            this.pp4.Controls.Add(this.myLabel6);
            this.pp4.Controls.Add(this.myLabel5);
            this.pp4.Controls.Add(this.lbNrFK);
            this.pp4.Controls.Add(this.myLabel4);
            this.pp4.Controls.Add(this.lbKwota);
            this.pp4.Controls.Add(this.lbDoZwrotu);
            this.pp4.Controls.Add(this.lbDzien);
            this.pp4.Controls.Add(this.myLabel3);
            this.pp4.Controls.Add(this.splitContainer1);
            this.pp4.Controls.Add(this.btZapisz);
            this.pp4.Controls.Add(this.btDrukuj);
            this.pp4.Controls.Add(this.lbFVNr);
            this.pp4.Controls.Add(this.myLabel2);
            this.pp4.Controls.Add(this.lb44444);
            this.pp4.Controls.Add(this.btAnuluj);
            this.pp4.Location = new Point(3, 19);
            this.pp4.Name = "pp4";
            this.pp4.Size = new Size(998, 584);
            this.pp4.TabIndex = 39;
            // 
            // tbPrzyczyna
            // 
            this.tbPrzyczyna.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbPrzyczyna.BackColor = SystemColors.Control;
            this.tbPrzyczyna.BorderStyle = BorderStyle.FixedSingle;
            this.tbPrzyczyna.Font = new Font("Tahoma", 10F);
            this.tbPrzyczyna.ForeColor = Color.FromArgb(0, 0, 0);
            this.tbPrzyczyna.Location = new Point(635, 4);
            this.tbPrzyczyna.MaxLength = 100;
            this.tbPrzyczyna.myAfterComma = 0;
            this.tbPrzyczyna.myCommaAllowed = false;
            this.tbPrzyczyna.myEnterNotAllowed = false;
            this.tbPrzyczyna.myIpFormat = false;
            this.tbPrzyczyna.myLeftZeroAllowed = false;
            this.tbPrzyczyna.myNegativeAllowed = false;
            this.tbPrzyczyna.myOnlyDigit = false;
            this.tbPrzyczyna.myUpper = false;
            this.tbPrzyczyna.Name = "tbPrzyczyna";
            this.tbPrzyczyna.Size = new Size(348, 24);
            this.tbPrzyczyna.sizeable = false;
            this.tbPrzyczyna.TabIndex = 26;
            this.tbPrzyczyna.Text = "Zwrot towaru";
            this.tbPrzyczyna.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel6
            // 
            this.myLabel6.AfterComma = 0;
            this.myLabel6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = SystemColors.Control;
            this.myLabel6.Font = new Font("Tahoma", 10F);
            this.myLabel6.ForeColor = Color.FromArgb(0, 0, 0);
            this.myLabel6.Location = new Point(502, 6);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new Size(127, 17);
            this.myLabel6.sizeable = false;
            this.myLabel6.TabIndex = 25;
            this.myLabel6.Text = "Przyczyna korekty:";
            this.myLabel6.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel5
            // 
            this.myLabel5.AfterComma = 0;
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = SystemColors.Control;
            this.myLabel5.Font = new Font("Tahoma", 10F);
            this.myLabel5.ForeColor = Color.FromArgb(0, 0, 0);
            this.myLabel5.Location = new Point(194, 6);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new Size(94, 17);
            this.myLabel5.sizeable = false;
            this.myLabel5.TabIndex = 24;
            this.myLabel5.Text = "do faktury nr:";
            this.myLabel5.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // lbNrFK
            // 
            this.lbNrFK.AfterComma = 0;
            this.lbNrFK.AutoSize = true;
            this.lbNrFK.BackColor = SystemColors.Control;
            this.lbNrFK.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lbNrFK.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbNrFK.Location = new Point(154, 5);
            this.lbNrFK.Name = "lbNrFK";
            this.lbNrFK.Size = new Size(36, 19);
            this.lbNrFK.sizeable = false;
            this.lbNrFK.TabIndex = 23;
            this.lbNrFK.Text = "???";
            this.lbNrFK.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel4
            // 
            this.myLabel4.AfterComma = 0;
            this.myLabel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = SystemColors.Control;
            this.myLabel4.Font = new Font("Tahoma", 9.75F);
            this.myLabel4.ForeColor = Color.FromArgb(0, 0, 0);
            this.myLabel4.Location = new Point(971, 563);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new Size(18, 16);
            this.myLabel4.sizeable = false;
            this.myLabel4.TabIndex = 22;
            this.myLabel4.Text = "zł";
            this.myLabel4.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // lbKwota
            // 
            this.lbKwota.AfterComma = 2;
            this.lbKwota.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbKwota.BackColor = SystemColors.Control;
            this.lbKwota.Font = new Font("Tahoma", 15.75F, FontStyle.Bold);
            this.lbKwota.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbKwota.Location = new Point(878, 555);
            this.lbKwota.Name = "lbKwota";
            this.lbKwota.Size = new Size(100, 24);
            this.lbKwota.sizeable = false;
            this.lbKwota.TabIndex = 21;
            this.lbKwota.Text = "100,00";
            this.lbKwota.TextAlign = ContentAlignment.BottomRight;
            this.lbKwota.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // lbDoZwrotu
            // 
            this.lbDoZwrotu.AfterComma = 0;
            this.lbDoZwrotu.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbDoZwrotu.AutoSize = true;
            this.lbDoZwrotu.BackColor = SystemColors.Control;
            this.lbDoZwrotu.Font = new Font("Tahoma", 9.75F);
            this.lbDoZwrotu.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbDoZwrotu.Location = new Point(811, 563);
            this.lbDoZwrotu.Name = "lbDoZwrotu";
            this.lbDoZwrotu.Size = new Size(73, 16);
            this.lbDoZwrotu.sizeable = false;
            this.lbDoZwrotu.TabIndex = 14;
            this.lbDoZwrotu.Text = "Do zapłaty:";
            this.lbDoZwrotu.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // lbDzien
            // 
            this.lbDzien.AfterComma = 0;
            this.lbDzien.AutoSize = true;
            this.lbDzien.BackColor = SystemColors.Control;
            this.lbDzien.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lbDzien.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbDzien.Location = new Point(393, 5);
            this.lbDzien.Name = "lbDzien";
            this.lbDzien.Size = new Size(103, 19);
            this.lbDzien.sizeable = false;
            this.lbDzien.TabIndex = 20;
            this.lbDzien.Text = "2020-01-01";
            this.lbDzien.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel3
            // 
            this.myLabel3.AfterComma = 0;
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = SystemColors.Control;
            this.myLabel3.Font = new Font("Tahoma", 10F);
            this.myLabel3.ForeColor = Color.FromArgb(0, 0, 0);
            this.myLabel3.Location = new Point(337, 6);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new Size(52, 17);
            this.myLabel3.sizeable = false;
            this.myLabel3.TabIndex = 19;
            this.myLabel3.Text = "z dnia: ";
            this.myLabel3.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(3, 45);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgFV);
            this.splitContainer1.Panel2.Controls.Add(this.dgFK);
            this.splitContainer1.Panel2.Controls.Add(this.myLabel1);
            this.splitContainer1.Size = new Size(983, 498);
            this.splitContainer1.SplitterDistance = 239;
            this.splitContainer1.TabIndex = 18;
            // 
            // dgFV
            // 
            this.dgFV.AllowUserToAddRows = false;
            this.dgFV.AllowUserToDeleteRows = false;
            this.dgFV.AllowUserToOrderColumns = true;
            this.dgFV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgFV.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.dgFV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgFV.ColumnHeadersHeight = 30;
            this.dgFV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgFV.EnableHeadersVisualStyles = false;
            this.dgFV.Location = new Point(3, 3);
            this.dgFV.menuHeader = true;
            this.dgFV.Name = "dgFV";
            this.dgFV.RowHeadersVisible = false;
            this.dgFV.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
            this.dgFV.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 9F);
            this.dgFV.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(128, 128, 128);
            this.dgFV.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 211, 155);
            this.dgFV.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(0, 0, 0);
            this.dgFV.RowTemplate.Height = 24;
            this.dgFV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgFV.Size = new Size(977, 233);
            this.dgFV.systemColumns = (System.Collections.ObjectModel.Collection<string>)resources.GetObject("dgFV.systemColumns");
            this.dgFV.TabIndex = 6;
            // 
            // dgFK
            // 
            this.dgFK.AllowUserToAddRows = false;
            this.dgFK.AllowUserToDeleteRows = false;
            this.dgFK.AllowUserToOrderColumns = true;
            this.dgFK.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgFK.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.dgFK.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgFK.ColumnHeadersHeight = 30;
            this.dgFK.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgFK.EnableHeadersVisualStyles = false;
            this.dgFK.Location = new Point(3, 19);
            this.dgFK.menuHeader = true;
            this.dgFK.Name = "dgFK";
            this.dgFK.RowHeadersVisible = false;
            this.dgFK.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
            this.dgFK.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 9F);
            this.dgFK.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(128, 128, 128);
            this.dgFK.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 211, 155);
            this.dgFK.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(0, 0, 0);
            this.dgFK.RowTemplate.Height = 24;
            this.dgFK.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgFK.Size = new Size(977, 233);
            this.dgFK.systemColumns = (System.Collections.ObjectModel.Collection<string>)resources.GetObject("dgFK.systemColumns");
            this.dgFK.TabIndex = 11;
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = SystemColors.Control;
            this.myLabel1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.myLabel1.ForeColor = Color.FromArgb(0, 0, 0);
            this.myLabel1.Location = new Point(3, 0);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(80, 16);
            this.myLabel1.sizeable = false;
            this.myLabel1.TabIndex = 13;
            this.myLabel1.Text = "Winno być:";
            this.myLabel1.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btZapisz.BackColor = Color.FromArgb(0, 174, 219);
            this.btZapisz.BtType = myButton.EBtType.Normal;
            this.btZapisz.Font1 = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btZapisz.Location = new Point(264, 549);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new Size(90, 30);
            this.btZapisz.TabIndex = 17;
            this.btZapisz.Text1 = "Zapisz";
            this.btZapisz.timeOut = 100;
            // 
            // btDrukuj
            // 
            this.btDrukuj.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btDrukuj.BackColor = Color.FromArgb(0, 174, 219);
            this.btDrukuj.BtType = myButton.EBtType.Normal;
            this.btDrukuj.Font1 = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btDrukuj.Location = new Point(148, 549);
            this.btDrukuj.Name = "btDrukuj";
            this.btDrukuj.Size = new Size(90, 30);
            this.btDrukuj.TabIndex = 16;
            this.btDrukuj.Text1 = "Drukuj";
            this.btDrukuj.timeOut = 100;
            // 
            // lbFVNr
            // 
            this.lbFVNr.AfterComma = 0;
            this.lbFVNr.AutoSize = true;
            this.lbFVNr.BackColor = SystemColors.Control;
            this.lbFVNr.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lbFVNr.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbFVNr.Location = new Point(286, 5);
            this.lbFVNr.Name = "lbFVNr";
            this.lbFVNr.Size = new Size(39, 19);
            this.lbFVNr.sizeable = false;
            this.lbFVNr.TabIndex = 15;
            this.lbFVNr.Text = "111";
            this.lbFVNr.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel2
            // 
            this.myLabel2.AfterComma = 0;
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = SystemColors.Control;
            this.myLabel2.Font = new Font("Tahoma", 10F);
            this.myLabel2.ForeColor = Color.FromArgb(0, 0, 0);
            this.myLabel2.Location = new Point(7, 6);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new Size(153, 17);
            this.myLabel2.sizeable = false;
            this.myLabel2.TabIndex = 14;
            this.myLabel2.Text = "Faktura korygująca nr: ";
            this.myLabel2.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // lb44444
            // 
            this.lb44444.AfterComma = 0;
            this.lb44444.AutoSize = true;
            this.lb44444.BackColor = SystemColors.Control;
            this.lb44444.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lb44444.ForeColor = Color.FromArgb(0, 0, 0);
            this.lb44444.Location = new Point(7, 29);
            this.lb44444.Name = "lb44444";
            this.lb44444.Size = new Size(40, 16);
            this.lb44444.sizeable = false;
            this.lb44444.TabIndex = 12;
            this.lb44444.Text = "Jest:";
            this.lb44444.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btAnuluj.BackColor = Color.FromArgb(0, 174, 219);
            this.btAnuluj.BtType = myButton.EBtType.Normal;
            this.btAnuluj.Font1 = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btAnuluj.Location = new Point(38, 549);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new Size(90, 30);
            this.btAnuluj.TabIndex = 8;
            this.btAnuluj.Text1 = "Anuluj";
            this.btAnuluj.timeOut = 100;
            // 
            // CorrectiveInvoiceForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pp4);
            this.Name = "CorrectiveInvoiceForm";
            this.Size = new Size(1004, 606);
            this.pp4.ResumeLayout(false);
            this.pp4.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFK)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

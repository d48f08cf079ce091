/*
 * Edits one stock document of the type given to Start: PZ, IW, WZ, KR, PW or RW from
 * Magazyn.TypyDok. Its positions live in dgPozDok.Table. Set pid first (0 means a new document),
 * then call Start; it loads the product lookups, the positions, the header and the client, and
 * fits the controls to the type. Positions come in through NowaPoz, Cenniki, ZalozTowar, Zebex and
 * DodajTowary. Each of them loads a product into the static SqlAccess.cennik record and then calls
 * Nowa, which reads that record. The static records SqlAccess.dokumenty, klienci and paragony
 * carry state between methods, so the order of calls matters. Save writes everything inside one
 * transaction and, for a WZ with the checkbox ticked, builds an invoice through ModifyInvoice.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.classes;
using pos.controls;
using pos.AppReports;
using static pos.classes.konfig;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Reporting.WinForms;

namespace pos
{
    public partial class Dokument : myUserControl
    {
        /// <summary>
        /// Database pid of the edited document; 0 means not yet stored. Save assigns it after the
        /// first insert, so later saves take the update path.
        /// </summary>
        public int pid;
        /// <summary>
        /// Document type set by Start; ReCount, Nowa, Save and Drukuj all branch on it.
        /// </summary>
        Magazyn.TypyDok typ;
        /// <summary>
        /// Set by Wagowy when the scanned code is a weighed-goods code; Nowa then takes waga as the
        /// quantity and clears the flag.
        /// </summary>
        bool wagowy;
        /// <summary>
        /// Set by IfEan on each search; Nowa returns focus to the search box when it is true, then
        /// clears it.
        /// </summary>
        bool ifean;
        /// <summary>
        /// Quantity decoded from a weighed-goods code by Wagowy, valid only while wagowy is true.
        /// </summary>
        decimal waga;
        /// <summary>
        /// Client of the document; 0 means none, and Save refuses to store a document without one.
        /// </summary>
        int pid_klienta = 0;
        /// <summary>
        /// Margin cell text colour saved the first time a margin turns non-positive, and restored
        /// when it becomes positive again.
        /// </summary>
        Color defColorOfCell;
        /// <summary>
        /// Makes sure defColorOfCell is captured only once per control instance.
        /// </summary>
        bool defColorDefined = false;
        /// <summary>
        /// Payment rows returned by the Zaplata dialog in Save; ModifyInvoice inserts them for the
        /// new invoice.
        /// </summary>
        DataTable dtPlatnosci;

        /// <summary>
        /// Grid and button delegates are wired once here. EnableControlsOfGrid reattaches the same
        /// grid set, so any change here must be made there too.
        /// </summary>
        public Dokument()
        {
            InitializeComponent();

            // One selected row at a time, because Nowa, Ilosc and Edytuj read SelectedRows[0].
            this.dgPozDok.MultiSelect = false;
            this.dgPozDok.keyEnter = Ent;
            this.dgPozDok.EnterOnCell = this.EnterOnCell;
            this.dgPozDok.CalculateOnEndEdit = this.CalculateOnEndEdit;
            this.dgPozDok.Format = this.Format;
            this.dgPozDok.Error = this.Error;
            this.dgPozDok.ReCount = this.ReCount;
            this.dgPozDok.RowColor = RowColor;
            // Subscribed with +=; DisableControlsOfGrid and EnableControlsOfGrid remove and re-add
            // it in pairs, which keeps a single subscription.
            this.dgPozDok.CurrentCellDirtyStateChanged += this.dgPozycje_CurrentCellDirtyStateChanged;

            // The find control stores the chosen product in fdTowar.pid before calling NowaPoz.
            // find2Exp and ReTransformFindStr let IfEan and Wagowy inspect or rewrite the typed
            // code.
            this.fdTowar.EnterOrClick = NowaPoz;
            this.fdTowar.ClickPytajnik = Cenniki;
            this.fdTowar.find2Exp = IfEan;
            this.fdTowar.ReTransformFindStr = Wagowy;
            this.fdTowar.msg2 = "Brak towaru o kodzie: ";
            this.fdTowar.ClickPlusik = ZalozTowar;

            this.btEdytuj.EnterOrClick = Edytuj;
            this.btUsun.EnterOrClick = Usun;
            this.btKlient.EnterOrClick = Klient;
            this.btAnuluj.EnterOrClick = Anuluj;
            this.btZapisz.EnterOrClick = Zapisz;
            this.btDrukuj.EnterOrClick = Drukuj;
            this.btZebex.EnterOrClick = Zebex;

            // Created once; CreateMenu refills its items on every Start, so groups added in the
            // meantime show up.
            cm = new ContextMenuStrip();
            this.dgPozDok.contexMenu = cm;

            // The import button is usable only when zebex.IsZebex reports true at construction
            // time.
            zebex zebex = new zebex();
            if (zebex.IsZebex())
            {
                this.btZebex.Enabled = true;
            }
            else
            {
                this.btZebex.Enabled = false;
            }
        }

        /// <summary>
        /// Prepares the reused control for a new or stored document. When blocked is true, it does
        /// not return until end becomes true, pumping messages with Application.DoEvents; Anuluj
        /// and Save set end. Callers must set pid before calling.
        /// </summary>
        public void Start(bool blocked, Magazyn.TypyDok typ)
        {
            // Stored first, because ReCount, Nowa and DodajTowary, all reached from inside Start,
            // read typ.
            this.typ = typ;

            this.Visible = true;

            // Cleared so a client from a previously edited document never carries over.
            pid_klienta = 0;

            // The grid name differs per type, e.g. "dgPozPZ", and it is set before
            // InitGrid.
            dgPozDok.Name = "dgPoz" + typ.ToString().ToUpper();
            // The grid gets a per-type name before InitGrid. For example, type WZ gives "dgPozWZ",
            // so each type keeps its own grid setup.
            pos.classes.grids.InitGrid(this.dgPozDok);

            // The first menu item ("Dodaj wszystkie towary") is kept as a ready-made sender for
            // DodajTowary when a new IW is filled.
            ToolStripItem tssItems = CreateMenu();

            this.dgPozDok.Start(0);

            // The control is reused, so every optional field is reset to its default before the
            // per-type switch turns some of them back on.
            lbZrodlowy.Visible = tbZrodlowy.Visible = false;
            lbRazem.Visible = lbRazem1.Visible = false;
            lbZrodlowy.Text = "dokument powiązany:";
            cbUkryjStan.Text = "Ukryj stan na wydruku";
            cbUkryjStan.Checked = false;

            // PZ shows the purchase total and an editable related-document field. IW shows only
            // the total. WZ reuses the checkbox as "print invoice" and shows the invoice number
            // read-only in the same text box.
            switch (typ)
            {
                case Magazyn.TypyDok.PZ:
                    lbRazem1.Visible = lbRazem.Visible = true;
                    lbZrodlowy.Visible = tbZrodlowy.Visible = true;
                    tbZrodlowy.Enabled = true;
                    break;
                case Magazyn.TypyDok.IW:
                    lbRazem1.Visible = lbRazem.Visible = true;
                    break;
                case Magazyn.TypyDok.WZ:
                    cbUkryjStan.Text = "Drukować fakturę";
                    lbZrodlowy.Visible = tbZrodlowy.Visible = true;
                    tbZrodlowy.Enabled = false;
                    lbZrodlowy.Text = "Numer faktury:";
                    break;
            }

            try
            {
                // Builds two lookups keyed by product pid: names sorted by nazwa, and EAN codes.
                // ToDictionary throws on a repeated key; the empty catch hides any failure and
                // leaves the lookups as they were.
                fdTowar.findSource = pos.classes.SqlAccess.Select<pos.classes.SqlAccess.cennik>(null, null, "nazwa", null)
                                                    .AsEnumerable()
                                                    .Select(p => new { pid = p.Field<long>("pid"), nazwa = p.Field<string>("nazwa") })
                                                    .ToDictionary(p => p.pid, p => p.nazwa);

                fdTowar.findSource2 = pos.classes.SqlAccess.Select<pos.classes.SqlAccess.cennik>()
                                                    .AsEnumerable()
                                                    .Select(p => new { pid = p.Field<long>("pid"), nazwa = p.Field<string>("ean") })
                                                    .ToDictionary(p => p.pid, p => p.nazwa);
            }
            catch { }

            fdTowar.Start();
            fdTowar.Focus();

            //data grida
            try
            {
                // Loads positions joined with price list, unit and VAT rows for this pid; a new
                // document (pid 0) gives an empty table. Table and DataSource are the same copied
                // DataTable, so grid edits land directly in the table that Save inserts. The
                // constant checkbox column starts every row unticked.
                dgPozDok.DataSource = dgPozDok.Table = ( pos.classes.system.CopyTab(
                    SqlAccess.Select<SqlAccess.poz_dok>("'false' AS checkbox, cennik.nazwa, cennik.nazwa2, jm.nazwa AS jm, poz_dok.pid,stara, ilosc, poz_dok.cena_zak, cennik.marza, cennik.cena, cennik.mp, poz_dok.pid_dok, poz_dok.pid_towaru, vat.wartosc AS vat, cennik.pid AS pid_towaru",
                    "poz_dok.pid_towaru = cennik.pid AND cennik.pid_jm = jm.pid AND cennik.pid_vat = vat.pid AND poz_dok.pid_dok = " + pid,
                    null, "cennik, jm, vat"), true));
                // WZ and RW quantities are stored negative (SetIdInPos negates them on save) but
                // edited as positive. For example, a stored -3 is shown as 3.
                if ( typ == Magazyn.TypyDok.RW || typ == Magazyn.TypyDok.WZ )
                {
                    for ( int ii = 0; ii < dgPozDok.Table.Rows.Count; ii++ )
                        dgPozDok.Table.Rows[ ii ][ "ilosc" ] = Math.Abs( ( decimal ) ( dgPozDok.Table.Rows[ ii ][ "ilosc" ] ) );
                }
            }
            catch { }

            // Simulates a mouse click a quarter of the control's width and height in from the
            // parent's location.
            pos.classes.system.SendClick(this.Parent.Location.X + this.Size.Width / 4, this.Parent.Location.Y + this.Size.Height / 4);

            plTyp.Text1 = typ.ToString().ToUpper();

            // A stored document: its header is loaded into the static SqlAccess.dokumenty record,
            // which Save and Drukuj keep using.
            if (pid > 0)
            {
                SqlAccess.SelectFirst<pos.classes.SqlAccess.dokumenty>("pid = " + pid);

                // For every type except IW, anulowany 1 marks a cancelled document. It opens
                // read-only, and Zapisz becomes "Aktywuj", which in Save only clears the flag. For
                // IW the same flag means an open stocktaking, handled further down.
                if (pos.classes.SqlAccess.dokumenty.anulowany == 1 && typ != Magazyn.TypyDok.IW)
                {
                    btAnuluj.Text1 = "Powrót";
                    btZapisz.Text1 = "Aktywuj";
                    btEdytuj.Enabled = btUsun.Enabled = btKlient.Enabled = false;
                    plAnulowany.Text1 = "Anulowany";
                    plAnulowany.Visible = true;
                    // Each column is set inside its own try, so a grid layout lacking one of these
                    // columns does not stop the others.
                    try { dgPozDok.Columns["ilosc"].ReadOnly = true; }
                    catch { }
                    try { dgPozDok.Columns["cena_zak"].ReadOnly = true; }
                    catch { }
                    try { dgPozDok.Columns["marza"].ReadOnly = true; }
                    catch { }
                    try { dgPozDok.Columns["cena"].ReadOnly = true; }
                    catch { }

                    fdTowar.Enabled = false;
                    tbData.Enabled = false;
                }
                else
                {
                    btAnuluj.Text1 = "Anuluj";
                    btZapisz.Text1 = "Zapisz";
                    btEdytuj.Enabled = btUsun.Enabled = btKlient.Enabled = true;
                    plAnulowany.Visible = false;
                    try { dgPozDok.Columns["ilosc"].ReadOnly = false; }
                    catch { }
                    try { dgPozDok.Columns["cena_zak"].ReadOnly = false; }
                    catch { }
                    try { dgPozDok.Columns["marza"].ReadOnly = false; }
                    catch { }
                    try { dgPozDok.Columns["cena"].ReadOnly = false; }
                    catch { }

                    fdTowar.Enabled = true;
                    tbData.Enabled = true;
                }

                // The header date and number come from the stored record, not from a new sequence.
                tbData.Value = pos.classes.SqlAccess.dokumenty.data;
                lbNr.Text = pos.classes.SqlAccess.dokumenty.nr.ToString();
                pid_klienta = pos.classes.SqlAccess.dokumenty.pid_klienta;
                tbZrodlowy.Text = "";
                if (typ == Magazyn.TypyDok.PZ)
                {
                    tbZrodlowy.Text = pos.classes.SqlAccess.dokumenty.zrodlowy;
                }
                if (typ == Magazyn.TypyDok.WZ)
                {
                    // A WZ with a linked invoice row in paragony (pid_parag equal to this pid)
                    // shows that invoice number and ticks "print invoice", so the next save
                    // rebuilds the same invoice.
                    if (pos.classes.SqlAccess.SelectFirst<pos.classes.SqlAccess.paragony>("pid_parag = " + pid))
                    {
                        tbZrodlowy.Text = pos.classes.SqlAccess.paragony.nr_fv.ToString();
                        cbUkryjStan.Checked = true;
                    }
                    lbZrodlowy.Text = "Nr faktury:";
                }
                // The client is looked up from the header's pid_klienta; the static klienci record
                // stays loaded and Drukuj later reads it for the report.
                SqlAccess.SelectFirst<pos.classes.SqlAccess.klienci>("pid = " + pos.classes.SqlAccess.dokumenty.pid_klienta);
                lbNazwa.Text = pos.classes.SqlAccess.klienci.nazwa;
                lbMiasto.Text = pos.classes.SqlAccess.klienci.miasto;
                lbUlica.Text = pos.classes.SqlAccess.klienci.ulica;
                lbNip.Text = pos.classes.SqlAccess.klienci.nip;
            }
            else
            {
                // Clears the static header so nothing from the previously opened document is saved
                // with the new one.
                SqlAccess.Clear<SqlAccess.dokumenty>();
                lbNazwa.Text = lbMiasto.Text = lbUlica.Text = lbNip.Text = "";
                tbZrodlowy.Text = "";
                cbUkryjStan.Checked = false;
                btEdytuj.Enabled = btUsun.Enabled = btKlient.Enabled = true;
                btAnuluj.Text1 = "Anuluj";
                btZapisz.Text1 = "Zapisz";
                plAnulowany.Visible = false;
                tbData.Value = DateTime.Now;
                // Proposed number is the last number for this type plus one; for example, a last
                // number of 41 gives 42. Save stores whatever lbNr shows.
                lbNr.Text = ( system.GetLastDok( typ ) + 1 ).ToString( );
                try { dgPozDok.Columns["ilosc"].ReadOnly = false; }
                catch { }
                try { dgPozDok.Columns["cena_zak"].ReadOnly = false; }
                catch { }
                try { dgPozDok.Columns["marza"].ReadOnly = false; }
                catch { }
                try { dgPozDok.Columns["cena"].ReadOnly = false; }
                catch { }

                fdTowar.Enabled = true;
                tbData.Enabled = true;

                // A new stocktaking starts open (anulowany 1) until it is saved closed through
                // Zapisz.
                if (typ == Magazyn.TypyDok.IW)
                    SqlAccess.dokumenty.anulowany = 1;
            }

            if (typ == Magazyn.TypyDok.IW)
            {
                cbUkryjStan.Visible = true;
                if (pid == 0) //nowa iw, wiec dodaj wszystkie towary
                {                    
                    // A new IW gets every product at once, with empty quantities that must be
                    // counted before the document can be closed.
                    DodajTowary(tssItems, null);                    
                    // A number of -1 marks a stocktaking that is open and never stored; Drukuj
                    // then prints straight from the grid without saving.
                    pos.classes.SqlAccess.dokumenty.nr = -1;
                }
                // Open stocktaking, new or stored: the cancel button becomes "Wyjdź", which saves
                // the document still open instead of discarding it.
                if (SqlAccess.dokumenty.anulowany == 1)   //otwarta, w trakcie zbierania danych
                {
                    plAnulowany.Text1 = "Otwarta";
                    plAnulowany.Visible = true;
                    btAnuluj.Text1 = "Wyjdź";
                }
            }
            else
            {
                if (typ == Magazyn.TypyDok.WZ)
                {
                    cbUkryjStan.Visible = true;
                }
                else
                {
                    cbUkryjStan.Visible = false;
                }
            }


            // Internal document types without a client get the company set in
            // konfig.Settings.pidFirmyWklientach, and the client button reads "Firma".
            if (pid_klienta == 0 && (typ == Magazyn.TypyDok.IW || typ == Magazyn.TypyDok.KR || typ == Magazyn.TypyDok.PW || typ == Magazyn.TypyDok.RW))
            {
                btKlient.Text1 = "Firma";
                if (konfig.Settings.pidFirmyWklientach > 0) //jezeli jest przypisana jakas firma do wewnetrznego dokumentu
                {
                    pid_klienta = konfig.Settings.pidFirmyWklientach; //ustaw ja

                    //jezeli taka firma istnieje \/                    
                    if (pos.classes.SqlAccess.SelectFirst<pos.classes.SqlAccess.klienci>("pid = " + pid_klienta))
                    {
                        //wyswietl ja
                        lbNazwa.Text = pos.classes.SqlAccess.klienci.nazwa;
                        lbMiasto.Text = pos.classes.SqlAccess.klienci.miasto;
                        lbUlica.Text = pos.classes.SqlAccess.klienci.ulica;
                        lbNip.Text = pos.classes.SqlAccess.klienci.nip;
                    }
                    else //jezeli nie, to wyzeruj pole
                        pid_klienta = 0;
                }
            }
            else
                btKlient.Text1 = "Klient"; //w przecjwynm razie przywroc standardowy zapis 

            // Shows the starting purchase total; ReCount does nothing outside PZ and IW.
            ReCount();
            // Reset before the optional wait, so that an end flag left by the previous document
            // does not end it at once.
            end = false;
            if (blocked == true)
                while (end == false)
                    Application.DoEvents();
        }

        /// <summary>
        /// Adds the product chosen in the search box with quantity 1; loading it into
        /// SqlAccess.cennik first is required because Nowa reads that record.
        /// </summary>
        private void NowaPoz(object sender, EventArgs e)
        {
            //odczytaj towar (czesc danych ktore stworza rekordy w tabeli)
            SqlAccess.SelectFirst<SqlAccess.cennik>("pid = " + fdTowar.pid);
            Nowa(false, false, 1);
        }

        /// <summary>
        /// Fills a grid row from the product currently loaded in SqlAccess.cennik, either a new row
        /// or, with tylkoModyfikacja, the selected one. domyslnaIlosc is an object so that
        /// DodajTowary can pass DBNull and leave the quantity empty. withoutRecount lets bulk adds
        /// call ReCount once at the end.
        /// </summary>
        private void Nowa(bool tylkoModyfikacja, bool withoutRecount, object domyslnaIlosc)
        {
            // A product with usluga 4 is rejected with a message and no row is added.
            if (pos.classes.SqlAccess.cennik.usluga == 4)
            {
                MessageBox.Show("Zestaw nie może być na dokumencie magazynowym. Zamiast zestawu wybierz jego składniki.");
            }
            else
            {
                DataRow row;
                if (!tylkoModyfikacja)
                {
                    // DataRowCollection.Add() with no arguments appends an empty row that is
                    // filled below.
                    row = dgPozDok.Table.Rows.Add();
                }
                else //tylko edycja aktualnie zaznaczonej pozycji
                {
                    row = dgPozDok.Table.Rows[dgPozDok.SelectedRows[0].Index];
                }

                //ustawienie danych pozycji na podstawie cennika
                row["ilosc"] = domyslnaIlosc;
                row["pid_towaru"] = pos.classes.SqlAccess.cennik.pid;
                row["cena_zak"] = 0;
                // Purchase price is kept only where the document carries it (PZ and IW); other
                // types store 0.
                if (typ == Magazyn.TypyDok.PZ || typ == Magazyn.TypyDok.IW)
                    row["cena_zak"] = pos.classes.SqlAccess.cennik.cena_zak;
                row["checkbox"] = false;
                row["stara"] = 0;
                row["nazwa"] = pos.classes.SqlAccess.cennik.nazwa;
                SqlAccess.SelectFirst<SqlAccess.jm>("pid = " + pos.classes.SqlAccess.cennik.pid_jm);
                row["jm"] = SqlAccess.jm.nazwa;
                row["mp"] = pos.classes.SqlAccess.cennik.mp;
                row["marza"] = pos.classes.SqlAccess.cennik.marza;
                row["cena"] = pos.classes.SqlAccess.cennik.cena;
                SqlAccess.SelectFirst<SqlAccess.VatRate>("pid = " + pos.classes.SqlAccess.cennik.pid_vat);
                row["vat"] = SqlAccess.VatRate.wartosc;

                // For IW and KR, stara holds the current stock from Magazyn.StanTowaru, which
                // RowColor compares with the entered quantity.
                if (typ == Magazyn.TypyDok.IW || typ == Magazyn.TypyDok.KR)
                    row["stara"] = Magazyn.StanTowaru(pos.classes.SqlAccess.cennik.pid);
                // A quantity decoded from a weighed-goods code replaces the default quantity.
                if (wagowy == true)
                    row["ilosc"] = waga;

                // The last grid row is selected so that Ilosc, and later Edytuj, work on the row
                // just added.
                if (!tylkoModyfikacja)
                    this.dgPozDok.Rows[this.dgPozDok.Rows.Count - 1].Selected = true;

                if (!withoutRecount)
                    ReCount();

                // Called with a null sender, so the scale branch in Ilosc is skipped and only the
                // quantity cell is selected.
                Ilosc(null, null);

                wagowy = false;
                if (ifean == true)
                    fdTowar.Focus();
                ifean = false;
            }
        }

        //focus na iloscii
        private void Ilosc(object sender, EventArgs e)
        {
            try
            {
                if (sender != null && pos.classes.konfig.Settings.comWagi > 0 && (int)dgPozDok.GetValue("mp") == 3) //wagowy z opcja wagi cyfrowej                    
                {
                    decimal i = pos.classes.system.GetWaga();
                    if (i > 0)
                    {
                        dgPozDok.SelectedRows[0].Cells["ilosc"].Value = i;
                        dgPozDok.EndEdit();
                    }
                    return;
                }
                else
                {
                    dgPozDok.SelectedRows[0].Cells["ilosc"].Selected = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the purchase total for PZ and IW by summing each row's quantity times purchase
        /// price, rounded to 2 places away from zero. For example, 3 × 1.255 = 3.765 gives 3.77,
        /// and 2 × 0.50 gives 1.00, so the total is 4.77. An empty quantity makes
        /// Field&lt;decimal&gt; throw, and the catch leaves the label as it was. The grid delegate
        /// needs a bool, and this always returns false.
        /// </summary>
        private bool ReCount()
        {
            if (typ != Magazyn.TypyDok.PZ && typ != Magazyn.TypyDok.IW)
                return false;
            // Works on a copy so the sum never touches the table bound to the grid.
            DataTable dt = pos.classes.system.CopyTab(dgPozDok.Table);
            if (dt == null || dt.Rows.Count == 0)
            {
                lbRazem.Set(0);
                return false;
            }

            try
            {
                lbRazem.Set(dt.AsEnumerable().Select(p => Math.Round(p.Field<decimal>("ilosc") * p.Field<decimal>("cena_zak"), 2, MidpointRounding.AwayFromZero)).Sum());
            }
            catch { }
            return false;
        }

        //enter nie likwiduje focusa, validacja dla ilosci na starcie
        private void EnterOnCell(object sender, DataGridViewCellEventArgs e)
        {
            string colname = dgPozDok.Columns[e.ColumnIndex].Name;
            if (colname != "ilosc" && colname != "cena_zak" && colname != "cena" && colname != "marza") return;

            dgPozDok[e.ColumnIndex, e.RowIndex].Style.BackColor = Theme.Colors.ExtraEdit.Back;
            dgPozDok[e.ColumnIndex, e.RowIndex].Style.ForeColor = Theme.Colors.ExtraEdit.Fore;
            Font f = dgPozDok.RowTemplate.DefaultCellStyle.Font;
            dgPozDok[e.ColumnIndex, e.RowIndex].Style.Font = new Font(Settings.font, f.Size + 1, FontStyle.Bold);
            dgPozDok.Rows[e.RowIndex].Selected = true;
            dgPozDok.BeginEdit(true);
        }

        /// <summary>
        /// Keeps price and margin consistent after a cell edit in the row. Editing cena recomputes
        /// marza, while editing marza or cena_zak recomputes cena. Edits to any other column only
        /// restore the cell's normal look. Values that cannot be read as decimal stay 0.
        /// </summary>
        private void CalculateOnEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string colname = dgPozDok.Columns[e.ColumnIndex].Name;
            if (colname != "marza" && colname != "cena_zak" && colname != "cena")
            {
                dgPozDok.SetOryginalColorsAndFonts(e.ColumnIndex, e.RowIndex);
                dgPozDok.Refresh();
                return;
            }

            decimal cena, marza, cena_zak, vat;
            cena = marza = cena_zak = vat = 0.0M;

            try
            {
                cena_zak = (decimal)dgPozDok.Rows[e.RowIndex].Cells["cena_zak"].Value; //zeby bylo to mozliwe to nie moze byc zadnych sum po cenie_zakupu
            }
            catch { }

            try
            {
                vat = (decimal)dgPozDok.Rows[e.RowIndex].Cells["vat"].Value; //dostep do kolumny vat z obecnego datagrida
            }
            catch { }

            if (colname == "cena")//marza zmienia sie na podstawie pola cena
            {
                try
                {
                    cena = (decimal)dgPozDok.Rows[e.RowIndex].Cells["cena"].Value;
                }
                catch { }

                // Gross price to net: for example, cena 123 with vat 23 gives 123 / 123 × 100 =
                // 100.
                decimal cenaNetto = cena / (100.0M + vat) * 100.0M;

                try
                {
                    // Margin in percent of purchase price, rounded to 2 places. For example, net
                    // 100 with cena_zak 80 gives (100 − 80) / 80 × 100 = 25.00. When cena_zak is 0
                    // the division throws, marza stays 0, and the cell turns red below.
                    marza = Math.Round((cenaNetto - cena_zak) / cena_zak * 100, 2, MidpointRounding.AwayFromZero);
                }
                catch { }
                try
                {
                    dgPozDok.Rows[e.RowIndex].Cells["marza"].Value = marza;
                }
                catch { }
            }

            else //cena teraz uzalezniona jest od marzy
            {
                try
                {
                    marza = (decimal)dgPozDok.Rows[e.RowIndex].Cells["marza"].Value;
                }
                catch { }
                try
                {
                    // Net price from the margin: cena_zak 80 and marza 25 give 80 × 1.25 = 100.
                    cena = cena_zak * (1.0M + marza / 100.0M);
                }
                catch { }
                try
                {
                    // Gross price rounded to 2 places: 100 × 1.23 = 123.00. No midpoint mode is
                    // given here, so halves round to even, unlike the away-from-zero rounding used
                    // elsewhere in this file.
                    dgPozDok.Rows[e.RowIndex].Cells["cena"].Value = Math.Round(cena * (1.0M + vat / 100.0M), 2);
                }
                catch { }

            }

            // A margin of zero or less is shown in the error colour. The default colour is read
            // from this cell before it is first changed and is reused for every later restore.
            if (marza <= 0) // jezeli marza spadla ponizej zera to cena sprzedazy bedzie mniejsza niz cena zakupu.. dlatego sygnalizujemy to czerwono.
            {
                if (defColorDefined == false)
                {
                    defColorDefined = true;

                    //pobranie defaultowego koloru =(
                    try
                    {
                        defColorOfCell = dgPozDok.Rows[e.RowIndex].Cells["marza"].Style.ForeColor;
                    }
                    catch { }
                }
                try
                {
                    dgPozDok.Rows[e.RowIndex].Cells["marza"].Style.ForeColor = Theme.Colors.Error.Fore;
                }
                catch { }
            }
            else //jezeli marza jednak wzrosla do poziomu powyzej 0 to przywracany jest stary kolor tekstu
            {
                try
                {
                    dgPozDok.Rows[e.RowIndex].Cells["marza"].Style.ForeColor = defColorOfCell;
                }
                catch { }
            }
            // Clears the edit highlighting set by EnterOnCell after the recalculation.
            dgPozDok.SetOryginalColorsAndFonts(e.ColumnIndex, e.RowIndex);
            dgPozDok.Refresh();
        }

        /// <summary>
        /// Quantity and stock columns are formatted with mp as the number of decimals. For example,
        /// mp 3 gives "N3", which shows 1.250. Every other column returns null and keeps its
        /// default format.
        /// </summary>
        private string Format(int col, int row)
        {
            if (dgPozDok.Columns[col].Name == "ilosc" || dgPozDok.Columns[col].Name == "stara")
                return "N" + dgPozDok["mp", row].Value;
            return null;
        }

        /// <summary>
        /// Shows a hint only when the failing cell is the one being edited. The stock column is
        /// checked only for KR and IW, and the purchase price only for PZ and IW. Exceptions while
        /// checking are ignored.
        /// </summary>
        private void Error(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                if (dgPozDok.Columns[e.ColumnIndex].Name == "ilosc" && dgPozDok.Rows[e.RowIndex].Cells["ilosc"].IsInEditMode)
                    MessageBox.Show("Wpisz poprawną ilość z przecinkiem");
                if (typ == Magazyn.TypyDok.KR || typ == Magazyn.TypyDok.IW)
                    if (dgPozDok.Columns[e.ColumnIndex].Name == "stara" && dgPozDok.Rows[e.RowIndex].Cells["stara"].IsInEditMode)
                        MessageBox.Show("Wpisz poprawną ilość z przecinkiem");
                if (typ == Magazyn.TypyDok.PZ || typ == Magazyn.TypyDok.IW)
                    if (dgPozDok.Columns[e.ColumnIndex].Name == "cena_zak" && dgPozDok.Rows[e.RowIndex].Cells["cena_zak"].IsInEditMode)
                        MessageBox.Show("Wpisz poprawną cenę z przecinkiem");
            }
            catch { }
        }

        //to musi byc inaczej sie nie doda == blokada nie wpisania liter do komorki
        private void dgPozycje_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                string val = dgPozDok.CurrentCell.EditedFormattedValue.ToString();
                val = Regex.Replace(val, "[^0-9,-]", "");
                dgPozDok.EditingControl.Text = val;

                if (dgPozDok.IsCurrentCellDirty)
                {
                    dgPozDok.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch { }
        }

        /// <summary>
        /// Colours a row red when the entered quantity is below the stock in stara. For example,
        /// ilosc 4 against stara 6 is red, and 6 against 6 is black. A value that Convert.ToDecimal
        /// cannot read, such as an empty quantity, falls to the catch and gives black.
        /// </summary>
        private Color RowColor(int row) //atrybut dzialajacy dla calego datagrida
        {
            //jezeli ilosc jest mniejsza od ilosc magazynowej to kolorki na czerwono.
            try
            {
                try
                {
                    DataRow r = dgPozDok.Table.Rows[row];
                    if (Convert.ToDecimal(r["ilosc"]) < Convert.ToDecimal(r["stara"]))
                    {
                        return Theme.Colors.Error.Fore;
                    }
                    else
                    {
                        return Color.Black;
                    }
                }
                catch
                {
                    return Color.Black;
                }
            }
            catch
            {
                return Color.Black;
            }
        }

        /// <summary>
        /// Grid callbacks are detached while DeleteChecked removes rows, so no row event runs
        /// mid-deletion; they are reattached afterwards and the total is recomputed.
        /// </summary>
        private void Usun(object sender, EventArgs e)
        {
            DisableControlsOfGrid();
            btUsun.Focus();
            pos.classes.grids.DeleteChecked<pos.classes.SqlAccess.poz_dok>(dgPozDok, dgPozDok.Table, true);
            EnableControlsOfGrid();
            ReCount();
        }

        /// <summary>
        /// Opens the product editor for the selected row's product. If the dialog ends with a pid,
        /// Nowa(true) rewrites the selected row from the current SqlAccess.cennik record, with
        /// quantity 1. For a stored document, the row is then written straight to poz_dok by its
        /// own pid. Nothing happens when no row is selected.
        /// </summary>
        private void Edytuj(object sender, EventArgs e)
        {
            btEdytuj.Focus();
            DataRow row;
            try { row = dgPozDok.Table.Rows[this.dgPozDok.SelectedRows[0].Index]; }
            catch { return; }
            NowyTowar nt = new NowyTowar();
            nt.pid = dgPozDok.GetPid("pid_towaru");
            nt.ShowDialog();
            if (nt.pid > 0)
            {
                Nowa(true, false, 1); 
                if (pid > 0)
                {
                    int poz_pid = dgPozDok.GetPid();
                    if (poz_pid > 0)
                    {
                        SqlAccess.Update<pos.classes.SqlAccess.poz_dok>(row);
                    }
                }
            }
        }

        /// <summary>
        /// Closing an open stocktaking needs care. If any quantity is empty, two confirmations
        /// (both defaulting to No) discard the session unsaved. Otherwise the document is saved
        /// still open through Save(true), and a failed save keeps the editor open. Every other case
        /// just sets end and hides the control, which releases a blocked Start.
        /// </summary>
        private void Anuluj(object sender, EventArgs e)
        {
            btAnuluj.Focus();
            if (typ == Magazyn.TypyDok.IW && SqlAccess.dokumenty.anulowany == 1)
            {
                var empties = dgPozDok.Table.AsEnumerable().Where(rows => rows.IsNull("ilosc"));
                if (empties.Count() > 0)
                {
                    if (MessageBox.Show("Nie można zapisać dokumentu ponieważ nie zostały uzupełnione wszystkie ilości.\n\n" +
                        "Czy anulować dokument?", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                    if (MessageBox.Show("Dokument zostanie anulowany i wszelkie zmiany na nim utracone!\n\n" +
                    "Czy kontynuować?", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                    end = true;
                    this.Visible = false;
                    return;
                }
                else
                {
                    if (!Save(true))
                        return;
                }
            }
            end = true;
            this.Visible = false;
        }

        /// <summary>
        /// Hides this control and runs the client list in blocking select mode, then reads the
        /// chosen pid back. A pid of 0 still overwrites pid_klienta, while the labels keep the
        /// previous client.
        /// </summary>
        private void Klient(object sender, EventArgs e)
        {
            btKlient.Focus();
            this.Visible = false;
            MainForm.Instance.Klienci.selectMode = true;
            MainForm.Instance.Klienci.end = false;
            MainForm.Instance.Klienci.Start(true);
            pid_klienta = MainForm.Instance.Klienci.pid;
            if (pid_klienta > 0)
            {
                SqlAccess.SelectFirst<pos.classes.SqlAccess.klienci>("pid = " + pid_klienta);
                lbNazwa.Text = pos.classes.SqlAccess.klienci.nazwa;
                lbMiasto.Text = pos.classes.SqlAccess.klienci.miasto;
                lbUlica.Text = pos.classes.SqlAccess.klienci.ulica;
                lbNip.Text = pos.classes.SqlAccess.klienci.nip;
            }
            this.Visible = true;
            fdTowar.Focus();
        }

        /// <summary>
        /// Enter in the grid sends focus back to the search box; the false result is passed back to
        /// the grid.
        /// </summary>
        private bool Ent()
        {
            fdTowar.Focus();
            return false;
        }

        /// <summary>
        /// Hides this control and runs the price list in blocking multi-select mode, with product
        /// sets blocked (blokujZestawy). Each chosen pid is loaded into SqlAccess.cennik and added
        /// with quantity 1. Nothing opens when system.IfVatExist returns false.
        /// </summary>
        private void Cenniki(object sender, EventArgs e)
        {
            this.Visible = false;
            if (!system.IfVatExist()) return;

            MainForm.Instance.Cennik.SelectMode = true;
            MainForm.Instance.Cennik.Visible = true;
            MainForm.Instance.Cennik.end = false;
            MainForm.Instance.Cennik.blokujZestawy = true;
            MainForm.Instance.Cennik.Start(true);
            if (MainForm.Instance.Cennik.pids.Count > 0)
                for (int i = 0; i < MainForm.Instance.Cennik.pids.Count; i++)
                {
                    //odczytaj towar (czesc danych ktore stworza rekordy w tabeli)
                    SqlAccess.SelectFirst<SqlAccess.cennik>("pid = " + MainForm.Instance.Cennik.pids[i]);
                    Nowa(false, false, 1);
                }
            this.Visible = true;
            dgPozDok.Focus();
        }
        private void Zapisz(object sender, EventArgs e)
        {
            // Closing an open stocktaking has a stock effect. The first question's Yes means "give
            // up closing", and the second defaults to No. Only after both does Save(false) store
            // it closed.
            if (typ == Magazyn.TypyDok.IW)
            {
                if (SqlAccess.dokumenty.anulowany == 1)
                {
                    if (MessageBox.Show("Zapis dokumentu wywoła skutek magazynowy i zamknięcie dokumentu.\n\n" +
                       "Jeżeli chcesz kontunuować inwentaryzacje bez zamykania jej, użyj klawisza <Wyjdź>\n\n" +
                       "Czy rezygnujesz z zamknięcia dokumentu inwentaryzacji?", "", MessageBoxButtons.YesNo,
                       MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        return;
                    if (MessageBox.Show("Wybrałeś zapis dokumentu ze skutkiem magazynowym i zamknięciem dokumentu.\n\n" +
                        "Czy kontunuować?", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }
            }
            Save();

            // After a PZ save, with Settings.jpk on, the ZapiszJPK dialog opens for
            // MainForm.Instance.dokument.pid.
            if (typ == Magazyn.TypyDok.PZ)
                if (Settings.jpk) new ZapiszJPK(MainForm.Instance.dokument.pid, 0).ShowDialog();
        }

        // zabezpieczenie przed zapisem inwentaryzacji otwartej
        private bool Save()
        {
            return Save(false);
        }

        // zabezpieczenie przed zapisem inwentaryzacji otwartej
        private bool Save(bool zapiszJakoAnulowany)
        {
            btZapisz.Focus();
            // A stocktaking with any empty quantity cannot be stored at all, open or closed.
            if (typ == Magazyn.TypyDok.IW) //inwentaryzacja, jezeli beda niewypelnione ilosci to baboom!
            {
                var empties = dgPozDok.Table.AsEnumerable().Where(rows => rows.IsNull("ilosc"));
                if (empties.Count() > 0)
                {
                    MessageBox.Show("Uzupełnij brakujące ilości, lub usuń nie uzupełnione pozycje");
                    return false;
                }
            }
            // For every type except IW, a flagged document is a cancelled one. Saving it only
            // clears the flag, updates the header and closes the editor; positions are not
            // rewritten. It returns false so Drukuj prints nothing.
            if (typ != Magazyn.TypyDok.IW) //jezeli nie jest IW to nie moze byc anulowany PZ
            {
                if (SqlAccess.dokumenty.anulowany == 1)
                {
                    SqlAccess.dokumenty.anulowany = 0; //a tylko otwarta

                    pos.classes.SqlAccess.Update<SqlAccess.dokumenty>(); //updatuj
                    end = true;
                    this.Visible = false;
                    return false;
                }
            }
            if (pid_klienta == 0)
            {
                MessageBox.Show("Wybierz klienta");
                return false;
            }

            // Header, positions and price-list updates share one transaction; the header fields
            // are copied into the static record before inserting or updating.
            Database.Instance.BeginTransaction();

            SqlAccess.dokumenty.pid_klienta = pid_klienta;
            SqlAccess.dokumenty.typ = (int)typ;
            // Keeps the chosen day and adds the current time of day, rebuilt through
            // culture-dependent short date and time strings.
            SqlAccess.dokumenty.data = Convert.ToDateTime(tbData.Value.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            SqlAccess.dokumenty.nr = lbNr.ToInt();
            SqlAccess.dokumenty.zrodlowy = tbZrodlowy.Text;
            // Anuluj, and Drukuj on a stored open stocktaking document, pass true, so a
            // stocktaking document with all quantities filled is stored but stays open.
            SqlAccess.dokumenty.anulowany = zapiszJakoAnulowany == true ? 1 : 0;

            if (pid == 0) //insert
            {
                pos.classes.SqlAccess.Insert<SqlAccess.dokumenty>();
                // The newly inserted header is read back as the last row to get its pid for the
                // positions.
                pos.classes.SqlAccess.SelectLast<SqlAccess.dokumenty>();
                SetIdInPos(dgPozDok.Table, "pid_dok", SqlAccess.dokumenty.pid, typ);
                // SetIdInPos writes the document pid, and for WZ and RW the negated quantities,
                // into the bound table itself. That table then holds the stored signs until Start
                // reloads it.
                pos.classes.SqlAccess.Insert<SqlAccess.poz_dok>(dgPozDok.Table);
                pid = SqlAccess.dokumenty.pid;
            }
            else //update
            {
                SqlAccess.dokumenty.pid = pid;
                pos.classes.SqlAccess.Update<SqlAccess.dokumenty>();
                // On update, all stored positions are deleted and the grid table is inserted
                // again, so the grid is the only source of the positions.
                pos.classes.SqlAccess.Delete<SqlAccess.poz_dok>("pid_dok = " + pid);
                SetIdInPos(dgPozDok.Table, "pid_dok", pid, typ);
                pos.classes.SqlAccess.Insert<SqlAccess.poz_dok>(dgPozDok.Table);
            }

            // PZ and IW push each row's price, purchase price and margin back to the product, with
            // the decimal comma turned into a dot for SQL. For example, 12,50 is written as 12.50.
            if (typ == Magazyn.TypyDok.PZ || typ == Magazyn.TypyDok.IW)
            {
                for (int i = 0; i < dgPozDok.Table.Rows.Count; i++)
                    Database.Instance.SQLCmd("UPDATE cennik SET cena = " + dgPozDok.Table.Rows[i]["cena"].ToString().Replace(',', '.') + //ceny aktualizowane juz nieraz mialy rzeczy jak te ze w editorze bylo 100, a w bazie bylo 99.99 ntp. stad te zmiany.
                        ",cena_zak = " + dgPozDok.Table.Rows[i]["cena_zak"].ToString().Replace(',', '.') +
                        ",marza = " + dgPozDok.Table.Rows[i]["marza"].ToString().Replace(',', '.') +
                        " WHERE pid = " + dgPozDok.Table.Rows[i]["pid_towaru"]);
            }
            Database.Instance.EndTransaction();
            
            // WZ with "print invoice" ticked: the amount due is the negated sum of stored quantity
            // times current price. For example, −3 × 4.99 gives 14.97. Existing payments of the
            // linked invoice are loaded into the payment dialog by their names.
            if (typ == Magazyn.TypyDok.WZ && cbUkryjStan.Checked) //wystawianie faktury dla WZ
            {
                if (pid > 0)
                {
                    Zaplata zapl = new Zaplata();
                    zapl.fvZeWZ = true;
                    try
                    {
                        zapl.doZaplaty = -Convert.ToDecimal(Database.Instance.GetValueSQL("SELECT SUM(ROUND(poz_dok.ilosc * cennik.cena, 2)) FROM poz_dok, cennik " +
                            "WHERE cennik.pid = poz_dok.pid_towaru AND poz_dok.pid_dok = " + pid));

                        //i zsumowanie wszystkich platnosci jesli sa juz one wprowadzone
                        pos.classes.SqlAccess.SelectFirst<SqlAccess.paragony>(String.Format("pid_parag={0}", pid));
                        DataTable dtXD = pos.classes.SqlAccess.Select<SqlAccess.platnosci>(String.Format("pid_parag={0}", pos.classes.SqlAccess.paragony.pid));
                        try { zapl.gotowka = (decimal)dtXD.Select("nazwa='Gotówka'")[0]["kwota"]; }
                        catch { }
                        try { zapl.inne = (decimal)dtXD.Select("nazwa='Inne'")[0]["kwota"]; }
                        catch { }
                        try { zapl.przelew = (decimal)dtXD.Select("nazwa='Przelew'")[0]["kwota"]; }
                        catch { }
                        try { zapl.karta = (decimal)dtXD.Select("nazwa='Karta'")[0]["kwota"]; }
                        catch { }
                        try { zapl.reszta = (decimal)dtXD.Select("nazwa='Reszta'")[0]["kwota"]; }
                        catch { }
                    }
                    catch { }
                    // The payment dialog opens only for a positive amount. ModifyInvoice runs only
                    // when the dialog returns at least one payment row.
                    if (zapl.doZaplaty > 0)
                    {
                        system.SendClick(this.Parent.Location.X + this.Size.Width / 4, this.Parent.Location.Y + this.Size.Height / 4);
                        zapl.Show1();
                        dtPlatnosci = zapl.dtPlat;
                        if (dtPlatnosci.Rows.Count > 0)
                            ModifyInvoice(pid);
                    }
                    else
                    {
                        MessageBox.Show("WZ ma wartość 0zł.\n\n" +
                            "Wystawienia faktury niemożliwe!");                        
                    }
                }
            }
            end = true;
            this.Visible = false;
            return true;
        }

        /// <summary>
        /// Prints the document. Every path except an open, never-stored stocktaking saves first,
        /// which also hides the editor, and then reloads the positions from the database. The
        /// template follows the header type: PW and RW share the WZ template, and any other type
        /// uses the IW one. For WZ the linked invoice is loaded so its number can be printed.
        /// </summary>
        private void Drukuj(object sender, EventArgs e)
        {
            DataTable dt = null;

            // An open stocktaking document (nr <= 0) is printed from the grid table without
            // saving. Every other print saves first and reloads the positions from the database;
            // a stored stocktaking document that is still open is saved still open.
            if (typ != Magazyn.TypyDok.IW || SqlAccess.dokumenty.nr > 0)
            {
                // A stored stocktaking that is still open is saved still open. A failed save, or a
                // reactivated cancelled document, stops the print.
                if (Save(typ == Magazyn.TypyDok.IW && SqlAccess.dokumenty.anulowany == 1) == false)
                    return;
                dt = pos.classes.SqlAccess.Select<SqlAccess.poz_dok>("cennik.nazwa, cennik.nazwa2, poz_dok.ilosc, poz_dok.cena_zak, jm.nazwa AS jm, stara",
                    "poz_dok.pid_towaru = cennik.pid AND jm.pid = cennik.pid_jm AND poz_dok.pid_dok = " + pid,
                    null, "cennik,jm");
            }
            string sabblon = "";
            switch (SqlAccess.dokumenty.typ)
            {
                case (int)Magazyn.TypyDok.PZ: sabblon = "pos.AppReports.PZ.rdlc"; break;
                case (int)Magazyn.TypyDok.KR: sabblon = "pos.AppReports.KR.rdlc"; break;
                case (int)Magazyn.TypyDok.IW: sabblon = "pos.AppReports.IW.rdlc"; break;
                case (int) Magazyn.TypyDok.WZ: sabblon = "pos.AppReports.WZ.rdlc"; break;
                case (int) Magazyn.TypyDok.PW: sabblon = "pos.AppReports.WZ.rdlc"; break;
                case (int) Magazyn.TypyDok.RW: sabblon = "pos.AppReports.WZ.rdlc"; break;
                default: sabblon = "pos.AppReports.IW.rdlc"; break;
            }
            if (typ == Magazyn.TypyDok.WZ)
            {
                pos.classes.SqlAccess.SelectFirst<SqlAccess.paragony>("pid_parag = " + pid);
            }
            Raport r = new Raport();

            // An open, never-stored stocktaking (nr −1) prints the grid table as it is, with
            // "OTWARTA" as the number, today's date and the client record currently loaded.
            if (typ == Magazyn.TypyDok.IW && SqlAccess.dokumenty.nr <= 0) //iw w trakcie zbierania danych, numery dokumentu jeszcze nie ma bo dokument jest otwarty
            {
                ReportParameter[] param = new ReportParameter[]
                {
                    new ReportParameter("typ", Magazyn.TypyDok.IW.ToString().ToUpper()),
                    new ReportParameter("nr", "OTWARTA"),
                    new ReportParameter("data", DateTime.Today.ToShortDateString()),
                    new ReportParameter("nazwa", pos.classes.SqlAccess.klienci.nazwa),
                    new ReportParameter("kod", pos.classes.SqlAccess.klienci.kod),
                    new ReportParameter("miasto", pos.classes.SqlAccess.klienci.miasto),
                    new ReportParameter("ulica", pos.classes.SqlAccess.klienci.ulica),
                    new ReportParameter("ukryjStan", cbUkryjStan.Checked.ToString().ToLower())
                };
                r.PrintReport(sabblon, dgPozDok.Table, "DataSet1_poz_dok", param);
            }
            else
            {
                ReportParameter[] param = new ReportParameter[]
                {
                    new ReportParameter("typ", Enum.GetName(typeof(Magazyn.TypyDok), pos.classes.SqlAccess.dokumenty.typ).ToUpper()),
                    new ReportParameter("nr", pos.classes.SqlAccess.dokumenty.nr.ToString()),
                    new ReportParameter("data", pos.classes.SqlAccess.dokumenty.data.ToShortDateString()),
                    new ReportParameter("nazwa", SqlAccess.klienci.nazwa),
                    new ReportParameter("kod", SqlAccess.klienci.kod),
                    new ReportParameter("miasto", SqlAccess.klienci.miasto),
                    new ReportParameter("ulica", SqlAccess.klienci.ulica),
                    new ReportParameter("ukryjStan", cbUkryjStan.Checked.ToString().ToLower()),
                    new ReportParameter("zrodlowy", SqlAccess.dokumenty.zrodlowy),
                    new ReportParameter("nrFaktury", SqlAccess.paragony.nr_fv.ToString())
                };

                // Each type passes only its own subset of the parameters: IW drops the
                // related-document and invoice fields, PZ drops hide-stock and invoice, WZ, PW and
                // RW drop hide-stock and related-document, and KR drops all three.
                if (typ == Magazyn.TypyDok.IW)
                    r.PrintReport(sabblon, dt, "DataSet1_poz_dok", param.Where(p => p.Name != "zrodlowy" && p.Name != "nrFaktury").ToArray());
                if (typ == Magazyn.TypyDok.PZ)
                    r.PrintReport(sabblon, dt, "DataSet1_poz_dok", param.Where(p => p.Name != "ukryjStan" && p.Name != "nrFaktury").ToArray());
                if ( typ == Magazyn.TypyDok.WZ || typ == Magazyn.TypyDok.PW || typ == Magazyn.TypyDok.RW)
                    r.PrintReport(sabblon, dt, "DataSet1_poz_dok", param.Where(p => p.Name != "ukryjStan" && p.Name != "zrodlowy").ToArray());
                if (typ == Magazyn.TypyDok.KR)
                    r.PrintReport(sabblon, dt, "DataSet1_poz_dok", param.Where(p => p.Name != "ukryjStan" && p.Name != "nrFaktury" && p.Name != "zrodlowy").ToArray());
            }

            // For a WZ with "print invoice" ticked, the invoice built by Save is also printed,
            // looked up again through its link to this document.
            if (typ == Magazyn.TypyDok.WZ && cbUkryjStan.Checked) //po wydrukowaniu wz, ewntualnie ukrytego wydruka faktura
            {
                ReceiptPrinter f = new ReceiptPrinter();
                SqlAccess.SelectFirst<SqlAccess.paragony>("pid_parag = " + pid);
                f.PrintFV(SqlAccess.paragony.pid);
            }
        }

        /// <summary>
        /// Creates a product in the product dialog and, if one was saved (pid &gt; 0), adds it with
        /// quantity 1.
        /// </summary>
        private void ZalozTowar(object sender, EventArgs e)
        {
            NowyTowar nt = new NowyTowar();
            nt.ShowDialog();
            if (nt.pid > 0)
            {
                SqlAccess.SelectFirst<SqlAccess.cennik>("pid = " + nt.pid);
                Nowa(false, false, 1);
            }
        }

        /// <summary>
        /// Imports scanned codes and quantities through zebex.Import, passing whether this is a
        /// stocktaking. For IW, a code whose product is already a grid row only sets that row's
        /// quantity. Any failure in that lookup, a missing product or a missing row, creates a
        /// product named after the code and adds it as a new row. Other types add one new row per
        /// code, creating unknown products the same way.
        /// </summary>
        private void Zebex(object sender, EventArgs e)
        {
            MessageBox.Show("Wybierz opcję 2.Wyślij w terminalu Zebex");
            zebex zebex = new zebex();
            if (zebex.Import(typ == Magazyn.TypyDok.IW))
            {
                for (int i = 0; i < zebex.kody.Rows.Count; i++)
                {
                    if (typ == Magazyn.TypyDok.IW)
                    {
                        try
                        {
                            // The grid has no ean column, so the code's product is found in the
                            // price list and its row by pid_towaru.
                            if (!pos.classes.SqlAccess.SelectFirst<SqlAccess.cennik>(string.Format("ean = '{0}'", zebex.kody.Rows[i]["ean"].ToString().Replace("'", "''"))))
                                throw new Exception();
                            // Throws IndexOutOfRangeException when the product has no row in the
                            // grid, which sends it to the creation branch.
                            dgPozDok.Table.Select("pid_towaru = " + pos.classes.SqlAccess.cennik.pid)[0].SetField("ilosc", (decimal)zebex.kody.Rows[i]["ilosc"]);
                        }
                        catch
                        {
                            ZalozNowyProdukt(zebex.kody.Rows[i]["ean"].ToString());
                            // ZalozNowyProdukt inserts through the static record, so the newest
                            // row is read back and reloaded by pid before Nowa uses it.
                            pos.classes.SqlAccess.SelectLast<pos.classes.SqlAccess.cennik>();
                            pos.classes.SqlAccess.SelectFirst<pos.classes.SqlAccess.cennik>("pid = " + pos.classes.SqlAccess.cennik.pid);
                            Nowa(false, false, zebex.kody.Rows[i]["ilosc"]);
                        }
                    }
                    else
                    {
                        if (pos.classes.SqlAccess.SelectFirst<SqlAccess.cennik>(string.Format("ean = '{0}'", zebex.kody.Rows[i]["ean"].ToString().Replace("'", "''"))))
                        {
                            Nowa(false, false, (decimal)zebex.kody.Rows[i]["ilosc"]);
                        }
                        else
                        {
                            ZalozNowyProdukt(zebex.kody.Rows[i]["ean"].ToString());
                            pos.classes.SqlAccess.SelectLast<pos.classes.SqlAccess.cennik>();
                            pos.classes.SqlAccess.SelectFirst<pos.classes.SqlAccess.cennik>("pid = " + pos.classes.SqlAccess.cennik.pid);
                            Nowa(false, false, zebex.kody.Rows[i]["ilosc"]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The pattern is not anchored, so any text containing at least one digit counts. For
        /// example, "ab1" gives true, and "abc" gives false.
        /// </summary>
        private bool IfEan(string ean)
        {
            ifean = Regex.IsMatch(ean, "[0-9]{1,13}");
            return ifean;
        }

        /// <summary>
        /// Only a run of 13 digits is examined, and system.CzyWazony decides whether it is a
        /// weighed-goods code. If so, five digits from position 7 become the quantity, with a comma
        /// after the first two, parsed in the current culture. For example, "2912345012505" gives
        /// "01,250", which is 1.250. The code is then cut to its first 2 + Settings.wazonePlu
        /// characters for the product search.
        /// </summary>
        private string Wagowy(string ean)
        {
            if (!Regex.IsMatch(ean, "[0-9]{13}")) //nie jest ean
                return ean;
            if (system.CzyWazony(ean))
            {
                wagowy = true;
                waga = Convert.ToDecimal(ean.Substring(7, 5).Insert(2, ","));
                ean = ean.Substring(0, 2 + Settings.wazonePlu);
                return ean;
            }
            return ean;
        }

        /// <summary>
        /// Sets the foreign key on every row. For WZ and RW it also makes quantities negative
        /// through Abs, so a second call changes nothing: 3 becomes −3, and −3 stays −3.
        /// </summary>
        private void SetIdInPos(DataTable dt, string id, int pid, Magazyn.TypyDok typ)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i][id] = pid;
                if (typ == Magazyn.TypyDok.WZ || typ == Magazyn.TypyDok.RW)
                    dt.Rows[i]["ilosc"] = -1 * Math.Abs(Convert.ToDecimal(dt.Rows[i]["ilosc"]));
            }
        }

        /// <summary>
        /// Restores everything DisableControlsOfGrid removed. Format and Error are never cleared,
        /// so assigning them again here is harmless. The += must pair with the −= in
        /// DisableControlsOfGrid, or the dirty-state handler would run twice.
        /// </summary>
        private void EnableControlsOfGrid()
        {
            this.dgPozDok.blockEvent = false;
            this.dgPozDok.keyEnter = Ent;
            this.dgPozDok.EnterOnCell = this.EnterOnCell;
            this.dgPozDok.CalculateOnEndEdit = this.CalculateOnEndEdit;
            this.dgPozDok.Format = this.Format;
            this.dgPozDok.Error = this.Error;
            this.dgPozDok.ReCount = this.ReCount;
            this.dgPozDok.RowColor = RowColor;
            this.dgPozDok.CurrentCellDirtyStateChanged += this.dgPozycje_CurrentCellDirtyStateChanged;
        }

        /// <summary>
        /// Silences grid callbacks during bulk row changes (Usun, DodajTowary), so that recounts,
        /// row colouring and edit handling do not run for each row.
        /// </summary>
        private void DisableControlsOfGrid()
        {
            this.dgPozDok.blockEvent = true;
            this.dgPozDok.keyEnter = null;
            this.dgPozDok.EnterOnCell = null;
            this.dgPozDok.CalculateOnEndEdit = null;
            this.dgPozDok.ReCount = null;
            this.dgPozDok.RowColor = null;
            this.dgPozDok.CurrentCellDirtyStateChanged -= this.dgPozycje_CurrentCellDirtyStateChanged;
        }

        /// <summary>
        /// Inserts a minimal product for an unknown scanned code. The code serves as EAN and both
        /// names, prices and flags are 0, and the currency pid is 1. The VAT rate is the one with
        /// id 1, and unit and group are the first rows found. Callers read it back with SelectLast.
        /// </summary>
        private void ZalozNowyProdukt(string ean)
        {
            SqlAccess.cennik.ean = ean;
            SqlAccess.cennik.nazwa = SqlAccess.cennik.nazwa2 = ean;
            SqlAccess.cennik.nieaktywny = SqlAccess.cennik.usluga = SqlAccess.cennik.pid_butelki = SqlAccess.cennik.mp = 0;
            SqlAccess.cennik.cena = SqlAccess.cennik.cena_zak = SqlAccess.cennik.marza = 0;
            SqlAccess.cennik.pid_grupy = SqlAccess.cennik.pid_jm = 0;
            SqlAccess.cennik.pid_waluta = 1;
            SqlAccess.cennik.rabat = SqlAccess.cennik.rabat_typ = 0;
            pos.classes.SqlAccess.SelectFirst<SqlAccess.VatRate>("id = 1");
            SqlAccess.cennik.pid_vat = SqlAccess.VatRate.pid;
            pos.classes.SqlAccess.SelectFirst<SqlAccess.jm>();
            SqlAccess.cennik.pid_jm = SqlAccess.jm.pid;
            pos.classes.SqlAccess.SelectFirst<SqlAccess.grupy>();
            SqlAccess.cennik.pid_grupy = SqlAccess.grupy.pid;
            pos.classes.SqlAccess.Insert<SqlAccess.cennik>();
        }

        //menu dodawania
        ContextMenuStrip cm;

        /// <summary>
        /// The captions also act as keys: DodajTowary compares the clicked item's text with them,
        /// so changing a caption here changes the behaviour.
        /// </summary>
        private const string m1 = "Dodaj wszystkie towary";
        private const string m2 = "Dodaj towary gdzie stan > 0";
        private const string m3 = "Dodaj towary gdzie stan = 0";
        private const string m4 = "Dodaj towary gdzie stan < 0";
        private const string m5 = "Usuń wszystkie towary";

        //tworzy pozycje menu -> wszystkie towary, stan>0, stan=0, stan<0 + pozycja na grupe
        private ToolStripItem CreateMenu()
        {
            cm.Items.Clear();

            ToolStripItem tssItems = cm.Items.Add(m1, null, DodajTowary);
            cm.Items.Add(m2, null, DodajTowary);
            cm.Items.Add(m3, null, DodajTowary);
            cm.Items.Add(m4, null, DodajTowary);
            cm.Items.Add(m5, null, DodajTowary);

            DataTable dt = pos.classes.SqlAccess.Select<pos.classes.SqlAccess.grupy>("upper(nazwa) <> 'BRAK'");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cm.Items.Add("Dodaj grupę: " + dt.Rows[i]["nazwa"].ToString().ToUpper(), null, DodajTowary);
            }

            return tssItems;
        }

        /// <summary>
        /// Adds products to the grid in bulk, chosen by the text of the clicked menu item. "All
        /// products" and "remove all" clear the table first, and "remove all" stops there. The
        /// three DajStany flags follow the captions: stock above, at or below zero. A group item
        /// uses the text after the colon, trimmed, matched against the upper-cased group name.
        /// </summary>
        private void DodajTowary(object sender, EventArgs e)
        {
            DisableControlsOfGrid();

            string button = (sender as ToolStripItem).Text;

            if (button == m1 || button == m5)
            {
                dgPozDok.Table.Clear();
            }

            if (button != m5)
            {
                DataTable stany = null;
                switch (button)
                {
                    case m1:
                        stany = Magazyn.DajStany(0, null, true, true, true);
                        break;
                    case m2:
                        stany = Magazyn.DajStany(0, null, true, false, false);
                        break;
                    case m3:
                        stany = Magazyn.DajStany(0, null, false, true, false);
                        break;
                    case m4:
                        stany = Magazyn.DajStany(0, null, false, false, true);
                        break;
                    default:
                        string[] napis = button.Split(':');
                        if (pos.classes.SqlAccess.SelectFirst<pos.classes.SqlAccess.grupy>(
                            "upper(nazwa) = '" + napis[1].Trim().Replace("'", "''") + "'"))
                        {
                            stany = Magazyn.DajStany(pos.classes.SqlAccess.grupy.pid, 
                            null, true, true, true);
                        }
                        break;
                }
                if (stany != null && stany.Rows.Count > 0)
                {
                    // Only products with usluga 0 or 3 are added.
                    DataRow[] rows = stany.Select("usluga = 0 OR usluga = 3");

                    int keotoDodal = 0;
                    int i = 0;
                    for (; i < rows.Length; i++)
                    {
                        pos.classes.SqlAccess.SelectFirst<pos.classes.SqlAccess.cennik>("pid = " + rows[i]["pid"]);
                        // Products already in the grid are skipped. New rows get an empty quantity
                        // (DBNull), and the total is recomputed once after the loop. For example,
                        // with 10 candidates of which 4 are present, the message reads "Z: 10
                        // ,dodano tylko: 6".
                        if (dgPozDok.Table.Select("pid_towaru = " + pos.classes.SqlAccess.cennik.pid).Length == 0)
                        {
                            Nowa(false, true, DBNull.Value);
                            keotoDodal++;
                        }
                    }
                    if (i == keotoDodal)
                        MessageBox.Show("Dodano: " + keotoDodal + " towarów");
                    else
                        MessageBox.Show("Z: " + i + " ,dodano tylko: " + keotoDodal + " towarów, reszta już była wcześniej wybrana");
                }
                else
                {
                    MessageBox.Show("Nie ma towarów spełniających zadane kryteria");
                }
            }

            EnableControlsOfGrid();
            ReCount();
        }

        /// <summary>
        /// Metode wywoloj po wybraniu wz + cbUkryjStan
        /// </summary>
        /// <param name="pidWZ">pid_parag wz z tabel dokumenty/paragony</param>
        private bool ModifyInvoice(int pidWZ)
        {
            decimal res = 0;
            try
            {
                res = -Convert.ToDecimal(Database.Instance.GetValueSQL("SELECT SUM(ROUND(poz_dok.ilosc * cennik.cena, 2)) FROM poz_dok, cennik " +
                            "WHERE cennik.pid = poz_dok.pid_towaru AND poz_dok.pid_dok = " + pidWZ));
            }
            catch { }
            if (res == 0)
                return false;

            pos.classes.Database.Instance.BeginTransaction();
            SqlAccess.SelectFirst<SqlAccess.paragony>("pid_parag = " + pidWZ);
            int nrFV;
            int pidFV = SqlAccess.paragony.pid;
            // Existing invoice found through its link: its number is reused, and its header,
            // positions (pozycje.id) and payments are removed before being written again.
            if (pidFV > 0) //modyfkikacja ostatnich danych w paragony,poz,platnosci, update dla dokumenty
            {
                nrFV = SqlAccess.paragony.nr_fv;
                pos.classes.SqlAccess.Delete<SqlAccess.paragony>("pid = " + pidFV);
                pos.classes.SqlAccess.Delete<SqlAccess.pozycje>("id = " + pidFV);
                pos.classes.SqlAccess.Delete<SqlAccess.platnosci>("pid_parag=" + SqlAccess.paragony.pid);
                
            }
            else
                nrFV = pos.classes.receipt.GetLastNr(Paragony.TypParag.Faktury) + 1;
            pos.classes.SqlAccess.SelectFirst<SqlAccess.dokumenty>("pid = " + pidWZ);
            SqlAccess.paragony.data = SqlAccess.dokumenty.data;
            SqlAccess.paragony.fiscal_no = 0;
            SqlAccess.paragony.fv = 3;
            SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + SqlAccess.dokumenty.pid_klienta);
            SqlAccess.paragony.nip = SqlAccess.klienci.nip;
            SqlAccess.paragony.nr = 0;
            SqlAccess.paragony.nr_fv = nrFV;
            SqlAccess.paragony.nr_zmiany = 0;
            SqlAccess.paragony.pid_kasjera = login.pid;
            SqlAccess.paragony.pid_klienta = SqlAccess.dokumenty.pid_klienta;
            SqlAccess.paragony.pid_parag = SqlAccess.dokumenty.pid;
            SqlAccess.paragony.pid_rabatu = 0;
            SqlAccess.paragony.rabat = 0;
            SqlAccess.paragony.rabat_typ = 0;
            SqlAccess.paragony.typ = 0;
            SqlAccess.paragony.wartosc = res;
            // The new header is marked as printed (Stan.Wydrukowany) and read back as the last row
            // to get the pid used by positions, payments and totals.
            SqlAccess.paragony.wydrukowany = (int)SqlAccess.paragony.Stan.Wydrukowany;
            SqlAccess.Insert<SqlAccess.paragony>();
            SqlAccess.SelectLast<SqlAccess.paragony>();
            pidFV = SqlAccess.paragony.pid;
            DataTable dt = new DataTable();
            dt.Columns.Add("id_vat", typeof(int));
            dt.Columns.Add("zw", typeof(int));
            dt.Columns.Add("brutto", typeof(decimal));
            dt.Columns.Add("pid_parag", typeof(int));
            dt.Columns.Add("pid", typeof(int));
            // Stored WZ quantities are negative, so each one is negated back to positive on the
            // invoice. The price comes from the current price list, not from the position.
            DataTable dt1 = SqlAccess.Select<SqlAccess.poz_dok>("pid_dok = " + pidWZ);
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                SqlAccess.SelectFirst<SqlAccess.cennik>("pid = " + dt1.Rows[i]["pid_towaru"]);
                SqlAccess.pozycje.cena_po = SqlAccess.pozycje.cena = SqlAccess.cennik.cena;
                SqlAccess.pozycje.cena_zak = SqlAccess.cennik.cena_zak;
                SqlAccess.pozycje.ean = SqlAccess.cennik.ean;
                SqlAccess.pozycje.id = pidFV;
                SqlAccess.pozycje.id_vat = SqlAccess.cennik.pid_vat;
                SqlAccess.pozycje.ilosc = -Convert.ToDecimal(dt1.Rows[i]["ilosc"]);
                SqlAccess.pozycje.info = "";
                SqlAccess.SelectFirst<SqlAccess.jm>("pid = " + SqlAccess.cennik.pid_jm);
                SqlAccess.pozycje.jm = SqlAccess.jm.nazwa;
                SqlAccess.pozycje.mp = SqlAccess.cennik.mp;
                SqlAccess.pozycje.nazwa = SqlAccess.cennik.nazwa;
                SqlAccess.pozycje.nazwa2 = SqlAccess.cennik.nazwa2;
                SqlAccess.pozycje.pid_powiazany = 0;
                SqlAccess.pozycje.pid_towaru = SqlAccess.cennik.pid;
                SqlAccess.pozycje.pkwiu = SqlAccess.cennik.pkwiu;
                SqlAccess.pozycje.rabat = 0;
                SqlAccess.pozycje.rabat_typ = 0;
                SqlAccess.pozycje.usluga = SqlAccess.cennik.usluga;
                SqlAccess.SelectFirst<SqlAccess.VatRate>("pid = " + SqlAccess.cennik.pid_vat);
                SqlAccess.pozycje.vat = SqlAccess.VatRate.wartosc;
                SqlAccess.pozycje.vat_zw = SqlAccess.VatRate.zw;
                SqlAccess.Insert<SqlAccess.pozycje>();
                try
                {
                    // Sums gross per VAT rate id. The first position of a rate finds no row, the
                    // index throws, and the catch adds one. For example, 2 × 4.99 = 9.98 plus 1 ×
                    // 10.00 at the same rate gives one row of 19.98.
                    DataRow r = dt.Select("id_vat = " + SqlAccess.cennik.pid_vat)[0];
                    r["brutto"] = (decimal)r["brutto"] + Math.Round(SqlAccess.pozycje.ilosc * SqlAccess.pozycje.cena_po, 2, MidpointRounding.AwayFromZero);
                }
                catch
                {
                    DataRow r = dt.NewRow();
                    r["id_vat"] = SqlAccess.cennik.pid_vat;
                    r["zw"] = SqlAccess.pozycje.vat_zw;
                    r["brutto"] = Math.Round(SqlAccess.pozycje.ilosc * SqlAccess.pozycje.cena_po, 2, MidpointRounding.AwayFromZero);
                    r["pid_parag"] = pidFV;
                    dt.Rows.Add(r);
                }
            }

            //w momencie tworzenia fv ze wz nie znamy wartosci w corretc, poniewaz brakuje platnosci
            if(dtPlatnosci != null)
            {
                // Each payment row from the dialog is pointed at the new invoice pid before it is
                // inserted.
                for(int i = 0; i < dtPlatnosci.Rows.Count; i++)
                {
                    dtPlatnosci.Rows[i]["pid_parag"] = SqlAccess.paragony.pid;
                    pos.classes.SqlAccess.Insert<SqlAccess.platnosci>(dtPlatnosci.Rows[i]);
                }
            }

            receipt r1 = new receipt();
            // Old totals for this invoice pid are removed before receipt.SaveTotalizery writes the
            // per-rate sums, all inside the same transaction.
            pos.classes.SqlAccess.Delete<pos.classes.SqlAccess.totalizery>("pid_parag = " + pidFV);
            r1.SaveTotalizery(dt, pidFV);
            Database.Instance.EndTransaction();
            return true;
        }
    }
}

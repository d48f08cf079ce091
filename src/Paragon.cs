using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using pos.classes;
using pos.controls;
using static pos.classes.konfig;

namespace pos
{
    /// <summary>
    /// The sales screen: lines from the price list, paid and printed through Zaplata, kept as a
    /// draft, or given back on a return.
    /// </summary>
    public partial class Paragon : myUserControl
    {
        /// <summary>
        /// 0 means a new receipt; above 0 the document whose lines Start loads.
        /// </summary>
        public int pid;
        Paragony.TypParag typ;
        bool blocked;
        /// <summary>
        /// The pid whose lines the grid holds, so re-entering the screen keeps an unfinished
        /// receipt. -1 before the first Start.
        /// </summary>
        int loaded = -1;
        bool edit;
        bool wagowy;
        bool ifean;
        decimal waga;
        /// <summary>
        /// The receipt discount of a scanned coupon; only one of them is above 0.
        /// </summary>
        decimal rabatProcentowy, rabatKwotowy;

        public Paragon()
        {
            InitializeComponent();

            this.dgPozycje.MultiSelect = false;
            this.dgPozycje.keyEnter = Ent;
            this.dgPozycje.EnterOnCell = this.EnterOnCell;
            this.dgPozycje.CalculateOnEndEdit = this.CalculateOnEndEdit;
            this.dgPozycje.Format = this.Format;
            this.dgPozycje.Error = this.Error;
            this.dgPozycje.ReCount = this.ReCount;
            this.dgPozycje.CurrentCellDirtyStateChanged += this.dgPozycje_CurrentCellDirtyStateChanged;

            this.fdTowar.EnterOrClick = NowaPoz;
            this.fdTowar.ClickPytajnik = Cenniki;
            this.fdTowar.find2Exp = IfEan;
            this.fdTowar.ReTransformFindStr = Wagowy;
            this.fdTowar.msg2 = "Brak towaru o kodzie: ";
            this.fdTowar.ClickPlusik = ZalozTowar;

            this.btZaplata.EnterOrClick = Zaplac;
            this.btZapisz.EnterOrClick = Zapisz;
            this.btRabat.EnterOrClick = Rabat;
            this.btUsun.EnterOrClick = Usun;
            this.btZwrot.EnterOrClick = Zwrot;
            this.btAnuluj.EnterOrClick = Anuluj;
        }

        /// <param name="blocked">Start returns only when the screen ends, as in Dokument.Start.</param>
        /// <param name="typ">The kind of document pid points to.</param>
        /// <param name="edycja">An existing document opened from the lists: the cashier's right
        /// decides whether it can be changed.</param>
        public void Start(bool blocked, Paragony.TypParag typ, bool edycja)
        {
            this.typ = typ;
            this.blocked = blocked;
            this.Visible = true;

            pos.classes.grids.InitGrid(this.dgPozycje);
            this.dgPozycje.Start(0);

            try
            {
                // Both lookups are keyed by product pid, the first by name and the second by EAN.
                fdTowar.findSource = SqlAccess.Select<SqlAccess.cennik>(null, null, "nazwa", null)
                                                    .AsEnumerable()
                                                    .Select(p => new { pid = p.Field<long>("pid"), nazwa = p.Field<string>("nazwa") })
                                                    .ToDictionary(p => p.pid, p => p.nazwa);

                fdTowar.findSource2 = SqlAccess.Select<SqlAccess.cennik>()
                                                    .AsEnumerable()
                                                    .Select(p => new { pid = p.Field<long>("pid"), nazwa = p.Field<string>("ean") })
                                                    .ToDictionary(p => p.pid, p => p.nazwa);
            }
            catch { }

            if (pid != loaded)
                Wczytaj();
            if (dgPozycje.DataSource != dgPozycje.Table)
                dgPozycje.DataSource = dgPozycje.Table;

            // A printed receipt or invoice can only be given back; a return is only shown.
            bool printed = pid > 0 && SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid) && SqlAccess.paragony.wydrukowany == (int)SqlAccess.paragony.Stan.Wydrukowany;
            bool zwrot = printed && typ != Paragony.TypParag.Zwroty;
            edit = !printed && typ != Paragony.TypParag.Zwroty && (!edycja || (Kasjer.PrawaKasjera.paragon & Kasjer.msEdycja) != 0);
            fdTowar.Enabled = btZapisz.Enabled = btZaplata.Enabled = edit;
            btUsun.Enabled = edit && (Kasjer.PrawaKasjera.paragon & Kasjer.msUsun) != 0;
            btZwrot.Visible = zwrot;
            btAnuluj.Text1 = blocked ? "Powrót" : "Anuluj";
            plTyp.Text1 = typ == Paragony.TypParag.Zwroty ? "Zwrot" : typ == Paragony.TypParag.Faktury ? "Faktura" : "Paragon";
            foreach (DataGridViewColumn c in dgPozycje.Columns)
                c.ReadOnly = c.Name != "checkbox" && (c.Name != "ilosc" || !(edit || zwrot));

            ReCount();
            fdTowar.Start();
            fdTowar.Focus();
            end = false;
            // When blocked, Start does not return until Anuluj, a payment, a save or a return sets
            // end; until then it pumps the message loop.
            if (blocked == true)
                while (end == false)
                    Application.DoEvents();
        }

        /// <summary>
        /// Reads the lines of pid (none for 0) into the grid table, with the layout's checkbox and
        /// wartosc, and the receipt discount of a saved draft.
        /// </summary>
        private void Wczytaj()
        {
            DataTable dt = SqlAccess.Select<SqlAccess.pozycje>("id = " + pid);
            // The grid keeps one table, so it is bound only once.
            if (dgPozycje.Table == null)
            {
                dgPozycje.Table = dt.Clone();
                dgPozycje.Table.Columns.Add("checkbox", typeof(bool)).DefaultValue = false;
                dgPozycje.Table.Columns.Add("wartosc", typeof(decimal));
            }
            dgPozycje.Table.Clear();
            foreach (DataRow r in dt.Rows)
                dgPozycje.Table.ImportRow(r);
            // Returns store negative quantities, and they are shown as absolute values.
            if (typ == Paragony.TypParag.Zwroty)
                foreach (DataRow r in dgPozycje.Table.Rows)
                    r["ilosc"] = Math.Abs((decimal)r["ilosc"]);
            rabatProcentowy = rabatKwotowy = 0;
            if (pid > 0 && SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid) && SqlAccess.paragony.wydrukowany == (int)SqlAccess.paragony.Stan.Niewydrukowany)
            {
                if (SqlAccess.paragony.rabat_typ == 0) rabatProcentowy = SqlAccess.paragony.rabat;
                else rabatKwotowy = SqlAccess.paragony.rabat;
            }
            loaded = pid;
        }

        /// <summary>
        /// The sale is over: a blocked screen returns, the main one clears for the next sale.
        /// </summary>
        private void Koniec()
        {
            if (blocked)
            {
                end = true;
                this.Visible = false;
                return;
            }
            pid = 0;
            loaded = -1;
            Start(false, Paragony.TypParag.Paragony, false);
        }

        private void NowaPoz(object sender, EventArgs e)
        {
            SqlAccess.SelectFirst<SqlAccess.cennik>("pid = " + fdTowar.pid);
            Nowa(1);
        }

        /// <summary>
        /// Adds the product in SqlAccess.cennik, and its package line when it has one.
        /// </summary>
        private void Nowa(decimal ilosc)
        {
            // Set by Wagowy from a weighed-goods barcode; otherwise a weighed item is read from the
            // scale when one is set.
            if (wagowy)
                ilosc = waga;
            else if (Settings.comWagi > 0 && SqlAccess.cennik.mp == 3)
            {
                decimal w = system.GetWaga();
                if (w > 0) ilosc = w;
            }
            wagowy = false;
            int pidButelki = SqlAccess.cennik.pid_butelki;
            Linia(ilosc);
            if (pidButelki > 0 && SqlAccess.SelectFirst<SqlAccess.cennik>("pid = " + pidButelki))
                Linia(ilosc)["usluga"] = 2;

            try
            {
                dgPozycje.Rows[dgPozycje.Rows.Count - 1].Selected = true;
                dgPozycje.CurrentCell = dgPozycje.Rows[dgPozycje.Rows.Count - 1].Cells["ilosc"];
            }
            catch { }
            ReCount();
            if (ifean == true)
                fdTowar.Focus();
            ifean = false;
        }

        private DataRow Linia(decimal ilosc)
        {
            DataRow row = dgPozycje.Table.Rows.Add();
            row["id"] = pid;
            row["ilosc"] = ilosc;
            row["nazwa"] = SqlAccess.cennik.nazwa;
            row["nazwa2"] = SqlAccess.cennik.nazwa2;
            row["info"] = SqlAccess.cennik.info;
            row["ean"] = SqlAccess.cennik.ean;
            row["pkwiu"] = SqlAccess.cennik.pkwiu;
            row["pid_towaru"] = SqlAccess.cennik.pid;
            row["cena"] = SqlAccess.cennik.cena;
            row["cena_zak"] = SqlAccess.cennik.cena_zak;
            row["rabat"] = SqlAccess.cennik.rabat;
            row["rabat_typ"] = SqlAccess.cennik.rabat_typ;
            // The price after the line discount, as RabatPoz counts it.
            row["cena_po"] = row["cena_po_wszystkich_rab"] = SqlAccess.cennik.rabat_typ == 1 ? SqlAccess.cennik.cena - SqlAccess.cennik.rabat
                : SqlAccess.cennik.cena - Math.Round(SqlAccess.cennik.cena * SqlAccess.cennik.rabat / 100, 2, MidpointRounding.AwayFromZero);
            row["mp"] = SqlAccess.cennik.mp;
            row["usluga"] = SqlAccess.cennik.usluga;
            row["pid_powiazany"] = 0;
            row["checkbox"] = false;
            SqlAccess.SelectFirst<SqlAccess.jm>("pid = " + SqlAccess.cennik.pid_jm);
            row["jm"] = SqlAccess.jm.nazwa;
            SqlAccess.SelectFirst<SqlAccess.VatRate>("pid = " + SqlAccess.cennik.pid_vat);
            row["id_vat"] = SqlAccess.VatRate.id;
            row["vat"] = SqlAccess.VatRate.wartosc;
            row["vat_zw"] = SqlAccess.VatRate.zw;
            return row;
        }

        /// <summary>
        /// Fills wartosc of each line and returns the amount due: the lines less the receipt
        /// discount, which packages don't take. totalizery gets one row per VAT rate without
        /// packages, with the discount shared out in proportion; the last rate takes the
        /// rounding rest.
        /// </summary>
        private decimal Razem(out DataTable totalizery)
        {
            totalizery = new DataTable();
            totalizery.Columns.Add("id_vat", typeof(int));
            totalizery.Columns.Add("zw", typeof(int));
            totalizery.Columns.Add("brutto", typeof(decimal));
            totalizery.Columns.Add("pid_parag", typeof(int));
            totalizery.Columns.Add("pid", typeof(int));
            decimal suma = 0, opakowania = 0;
            foreach (DataRow r in dgPozycje.Table.Rows)
            {
                decimal w = 0;
                try { w = Math.Round((decimal)r["ilosc"] * (decimal)r["cena_po"], 2, MidpointRounding.AwayFromZero); }
                catch { }
                if (!w.Equals(r["wartosc"])) r["wartosc"] = w;
                if ((int)r["usluga"] == 2)
                {
                    opakowania += w;
                    continue;
                }
                suma += w;
                DataRow[] t = totalizery.Select("id_vat = " + r["id_vat"]);
                if (t.Length == 0)
                    totalizery.Rows.Add(new object[] { r["id_vat"], r["vat_zw"], w });
                else
                    t[0]["brutto"] = (decimal)t[0]["brutto"] + w;
            }
            decimal rabat = rabatKwotowy > 0 ? rabatKwotowy : Math.Round(suma * rabatProcentowy / 100, 2, MidpointRounding.AwayFromZero);
            decimal reszta = rabat;
            for (int i = 0; i < totalizery.Rows.Count; i++)
            {
                decimal b = (decimal)totalizery.Rows[i]["brutto"];
                decimal d = i == totalizery.Rows.Count - 1 ? reszta : Math.Round(b * rabat / suma, 2, MidpointRounding.AwayFromZero);
                totalizery.Rows[i]["brutto"] = b - d;
                reszta -= d;
            }
            return suma - rabat + opakowania;
        }

        private bool ReCount()
        {
            DataTable t;
            lbRazem.Set(Razem(out t));
            lbRabat.Text = rabatProcentowy > 0 ? "Rabat: " + rabatProcentowy + "%" : rabatKwotowy > 0 ? "Rabat: " + rabatKwotowy + " zł" : "";
            return false;
        }

        private void Zaplac(object sender, EventArgs e)
        {
            btZaplata.Focus();
            dgPozycje.EndEdit();
            if (dgPozycje.Table.Rows.Count == 0)
                return;
            DataTable totalizery;
            Zaplata zapl = new Zaplata();
            zapl.dt = dgPozycje.Table;
            zapl.doZaplaty = Razem(out totalizery);
            zapl.totalizery = totalizery;
            zapl.rabatProcentowy = rabatProcentowy;
            zapl.rabatKwotowy = rabatKwotowy;
            zapl.butelki = dgPozycje.Table.Select("usluga = 2").Length > 0;
            zapl.pid = pid;
            // Not modal: Zaplata opens the client list inside the main window.
            zapl.Show1();
            // receipt.PrintReceipt has saved and printed the receipt.
            if (zapl.okPrinted)
                Koniec();
        }

        /// <summary>
        /// Keeps the receipt as a draft: a new one gets the next negative number.
        /// </summary>
        private void Zapisz(object sender, EventArgs e)
        {
            btZapisz.Focus();
            dgPozycje.EndEdit();
            if (dgPozycje.Table.Rows.Count == 0)
                return;
            DataTable totalizery;
            decimal wartosc = Razem(out totalizery);
            receipt r = new receipt();
            if (pid == 0)
                r.Save(dgPozycje.Table, 0, wartosc, rabatKwotowy > 0 ? 1 : 0, Math.Max(rabatKwotowy, rabatProcentowy), null, "", 0, totalizery, 0, 0);
            else
                r.Update(dgPozycje.Table, pid, wartosc, rabatKwotowy > 0 ? 1 : 0, Math.Max(rabatKwotowy, rabatProcentowy), 0, totalizery, null, 0, 0, 0);
            Koniec();
        }

        /// <summary>
        /// Gives back the ticked lines of a printed receipt with the quantities in the grid.
        /// </summary>
        private void Zwrot(object sender, EventArgs e)
        {
            btZwrot.Focus();
            dgPozycje.EndEdit();
            DataTable dt = new DataTable();
            dt.Columns.Add("pid", typeof(int));
            dt.Columns.Add("ilosc", typeof(decimal));
            dt.Columns.Add("cena_po", typeof(decimal));
            dt.Columns.Add("id_vat", typeof(int));
            dt.Columns.Add("zgodna", typeof(bool));
            foreach (DataRow r in dgPozycje.Table.Rows)
                if (r["checkbox"] is bool b && b)
                    dt.Rows.Add(new object[] { Convert.ToInt32(r["pid"]), -Math.Abs((decimal)r["ilosc"]), r["cena_po"], r["id_vat"], false });
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Zaznacz zwracane pozycje");
                return;
            }
            int pidZwrotu = new receipt().Zwrot(pid, dt);
            if (pidZwrotu <= 0)
                return;
            new ReceiptPrinter().PrintZwrot(pidZwrotu);
            Koniec();
        }

        private void Rabat(object sender, EventArgs e)
        {
            btRabat.Focus();
            DataRow row;
            try { row = ((DataRowView)dgPozycje.SelectedRows[0].DataBoundItem).Row; }
            catch { return; }
            RabatPoz rp = new RabatPoz();
            rp.cena = (decimal)row["cena"];
            rp.rabat = (decimal)row["rabat"];
            rp.czyKwotowy = (int)row["rabat_typ"] == 1;
            rp.readOnly = !edit;
            rp.ShowDialog();
            if (rp.ok)
            {
                row["rabat"] = rp.rabat;
                row["rabat_typ"] = rp.czyKwotowy ? 1 : 0;
                row["cena_po"] = row["cena_po_wszystkich_rab"] = rp.cena_po;
                ReCount();
            }
        }

        private void Usun(object sender, EventArgs e)
        {
            btUsun.Focus();
            dgPozycje.EndEdit();
            // Only the grid changes; a saved draft is rewritten whole by Zapisz.
            pos.classes.grids.DeleteChecked<SqlAccess.pozycje>(dgPozycje, dgPozycje.Table, true);
            ReCount();
        }

        private void Anuluj(object sender, EventArgs e)
        {
            btAnuluj.Focus();
            if (blocked)
            {
                end = true;
                this.Visible = false;
                return;
            }
            Koniec();
        }

        private void Cenniki(object sender, EventArgs e)
        {
            if (!system.IfVatExist()) return;
            this.Visible = false;

            MainForm.Instance.Cennik.SelectMode = true;
            MainForm.Instance.Cennik.Visible = true;
            MainForm.Instance.Cennik.end = false;
            MainForm.Instance.Cennik.blokujZestawy = false;
            MainForm.Instance.Cennik.Start(true);
            for (int i = 0; i < MainForm.Instance.Cennik.pids.Count; i++)
            {
                SqlAccess.SelectFirst<SqlAccess.cennik>("pid = " + MainForm.Instance.Cennik.pids[i]);
                Nowa(1);
            }
            this.Visible = true;
            dgPozycje.Focus();
        }

        private void ZalozTowar(object sender, EventArgs e)
        {
            NowyTowar nt = new NowyTowar();
            nt.ShowDialog();
            if (nt.pid > 0)
            {
                SqlAccess.SelectFirst<SqlAccess.cennik>("pid = " + nt.pid);
                Nowa(1);
            }
        }

        private bool IfEan(string ean)
        {
            // A discount coupon's barcode sets the receipt discount and ends the search.
            decimal wartosc;
            bool procentowy;
            if (system.DeCodeEanRabat(ean, out wartosc, out procentowy) == 0)
            {
                rabatProcentowy = procentowy ? wartosc : 0;
                rabatKwotowy = procentowy ? 0 : wartosc;
                fdTowar.Text1 = "";
                ReCount();
                return false;
            }
            ifean = Regex.IsMatch(ean, "[0-9]{1,13}");
            return ifean;
        }

        private string Wagowy(string ean)
        {
            if (!Regex.IsMatch(ean, "[0-9]{13}") || !system.CzyWazony(ean))
                return ean;
            // The five digits after position 7 are the weight in grams, e.g. "01250" is 1.250;
            // the product is looked up by the first 2 + Settings.wazonePlu digits.
            wagowy = true;
            waga = Convert.ToDecimal(ean.Substring(7, 5)) / 1000;
            return ean.Substring(0, 2 + Settings.wazonePlu);
        }

        private bool Ent()
        {
            fdTowar.Focus();
            return false;
        }

        private void EnterOnCell(object sender, DataGridViewCellEventArgs e)
        {
            if (dgPozycje.Columns[e.ColumnIndex].Name != "ilosc" || dgPozycje.Columns[e.ColumnIndex].ReadOnly) return;

            dgPozycje[e.ColumnIndex, e.RowIndex].Style.BackColor = Theme.Colors.ExtraEdit.Back;
            dgPozycje[e.ColumnIndex, e.RowIndex].Style.ForeColor = Theme.Colors.ExtraEdit.Fore;
            Font f = dgPozycje.RowTemplate.DefaultCellStyle.Font;
            dgPozycje[e.ColumnIndex, e.RowIndex].Style.Font = new Font(Settings.font, f.Size + 1, FontStyle.Bold);
            dgPozycje.Rows[e.RowIndex].Selected = true;
            dgPozycje.BeginEdit(true);
        }

        private void CalculateOnEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dgPozycje.SetOryginalColorsAndFonts(e.ColumnIndex, e.RowIndex);
            ReCount();
            dgPozycje.Refresh();
        }

        private string Format(int col, int row)
        {
            try
            {
                if (dgPozycje.Columns[col].Name == "ilosc")
                    return "N" + dgPozycje.Table.Rows[row]["mp"];
            }
            catch { }
            return null;
        }

        private void Error(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                if (dgPozycje.Columns[e.ColumnIndex].Name == "ilosc" && dgPozycje.Rows[e.RowIndex].Cells["ilosc"].IsInEditMode)
                    MessageBox.Show("Wpisz poprawną ilość z przecinkiem");
            }
            catch { }
        }

        private void dgPozycje_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgPozycje.CurrentCell.OwningColumn.Name != "ilosc") return;
                // Everything but digits and the comma is stripped, and the edit is committed at
                // once, so the total follows each keystroke.
                dgPozycje.EditingControl.Text = Regex.Replace(dgPozycje.CurrentCell.EditedFormattedValue.ToString(), "[^0-9,]", "");
                if (dgPozycje.IsCurrentCellDirty)
                    dgPozycje.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            catch { }
        }
    }
}

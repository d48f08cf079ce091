/*
 * Edits one price-list item in the shared cennik table; a new item has pid 0 and an existing one
 * has pid > 0. Load fills the combo boxes and fields. The price handlers then keep purchase price,
 * net price, margin, gross price and discounted price consistent. Zapisz validates the input and
 * writes the shared SqlAccess.cennik record. blokujZdarzenia and the three *Changed flags stop the
 * TextChanged handlers from re-entering each other. Components of a set (type Zestaw) are stored
 * as skladniki rows keyed by pid_zestawu; for a new item they use 0 until Zapisz moves them to the
 * new pid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using pos.controls;

namespace pos
{
    public partial class NowyTowar : myForm
    {
        /// <summary>
        /// Id of the edited cennik row; 0 means a new item. Zapisz sets it to the inserted row's
        /// pid, Anuluj resets it to 0, and tbEan_KeyDown switches it to an existing item found by
        /// EAN.
        /// </summary>
        public int pid;

        /// <summary>
        /// Normal text colour, taken from tbRabat in the constructor; WyliczMarze restores tbMarza
        /// to it when the margin is no longer shown as an error.
        /// </summary>
        Color fore;
        /// <summary>
        /// Pid of the linked packaging item (a usluga 2 row), or 0 for none. It is filled by Load,
        /// Cenniki or Wybrany and written to the record on save.
        /// </summary>
        int pid_butelki;
        /// <summary>
        /// List view that opened this form through Show1, or null. It is hidden while a selection
        /// view is open and refreshed after a save.
        /// </summary>
        Cennik cennik;
        /// <summary>
        /// VAT rate of an existing item as loaded; Schodek compares the current rate with it. For a
        /// new item it stays 0.
        /// </summary>
        decimal prevVat;

        /// <summary>
        /// Pixels added to the form height when type Zestaw shows the component grid, and removed
        /// again when the grid is hidden.
        /// </summary>
        private const int wysokoscSkalnikow = 200;

        public NowyTowar()
        {
            InitializeComponent();
            
            classes.grids.InitGrid(dgSkladniki);

            // Writes edited quantity and price of a component back to the database when the user
            // leaves its row.
            dgSkladniki.RowLeave += DgSkladniki_RowLeave;
            
            // The EnterOrClick delegates handle both a click and Enter on these custom buttons.
            btAnuluj.EnterOrClick = Anuluj;
            btZapisz.EnterOrClick = Zapisz;
            
            btDodaj.EnterOrClick = DodajSkladnikZestawu;
            btUsun.EnterOrClick = UsunSkladnikZestawu;

            // The question-mark icon of the packaging lookup opens a full list view; choosing an
            // entry in the lookup goes to Wybrany.
            fdOpak.ClickPytajnik = Cenniki;
            fdOpak.EnterOrClick = Wybrany;

            plRabat.BorderStyle = BorderStyle.FixedSingle;
            fore = tbRabat.ForeColor;
            
        }

        private void DgSkladniki_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Commits the cell being edited so that Value holds what was typed rather than the
                // old value.
                dgSkladniki.EndEdit();
                int pid_cennika = Convert.ToInt32(dgSkladniki.Rows[e.RowIndex].Cells["pid"].Value);
                // Loads the component row into the shared skladniki record, replaces its quantity
                // and price, saves it, then recalculates the set price. Any exception here is
                // swallowed.
                classes.SqlAccess.SelectFirst<classes.SqlAccess.skladniki>($"pid={pid_cennika}");
                classes.SqlAccess.skladniki.ilosc = (decimal)dgSkladniki.Rows[e.RowIndex].Cells["ilosc"].Value;
                classes.SqlAccess.skladniki.cena = (decimal)dgSkladniki.Rows[e.RowIndex].Cells["cena"].Value;
                classes.SqlAccess.Update<classes.SqlAccess.skladniki>($"pid={pid_cennika}");
                PrzeliczCeneZestawu();
            }
            catch { }


        }

        private void NowyTowar_Load(object sender, EventArgs e)
        {
            // Stops the price TextChanged handlers from recalculating while fields are filled
            // programmatically; it is cleared at the end of Load.
            blokujZdarzenia = true;

            // Removes components still keyed to set 0, left by an unsaved new set. This runs on
            // every Load, including the reload from tbEan_KeyDown.
            classes.SqlAccess.Delete<classes.SqlAccess.skladniki>("pid_zestawu=0");


            Start(this);
            cbJM.ValueMember = "pid";
            cbJM.DisplayMember = "nazwa";
            cbJM.DataSource = classes.SqlAccess.Select<classes.SqlAccess.jm>();
            cbJM.SelectedIndex = 0;
            
            cbGrupy.ValueMember = "pid";
            cbGrupy.DisplayMember = "nazwa";
            cbGrupy.DataSource = classes.SqlAccess.Select<classes.SqlAccess.grupy>();
            cbGrupy.SelectedIndex = 0;


            cbVat.ValueMember = "pid";
            cbVat.DisplayMember = "wartosc";


            // Copies the VAT rates, ordered by id, into a two-column table so that exempt rates
            // display as "zw" instead of a number.
            DataTable dt = classes.SqlAccess.Select<classes.SqlAccess.VatRate>(null, null, "id", null);
            DataTable dT = new DataTable();
            dT.Columns.Add("pid", typeof(int));
            dT.Columns.Add("wartosc", typeof(string));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dT.NewRow();
                row["pid"] = dt.Rows[i]["pid"];
                row["wartosc"] = dt.Rows[i]["wartosc"].ToString();
                // For a "zw" row GetVat cannot parse the text and returns 0, so exempt items are
                // calculated as 0% VAT.
                if ((int)dt.Rows[i]["zw"]==1)
                    row["wartosc"] = "zw";
                dT.Rows.Add(row);
            }
            cbVat.DataSource = dT;






            // Setting index 0 on an empty VAT list throws; this is taken to mean no VAT rates
            // exist, and the form closes. Index 0 of cbTyp is Towar, and setting it fires
            // cbTyp_SelectedIndexChanged.
            try
            {
                cbVat.SelectedIndex = 0;
                cbTyp.SelectedIndex = 0;
            }
            catch
            {
                MessageBox.Show("Zdefiniuj najpierw słownik VAT");
                Close();
                return;
            }

            
            if (pid > 0)
            {
                // SelectFirst fills the shared static cennik record; the reads below depend on it.
                classes.SqlAccess.SelectFirst<classes.SqlAccess.cennik>("pid = " + pid);
                tbNazwa.Text = classes.SqlAccess.cennik.nazwa;
                tbNazwa2.Text = classes.SqlAccess.cennik.nazwa2;
                tbEan.Text = classes.SqlAccess.cennik.ean;
                tbOpcja.Text = classes.SqlAccess.cennik.info;

                // Handlers are blocked here, so each backing decimal is set alongside its text
                // box.
                tbCenaZak.Set(classes.SqlAccess.cennik.cena_zak);
                cenaZakupu = classes.SqlAccess.cennik.cena_zak;

                tbRabat.Set(classes.SqlAccess.cennik.rabat);
                rabat = classes.SqlAccess.cennik.rabat;
                // rabat_typ 0 means a percentage discount and 1 means an amount.
                rbProcentowy.Checked = classes.SqlAccess.cennik.rabat_typ == 0;
                rbKwotowy.Checked = classes.SqlAccess.cennik.rabat_typ == 1;
                tbPkwiu.Text = classes.SqlAccess.cennik.pkwiu;
                // Selects the VAT row whose pid matches the item; First throws if the stored
                // pid_vat is not in the list.
                cbVat.SelectedValue = ((DataTable)cbVat.DataSource).Select("pid=" + classes.SqlAccess.cennik.pid_vat).First().Field<int>("pid");
                tbCena.Set(classes.SqlAccess.cennik.cena);
                cena = classes.SqlAccess.cennik.cena;
                // Recomputes net from gross, then margin from net and purchase price. For example,
                // gross 123 at 23% gives net 100/123*123 = 100.
                ObsluzCene();
                WyliczMarze(false);
                cbJM.SelectedValue = ((DataTable)cbJM.DataSource).Select("pid=" + classes.SqlAccess.cennik.pid_jm).First()["pid"];
                cbGrupy.SelectedValue = ((DataTable)cbGrupy.DataSource).Select("pid=" + classes.SqlAccess.cennik.pid_grupy).First()["pid"];
                // usluga is the cbTyp index: 0 Towar, 1 Usługa, 2 Opakowanie, 3 Wyr.tytoniowe, 4
                // Zestaw. Index 4 shows the component grid.
                cbTyp.SelectedIndex = classes.SqlAccess.cennik.usluga;
                tbMp.Value = classes.SqlAccess.cennik.mp;
                pid_butelki = classes.SqlAccess.cennik.pid_butelki;
                if (classes.SqlAccess.cennik.pid_butelki > 0)
                {
                    // Buckup and Restore keep the edited item in the shared record while the
                    // packaging row is read for its name; lbTitle below relies on this.
                    classes.SqlAccess.Buckup<classes.SqlAccess.cennik>();
                    classes.SqlAccess.SelectFirst<classes.SqlAccess.cennik>("pid = " + classes.SqlAccess.cennik.pid_butelki);
                    fdOpak.Text1 = classes.SqlAccess.cennik.nazwa;
                    classes.SqlAccess.Restore<classes.SqlAccess.cennik>();
                }
                lbTitle.Text = classes.SqlAccess.cennik.nazwa;


                prevVat = GetVat();

            }
            else
            {

                // A new item starts with zero prices and type 0, so the type checks below treat it
                // as Towar.
                classes.SqlAccess.cennik.cena = classes.SqlAccess.cennik.cena_zak = classes.SqlAccess.cennik.usluga = 0;
            }

            try
            {
                // Lookup source is every cennik row of type 2 sorted by name, as a pid-to-name
                // dictionary. If building it fails, the source is left unset.
                fdOpak.findSource = classes.SqlAccess.Select<classes.SqlAccess.cennik>(null, null, "nazwa", null)
                .AsEnumerable()
                .Where(p => p.Field<int>("usluga") == 2)
                .Select(p => new
                {
                    pid = p.Field<Int64>("pid"),
                    nazwa = p.Field<string>("nazwa")
                }).ToDictionary(p => p.pid, p => p.nazwa);
            }
            catch { }

            fdOpak.Start();
            // Locks or unlocks the fields for the loaded type; Butelka must run before Papierosy,
            // because Butelka(false) re-enables plRabat.
            Butelka(classes.SqlAccess.cennik.usluga == 2);
            Papierosy(classes.SqlAccess.cennik.usluga == 3);

            ObsluzCeneZakupu();
            // Syncs the radio pair and the unit label, then recalculates the discounted price.
            rbKwotowy_Click(null, null);
            tbNazwa.Focus();

            blokujZdarzenia = false;
            
            
        }

        /// <summary>
        /// Tobacco items get the discount panel disabled; other types only make it visible, and
        /// Butelka re-enables it.
        /// </summary>
        private void Papierosy(bool papieros)
        {
            if (papieros)
            {
                plRabat.Enabled = false;
            }
            else
            {
                plRabat.Visible = true;
            }
        }
        /// <summary>
        /// Packaging items lock VAT, net, purchase price, margin, discount and packaging link; only
        /// the gross price stays editable.
        /// </summary>
        private void Butelka(bool butelka)
        {
            if (butelka)
            {
                cbVat.Enabled = tbCenaNetto.Enabled = tbCenaZak.Enabled = tbMarza.Enabled = plRabat.Enabled = fdOpak.Enabled = false;
            }
            else
            {
                cbVat.Enabled = tbCenaNetto.Enabled = tbCenaZak.Enabled = tbMarza.Enabled = plRabat.Enabled = fdOpak.Enabled =true;
            }
        }

        private void Anuluj(object s, EventArgs e)
        {
            pid = 0;
            // Deletes components not yet attached to a saved set; components of an existing set
            // were stored under its pid and remain.
            classes.SqlAccess.Delete<classes.SqlAccess.skladniki>("pid_zestawu=0");
            Close();

        }

        private void Zapisz(object s, EventArgs e)
        {
            // The receipt name must be unique among other rows; quotes are doubled to fit the SQL
            // string literal. For a new item, "pid != 0" excludes no stored row.
            if (classes.SqlAccess.SelectFirst<classes.SqlAccess.cennik>("nazwa = '" + tbNazwa.Text.Trim().Replace("'", "''") + "' AND pid != " + pid))
            {
                MessageBox.Show("Nazwa na paragonie nie może się powtarzać");
                return;
            }


            // An empty code skips the uniqueness check.
            if (tbEan.Text.Trim() != "" && classes.SqlAccess.SelectFirst<classes.SqlAccess.cennik>("ean = '" + tbEan.Text.Replace("'", "''") + "' AND pid <> " + pid))
            {
                MessageBox.Show("Kod nie może się powtarzać");
                return;
            }

            // Counts only letters, digits and , . \ /; for example "A-1 b" counts 3.
            if(GetRealLenthArtName(tbNazwa.Text)<classes.konfig.Settings.minLenthArtName)
            {
                MessageBox.Show($"Minimalna ilość znaków znaczących w nazwie na paragonie wynosi: {classes.konfig.Settings.minLenthArtName}");
                return;

            }
            // A name over the printer limit only triggers a warning; saving continues.
            if (tbNazwa.Text.Length > classes.konfig.Settings.maxLenthArtName)
            {
                MessageBox.Show($"Drukarka wydrukuje tylko: {classes.konfig.Settings.maxLenthArtName} znaków");
            }

            // jesli ma wage to sprawdzic ilosc miejsc po przecinku
            try
            {

                // For a weighted EAN whose length is 2 + wazonePlu and which has 0 quantity
                // decimals, offers to set 3 decimals. Errors from these checks are ignored.
                if (classes.system.CzyWazony(tbEan.Text)
          && (tbEan.Text.Trim().Length == 2 + classes.konfig.Settings.wazonePlu)
          && tbMp.Value == 0)
                {
                    if (MessageBox.Show($"Wpisałeś EAN wagowy ({classes.konfig.Settings.wazonePrefix})\n\nCzy zmienić ilość miejsc po przecinku dla ilości na 3?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        tbMp.Value = 3;
                    }
                }
            }
            catch
            { }



            // Same limits as ObsluzRabat: an amount must be below the gross price (10 against 10
            // fails) and a percentage below 100.
            if (rbKwotowy.Checked) // kwotowy
            {
                if (tbRabat.ToDecimal() >= tbCena.ToDecimal())
                {
                    MessageBox.Show("Za duży rabat");
                    return;
                }
            }
            else // procentowy
            {
                if (tbRabat.ToDecimal() >= 100)
                {
                    MessageBox.Show("Za duży rabat");
                    return;
                }
            }


            if (pid>0)
            classes.SqlAccess.SelectFirst<classes.SqlAccess.cennik>("pid = " + pid);

            classes.SqlAccess.cennik.cena = tbCena.ToDecimal();
            classes.SqlAccess.cennik.cena_zak = tbCenaZak.ToDecimal();

            classes.SqlAccess.cennik.ean = tbEan.Text.Trim();
            classes.SqlAccess.cennik.info = tbOpcja.Text;
            classes.SqlAccess.cennik.marza = tbMarza.ToDecimal();
            classes.SqlAccess.cennik.nazwa = tbNazwa.Text;
            classes.SqlAccess.cennik.nazwa2 = tbNazwa2.Text;
            // Saving always marks the item active and currency 1.
            classes.SqlAccess.cennik.nieaktywny = 0;
            classes.SqlAccess.cennik.pid_jm = Convert.ToInt32(cbJM.SelectedValue);
            classes.SqlAccess.cennik.pid_vat = Convert.ToInt32(cbVat.SelectedValue);
            classes.SqlAccess.cennik.pid_waluta = 1;
            classes.SqlAccess.cennik.rabat = tbRabat.ToDecimal();
            classes.SqlAccess.cennik.rabat_typ = rbProcentowy.Checked ? 0 : 1;
            classes.SqlAccess.cennik.usluga = cbTyp.SelectedIndex;
            classes.SqlAccess.cennik.pid_butelki = pid_butelki;
            classes.SqlAccess.cennik.pkwiu = tbPkwiu.Text;

            classes.SqlAccess.cennik.mp = (int)tbMp.Value;

            classes.SqlAccess.cennik.pid_grupy = Convert.ToInt32(cbGrupy.SelectedValue);




            if (pid > 0)
            {
                classes.SqlAccess.cennik.pid = pid;
                // Schodek can also append a VAT suffix to nazwa before Update writes it.
                classes.SqlAccess.cennik.schodek = Schodek();
                classes.SqlAccess.Update<classes.SqlAccess.cennik>();
            }
            else
            {
                classes.SqlAccess.cennik.schodek = DateTime.MinValue;
                // After Insert, SelectLast loads the latest row, which is taken as the one just
                // inserted, to learn its pid.
                classes.SqlAccess.Insert<classes.SqlAccess.cennik>();
                classes.SqlAccess.SelectLast<classes.SqlAccess.cennik>();
                pid = classes.SqlAccess.cennik.pid;
                // Components collected under set 0 are moved to the new pid one by one through the
                // shared skladniki record.
                if (classes.SqlAccess.cennik.usluga == 4) // zestaw -> przypisac towary
                {
                    DataTable dt = classes.SqlAccess.Select<classes.SqlAccess.skladniki>("pid_zestawu=0");
                    foreach (DataRow row in dt.Rows)
                    {
                        classes.SqlAccess.SelectFirst<classes.SqlAccess.skladniki>($"pid={row["pid"]}");
                        classes.SqlAccess.skladniki.pid_zestawu = pid;
                        classes.SqlAccess.Update<classes.SqlAccess.skladniki>();
                    }
                }
            }

            if (cennik != null)
                cennik.RefreshGrid();
            Close();
        }

        /// <summary>
        /// Gives the schodek date. Packaging returns DateTime.MinValue, because the date-string
        /// round trip yields its own midnight. A VAT drop with receipt lines after the current
        /// schodek returns now. A VAT rise on an item that already has a schodek, with such lines,
        /// renames the item and returns now. Anything else returns MinValue.
        /// </summary>
        private DateTime Schodek()
        {
            if (cbTyp.SelectedIndex == 2) return Convert.ToDateTime(DateTime.MinValue.ToShortDateString());


            // vat w dol - jesli w sprzedazy to ustawic schodek teraz
            if (GetVat() < prevVat)
            {
                
                // Joins receipt lines to receipts for this item and counts those dated after its
                // current schodek, using the DateTime's culture string.
                if (classes.Database.Instance.GetDTFromDB("SELECT pozycje.pid FROM pozycje, paragony WHERE pozycje.id = paragony.pid AND pozycje.pid_towaru = " + classes.SqlAccess.cennik.pid + " AND data > '" + classes.SqlAccess.cennik.schodek + "'").Rows.Count > 0)
                {
                    return DateTime.Now;
                }

            }

            // vat w gore:
            if (GetVat() > prevVat
                && classes.SqlAccess.cennik.schodek > DateTime.MinValue)  // towar ma schodek
            {

                if (classes.Database.Instance.GetDTFromDB("SELECT pozycje.pid FROM pozycje, paragony WHERE pozycje.id = paragony.pid AND pozycje.pid_towaru = " + classes.SqlAccess.cennik.pid + " AND data > '" + classes.SqlAccess.cennik.schodek + "'").Rows.Count > 0)
                {
                    // Suffix uses the rate truncated to int; for 23% and a printer limit of 40,
                    // "_23" is 3 long, the name is cut to 37 characters and "_23" is appended.
                    string vat = "_" + (int)GetVat();
                    int maxLenthNazwa = classes.fiskalPrint.PrinterInfo.maxLenthArtName - vat.Length;
                    if (classes.SqlAccess.cennik.nazwa.Length > maxLenthNazwa)
                        classes.SqlAccess.cennik.nazwa = classes.SqlAccess.cennik.nazwa.Substring(0, maxLenthNazwa);

                    classes.SqlAccess.cennik.nazwa += vat;

                    return DateTime.Now;
                }

            }

            return Convert.ToDateTime(DateTime.MinValue.ToShortDateString());
        }



        /// <summary>
        /// Keeps the radio pair exclusive by hand, sets the unit label (zł or %) and recalculates
        /// the discount.
        /// </summary>
        private void rbProcentowy_Click(object sender, EventArgs e)
        {
            rbKwotowy.Checked = !rbProcentowy.Checked;
            if (rbKwotowy.Checked)
            {
                lbRabat.Text = "zł";
            }
            else
            {
                lbRabat.Text = "%";
            }
            tbRabat_TextChanged(null, null);

        }

        private void rbKwotowy_Click(object sender, EventArgs e)
        {
            rbProcentowy.Checked = !rbKwotowy.Checked;
            if (rbKwotowy.Checked)
            {
                lbRabat.Text = "zł";
            }
            else
            {
                lbRabat.Text = "%";
            }
            tbRabat_TextChanged(null, null);

        }

        private void tbNazwa2_Enter(object sender, EventArgs e)
        {
            // Entering an empty full-name box copies the receipt name into it.
            if (tbNazwa2.Text.Trim() == "") tbNazwa2.Text = tbNazwa.Text;
        }

        /// <summary>
        /// Has no blokujZdarzenia check, so programmatic changes also recalculate the discounted
        /// price.
        /// </summary>
        private void tbRabat_TextChanged(object sender, EventArgs e)
        {
            rabat = tbRabat.ToDecimal();
            ObsluzRabat();
            
        }

        private void cbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Packaging zeroes discount and margin before Butelka locks those fields.
            if(cbTyp.SelectedIndex == 2)
            {
                tbRabat.Set(0);
                tbMarza.Set(0);
            }

            Butelka(cbTyp.SelectedIndex == 2);
            Papierosy(cbTyp.SelectedIndex == 3);

            if (cbTyp.SelectedIndex == 4)
            {
                // Choosing Zestaw grows the form and shows the component grid.
                this.Height += wysokoscSkalnikow;
                btDodaj.Visible = btUsun.Visible = lbSkladnikiZestawu.Visible = dgSkladniki.Visible = true;
                RefreshSkadniki();
            }
            else
            {
                // Shrinks only if the grid is visible, so the height is never reduced twice. On
                // the first Load, the grid is visible from the designer and Towar is selected, so
                // the 750-pixel form drops to 550.
                if (dgSkladniki.Visible) this.Height -= wysokoscSkalnikow;
                btDodaj.Visible = btUsun.Visible = lbSkladnikiZestawu.Visible = dgSkladniki.Visible = false;
            }

        }

        private void RefreshSkadniki()
        {
            // Loads the components of set pid into both the grid's Table and its DataSource; only
            // quantity stays editable.
            dgSkladniki.DataSource = dgSkladniki.Table = classes.SqlAccess.Select<classes.SqlAccess.skladniki>($"pid_zestawu={pid}");
            dgSkladniki.Start(0);
            dgSkladniki.Columns["ilosc"].ReadOnly = false;
        }

        private void Cenniki(object sender, EventArgs e)
        {
            // Opens the price list inside the main panel in selection mode limited to packaging,
            // hiding the opener meanwhile.
            Cennik c = new Cennik();
            c.Dock = DockStyle.Fill;
            c.SelectMode = true;
            c.onlyOpak = c.SelectMode = true;
            MainForm.Instance.ppMain.Controls.Add(c);
            if (cennik != null) cennik.Visible = false;
            c.Start(true);

            // Reads c.pids right after Start returns; the first chosen pid becomes the packaging
            // link and its name is shown.
            if (c.pids.Count > 0)
            {
                pid_butelki = c.pids[0];
                classes.SqlAccess.SelectFirst<classes.SqlAccess.cennik>("pid = " + pid_butelki);
                fdOpak.Text1 = classes.SqlAccess.cennik.nazwa;
            }

            MainForm.Instance.ppMain.Controls.Remove(c);
            if (cennik != null) cennik.Visible = true;
            // Brings this form back in front once the picker is removed.
            this.BringToFront();

        }
        private void DodajSkladnikZestawu(object sender, EventArgs e)
        {
            Cennik c = new Cennik();
            c.Dock = DockStyle.Fill;
            c.SelectMode = true;
            c.onlySkladniki = c.SelectMode = true;
            MainForm.Instance.ppMain.Controls.Add(c);
            if (cennik != null) cennik.Visible = false;
            c.Start(true);

            if (c.pids.Count > 0)
            {
                foreach (int towarId in c.pids)
                {
                    // If the item is already a component, Yes skips it and No adds another row for
                    // it.
                    if (classes.SqlAccess.SelectFirst<classes.SqlAccess.skladniki>($"pid_zestawu={pid} AND pid_cennika={towarId}"))
                        if (MessageBox.Show($"Towar: {classes.SqlAccess.skladniki.nazwa} jest już wybrany, czy anulowac go?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            continue;
                        }

                    // New component copies the name and price of the chosen item, with quantity 1,
                    // under the current set pid.
                    classes.SqlAccess.SelectFirst<classes.SqlAccess.cennik>($"pid={towarId}");
                    classes.SqlAccess.skladniki.nazwa = classes.SqlAccess.cennik.nazwa;
                    classes.SqlAccess.skladniki.cena = classes.SqlAccess.cennik.cena;
                    classes.SqlAccess.skladniki.pid_zestawu = pid;
                    classes.SqlAccess.skladniki.pid_cennika = towarId;
                    classes.SqlAccess.skladniki.ilosc = 1;
                    classes.SqlAccess.Insert<classes.SqlAccess.skladniki>();

                }
            }
            RefreshSkadniki();
            MainForm.Instance.ppMain.Controls.Remove(c);
            if (cennik != null) cennik.Visible = true;
            this.BringToFront();
            PrzeliczCeneZestawu();
        }

        private void UsunSkladnikZestawu(object sender, EventArgs e)
        {
            // Deletes the checked component rows, then recalculates the set price.
            classes.grids.DeleteChecked<classes.SqlAccess.skladniki>(dgSkladniki, dgSkladniki.Table);
            PrzeliczCeneZestawu();
        }

        private void PrzeliczCeneZestawu()
        {


            // Gross price is the sum of each component's quantity times price, rounded to 2 places
            // away from zero; for example 3 × 0.335 = 1.005 becomes 1.01, and with 2 × 1.50 the
            // total is 4.01.
            tbCena.Set(
                classes.SqlAccess.Select<classes.SqlAccess.skladniki>($"pid_zestawu={pid}")
                .AsEnumerable()
                .Sum(q => Math.Round((q.Field<decimal>("ilosc") * q.Field<decimal>("cena")), 2, MidpointRounding.AwayFromZero))
                );
        }

        private void Wybrany(object sender, EventArgs e)
        {
            // Loads the lookup's chosen row and takes its pid as the packaging link.
            classes.SqlAccess.SelectFirst<classes.SqlAccess.cennik>("pid = " + fdOpak.pid);
            pid_butelki = classes.SqlAccess.cennik.pid;
        }

        public void Show1(Cennik cennik)
        {
            // Keeps the opener so it can be hidden during selections and refreshed after a save,
            // then shows the form non-modally.
            this.cennik = cennik;
            Show();
        }

        public static int GetRealLenthArtName(string s)
        {
            int count = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (Char.IsLetterOrDigit(s[i])) count++;
                if ((s[i] == ',') || (s[i] == '.') || (s[i] == '\\') || (s[i] == '/')) count++;
            }

            return count;
        }

        private decimal GetVat()
        {
            try
            {
                // Packaging always counts as 0% VAT. Other types parse the combo text in the
                // current culture; "zw" or anything unparsable gives 0.
                if (cbTyp.SelectedIndex == 2) return 0;
                return Convert.ToDecimal(cbVat.Text);
            }
            catch
            {
                return 0;
            }
        }

        #region ceny rabaty

        /// <summary>
        /// Backing numbers for the price boxes, so that recalculation works on decimals rather than
        /// text.
        /// </summary>
        decimal cenaZakupu, cena, cenaPoRabacie, cenaNetto, marza, rabat;
        /// <summary>
        /// When true, the TextChanged handlers of the price boxes and the VAT handler return at
        /// once; it is set around each programmatic Set.
        /// </summary>
        bool blokujZdarzenia;

        private void tbCenaZak_TextChanged(object sender, EventArgs e)
        {
            if (blokujZdarzenia) return;
            cenaZakupu = tbCenaZak.ToDecimal();
            ObsluzCeneZakupu();
        }

        private void ObsluzCeneZakupu()
        {
            // With purchase 10, margin 20 and VAT 23: net = 10 × 1.2 = 12, gross = 12 × 1.23 =
            // 14.76. The margin is then recomputed from net as 20. A margin of -100 or less would
            // give zero or negative net, so net is kept. With no purchase price only the discount
            // is recalculated.
            if (cenaZakupu > 0)
            {
                decimal vat = GetVat();

                if (marza > -100)
                {
                    cenaNetto = cenaZakupu * (1 + (marza / 100));
                    tbCenaNetto.Set(cenaNetto);
                }
                cena = cenaNetto * (1 + (vat / 100));
                blokujZdarzenia = true;
                tbCena.Set(cena);
                blokujZdarzenia = false;
                ObsluzRabat();
                WyliczMarze(false);
            }
            ObsluzRabat();
        }

        /// <summary>
        /// Each flag marks the field the user is typing in: that field's handler won't re-enter,
        /// and the other calculations won't overwrite it.
        /// </summary>
        bool cenaNettoChanged, marzaChanged, cenaChanged;
        private void tbCenaNetto_TextChanged(object sender, EventArgs e)
        {
            if (blokujZdarzenia) return;

            if (cenaNettoChanged) return;
            cenaNettoChanged = true;

            cenaNetto = tbCenaNetto.ToDecimal();
            ObsluzCeneNetto();

            cenaNettoChanged = false;
        }

        private void ObsluzCeneNetto()
        {
            decimal vat = GetVat();
            // Gross follows net unless the user is editing gross; margin follows unless the user
            // is editing margin.
            if (!cenaChanged)
            {
                cena = cenaNetto * (1 + (vat / 100));
                blokujZdarzenia = true;
                tbCena.Set(cena);
                blokujZdarzenia = false;

                tbRabat_TextChanged(null, null);
            }
            if (!marzaChanged)
                WyliczMarze(false);


        }

        private void tbMarza_TextChanged(object sender, EventArgs e)
        {
            if (blokujZdarzenia) return;

            if (marzaChanged) return;
            marzaChanged = true;

            marza = tbMarza.ToDecimal();
            ObsluzMarze();

            marzaChanged = false;
        }

        private void ObsluzMarze()
        {
            decimal vat = GetVat();
            if (cenaZakupu > 0)
            {
                // Net follows purchase price and margin only when there is a purchase price and
                // the user is not editing net.
                if (!cenaNettoChanged)
                {
                    if (tbMarza.ToDecimal() > -100)
                    {
                        cenaNetto = cenaZakupu * (1 + (marza / 100));
                        blokujZdarzenia = true;
                        tbCenaNetto.Set(cenaNetto);
                        blokujZdarzenia = false;
                    }
                }

            }
            if (!cenaChanged)
            {
                cena = cenaNetto * (1 + (vat / 100));
                blokujZdarzenia = true;
                tbCena.Set(cena);
                blokujZdarzenia = false;
                ObsluzRabat();
            }
            // The margin text is the user's own input, so only its colour is refreshed.
            WyliczMarze(true);


        }

        private void tbCena_TextChanged(object sender, EventArgs e)
        {
            if (blokujZdarzenia) return;

            if (cenaChanged) return;
            cenaChanged = true;

            cena = tbCena.ToDecimal();
            ObsluzCene();

            cenaChanged = false;
        }

        private void ObsluzCene()
        {
            if (cena > 0)
            {
                decimal vat = GetVat();
                if (!cenaNettoChanged)
                {
                    // Net from gross: with VAT 23 and gross 14.76, 100/123 × 14.76 = 12. Nothing
                    // is recalculated when gross is 0.
                    cenaNetto = 100 / (100 + vat) * cena;
                    blokujZdarzenia = true;
                    tbCenaNetto.Set(cenaNetto);
                    blokujZdarzenia = false;
                }

                if (!marzaChanged)
                    WyliczMarze(false);

                ObsluzRabat();
            }
        }

        private void ObsluzRabat()
        {
            if (rbKwotowy.Checked)
            {
                // An amount discount of 5 on gross 50 gives 45. If the discount is too large, a
                // message is shown and tbCenaPoRab keeps its old value.
                if (rabat >= cena)
                {
                    MessageBox.Show("Za duży rabat");
                }
                else
                {
                    cenaPoRabacie = cena - rabat;
                    blokujZdarzenia = true;
                    tbCenaPoRab.Set(cenaPoRabacie);
                    blokujZdarzenia = false;
                }
            }
            else
            {
                if (rabat >= 100)
                {
                    MessageBox.Show("Za duży rabat");
                }
                else
                {
                    // A percentage discount of 10 on gross 50 gives 50 - 5 = 45.
                    cenaPoRabacie = cena - (cena * rabat / 100);
                    blokujZdarzenia = true;
                    tbCenaPoRab.Set(cenaPoRabacie);
                    blokujZdarzenia = false;
                }
            }
        }


        private void cbVat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blokujZdarzenia) return;
            decimal vat = GetVat();

            // A VAT change keeps net fixed and recomputes only gross and the discounted price; the
            // margin is unchanged.
            cena = cenaNetto * (1 + (vat / 100));
            blokujZdarzenia = true;
            tbCena.Set(cena);
            blokujZdarzenia = false;

            ObsluzRabat();

        }

        private void WyliczMarze(bool onlyColors)
        {
            if (!onlyColors)
            {
                if (cenaZakupu > 0)
                {
                    // Margin as a percentage of purchase price: (12 - 10) / 10 × 100 = 20. Without
                    // a purchase price the margin box is cleared.
                    marza = (cenaNetto - cenaZakupu) / cenaZakupu * 100;
                    blokujZdarzenia = true;
                    tbMarza.Set(marza);
                    blokujZdarzenia = false;
                }
                else
                {
                    tbMarza.Text = "";
                }

            }

            // Marks the margin in the error colour when it is zero or negative while purchase and
            // net prices are both positive.
            if (marza <= 0 && cenaZakupu > 0 && cenaNetto > 0)
            {
                tbMarza.ForeColor = classes.Theme.Colors.Error.Fore;
            }
            else
            {
                tbMarza.ForeColor = fore;
            }
        }







        #endregion
        #region move

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing on the header panel starts dragging the form.
            myMouseDown(e);
        }
        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            myMouseDown(e);
        }

        #endregion

        private void lbTitle_MouseDown_1(object sender, MouseEventArgs e)
        {
            // The title label also starts dragging, as the header panel does.
            myMouseDown(e);
        }

        private void tbEan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // On Enter, if the code contains a run of 8–13 digits and an item has exactly this
                // EAN, the form switches to that item and reruns Load.
                if (Regex.IsMatch(tbEan.Text.Trim(), "[0-9]{8,13}"))
                {
                    if (classes.SqlAccess.SelectFirst<classes.SqlAccess.cennik>("ean = '" + tbEan.Text.Trim().Replace("'", "''") + "'"))
                    {
                        pid = classes.SqlAccess.cennik.pid;
                        NowyTowar_Load(null, null);
                    }

                }



            }
        }

        private void pcEsc_Click(object sender, EventArgs e)
        {
            // The close icon acts like Anuluj, including the removal of uncommitted components.
            Anuluj(null, null);
        }
    }
}

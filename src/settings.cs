/*
 * Edits the program's stored settings in one form, with one panel per group of options. The
 * constructor wires the left-column buttons and fills the fixed lists. Start then copies every
 * value from konfig.Settings into the controls each time the form is shown, and Zapisz copies them
 * all back and saves once. Test and AutoDetect query the fiscal printer through fiskalPrint and
 * store only the printer fields. The VAT panel reads or sends rates through system, while the
 * units and groups panels edit two database tables through SqlAccess and reload both grids after
 * each change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using pos.classes;
using pos.controls;
using static pos.classes.konfig;

namespace pos
{
    /// <summary>
    /// Formularz ustawień. Each button of the left column shows one panel; the fields are filled
    /// from konfig.Settings on every Start and written back together by Zapisz.
    /// </summary>
    public partial class settings : myUserControl
    {
        /// <summary>
        /// The usual baud rates of fiscal printers, in the order AutoDetect tries them.
        /// </summary>
        static readonly int[] bauds = { 9600, 19200, 38400, 57600, 115200 };

        public settings()
            : base()
        {
            InitializeComponent();

            // Panels that show database data reload it on every click, so their grids never show
            // what an earlier visit loaded.
            btDrukarka.EnterOrClick = (s, e) => Pokaz(plDrukarka, btDrukarka);
            btVat.EnterOrClick = (s, e) => { Pokaz(plVat, btVat); RefreshVat(); };
            btFaktura.EnterOrClick = (s, e) => Pokaz(plFaktura, btFaktura);
            btSprzedaz.EnterOrClick = (s, e) => { Pokaz(plSprzedaz, btSprzedaz); rabaty1.Start(false); };
            btJM.EnterOrClick = (s, e) => { Pokaz(plJM, btJM); RefreshJM(); };
            btWaga.EnterOrClick = (s, e) => Pokaz(plWaga, btWaga);
            btMagazyn.EnterOrClick = (s, e) => Pokaz(plMagazyn, btMagazyn);
            btWyglad.EnterOrClick = (s, e) => Pokaz(plWyglad, btWyglad);
            // Handlers are bound only here, once per instance; Start binds nothing, so showing the
            // form again does not attach them twice.
            btZapisz.EnterOrClick = Zapisz;
            btTest.EnterOrClick = Test;
            btCzytajVat.EnterOrClick = CzytajVat;
            btWyslijVat.EnterOrClick = WyslijVat;
            btDodajJM.EnterOrClick = DodajJM;
            btZmienJM.EnterOrClick = ZmienJM;
            btUsunJM.EnterOrClick = UsunJM;
            btDodajGrupe.EnterOrClick = DodajGrupe;
            btZmienGrupe.EnterOrClick = ZmienGrupe;
            btUsunGrupe.EnterOrClick = UsunGrupe;
            btEksport.EnterOrClick = (s, e) => new zebex().Export();

            // "Inna" and "Brak" keep the program off the printer at start (MainForm.main_Load);
            // the others are the types the printer reports, as AutoDetect stores them.
            cbNazwaDruk.Items.AddRange(new object[] { "Brak", "Inna" });
            // AutoDetect stores drukarkaTyp.ToString(), which is one of these enum names, so the
            // combo's text finds it on the next Start.
            cbNazwaDruk.Items.AddRange(Enum.GetNames(typeof(Theme.EDrukarkaFiskalnaTyp)));
            // The rates are added as text because Start and Baud both go through cbBaud.Text.
            cbBaud.Items.AddRange(bauds.Select(b => (object)b.ToString()).ToArray());
            cbFont.Items.AddRange(FontFamily.Families.Select(f => (object)f.Name).ToArray());
            // The printer ports get no "brak" entry, while the scale's list gets key 0 for "brak".
            Porty(cbNoCom, false);
            Porty(cbNoComSD, false);
            Porty(cbComWagi, true);

            grids.InitGrid(dgJM);
            grids.InitGrid(dgGrupy);
        }

        /// <summary>
        /// The argument c is not used; the base always gets plGórny.
        /// </summary>
        public override void Start(Control c)
        {
            base.Start(plGórny);
            Visible = true;

            cbNazwaDruk.Text = Settings.nazwaDruk;
            // SelectedValue matches the Key of the bound pairs, which is the COM number.
            cbNoCom.SelectedValue = Settings.noCom;
            cbBaud.Text = Settings.baud.ToString();
            tbIp.Text = Settings.ip;
            lbTest.Text = "";
            // Set clamps into the control's range, so an out-of-range stored value still loads.
            Set(nuNoPos, Settings.noPos);
            cbNoComSD.SelectedValue = Settings.noComSD;
            tbNoFiscal.Text = Settings.noFiscal;
            Set(nuMaxLen, Settings.maxLenthArtName);
            Set(nuMinLen, Settings.minLenthArtName);
            Set(nuFormatkaZwrotu, Settings.numerFormatkiZwrotu);
            cbExtraNip.Checked = Settings.extraNip;
            cbElektroniczna.Checked = Settings.elekroniczna;
            cbZwrotyNaLaser.Checked = Settings.zwrotyNaLaser;

            tbNazwa.Text = Settings.nazwa;
            tbKod.Text = Settings.kod;
            tbMiasto.Text = Settings.miasto;
            tbUlica.Text = Settings.ulica;
            tbNip.Text = Settings.nip;
            tbKonto.Text = Settings.konto;
            tbMiejsce.Text = Settings.miejsce;
            tbWystawil.Text = Settings.wystawil;
            tbBdo.Text = Settings.bdo;

            // Zaplata preselects nothing for values above 3, shown here as the last entry.
            cbMetodaPlat.SelectedIndex = Math.Min(Settings.metodaPlat, cbMetodaPlat.Items.Count - 1);
            cbRabatKwotowy.Checked = Settings.rabatKwotowy;
            cbJpk.Checked = Settings.jpk;

            cbComWagi.SelectedValue = Settings.comWagi;
            // Any nonzero protocol shows as the second entry, and Zapisz writes the index back, so
            // a stored 2 is saved as 1.
            cbProtokolWagi.SelectedIndex = Settings.protokolWagi == 0 ? 0 : 1;
            tbWazonePrefix.Text = Settings.wazonePrefix;
            Set(nuWazonePlu, Settings.wazonePlu);

            cbDodatnie.Checked = Settings.dodatnie;
            cbZerowe.Checked = Settings.zerowe;
            cbUjemne.Checked = Settings.ujemne;
            // zebex sends no price for any value above 1, shown here as the last entry.
            cbJakaCena.SelectedIndex = Math.Min(Settings.jakaCena, cbJakaCena.Items.Count - 1);
            cbZeroIlosc.Checked = Settings.zeroIlosc;
            cbSklejac.Checked = Settings.sklejac;
            cbSkladniki.Checked = Settings.skladniki;
            // As for the import in Dokument, the export works only when zebex finds the terminal.
            btEksport.Enabled = new zebex().IsZebex();

            Set(nuColorR, Settings.colorR);
            Set(nuColorG, Settings.colorG);
            Set(nuColorB, Settings.colorB);
            cbFont.Text = Settings.font;

            // The first Start opens the printer panel; later ones keep the panel last shown.
            if (lbTitle.Text == "")
                btDrukarka.myButton_Click(null, null);
        }

        /// <summary>
        /// Every child of rootPanel except plGórny is hidden, so only the top bar and the chosen
        /// panel stay visible; the title set here is what Start checks to detect the first showing.
        /// </summary>
        private void Pokaz(Control panel, myButton bt)
        {
            foreach (Control p in rootPanel.Controls)
                if (p != plGórny) p.Visible = false;
            lbTitle.Text = bt.Text1;
            panel.Visible = true;
        }

        /// <summary>
        /// Every panel's fields are written, not just the visible one, because Start filled them
        /// all. Ports fall back through Port, the rate through Baud, and a single konfig.Save
        /// follows. drukarkaTyp is not among them; only Test and AutoDetect set it.
        /// </summary>
        private void Zapisz(object sender, EventArgs e)
        {
            Settings.nazwaDruk = cbNazwaDruk.Text;
            Settings.noCom = Port(cbNoCom, Settings.noCom);
            Settings.baud = Baud();
            Settings.ip = tbIp.Text.Trim();
            Settings.noPos = (int)nuNoPos.Value;
            Settings.noComSD = Port(cbNoComSD, Settings.noComSD);
            Settings.noFiscal = tbNoFiscal.Text.Trim();
            Settings.maxLenthArtName = (int)nuMaxLen.Value;
            Settings.minLenthArtName = (int)nuMinLen.Value;
            Settings.numerFormatkiZwrotu = (int)nuFormatkaZwrotu.Value;
            Settings.extraNip = cbExtraNip.Checked;
            Settings.elekroniczna = cbElektroniczna.Checked;
            Settings.zwrotyNaLaser = cbZwrotyNaLaser.Checked;

            Settings.nazwa = tbNazwa.Text.Trim();
            Settings.kod = tbKod.Text.Trim();
            Settings.miasto = tbMiasto.Text.Trim();
            Settings.ulica = tbUlica.Text.Trim();
            Settings.nip = tbNip.Text.Trim();
            Settings.konto = tbKonto.Text.Trim();
            Settings.miejsce = tbMiejsce.Text.Trim();
            Settings.wystawil = tbWystawil.Text.Trim();
            Settings.bdo = tbBdo.Text.Trim();

            Settings.metodaPlat = cbMetodaPlat.SelectedIndex;
            Settings.rabatKwotowy = cbRabatKwotowy.Checked;
            Settings.jpk = cbJpk.Checked;

            Settings.comWagi = Port(cbComWagi, Settings.comWagi);
            Settings.protokolWagi = cbProtokolWagi.SelectedIndex;
            Settings.wazonePrefix = tbWazonePrefix.Text.Trim();
            Settings.wazonePlu = (int)nuWazonePlu.Value;

            Settings.dodatnie = cbDodatnie.Checked;
            Settings.zerowe = cbZerowe.Checked;
            Settings.ujemne = cbUjemne.Checked;
            Settings.jakaCena = cbJakaCena.SelectedIndex;
            Settings.zeroIlosc = cbZeroIlosc.Checked;
            Settings.sklejac = cbSklejac.Checked;
            Settings.skladniki = cbSkladniki.Checked;

            Settings.colorR = (int)nuColorR.Value;
            Settings.colorG = (int)nuColorG.Value;
            Settings.colorB = (int)nuColorB.Value;
            Settings.font = cbFont.Text;

            konfig.Save();
        }

        /// <summary>
        /// Tries the entered port, rate and address; on an answer the printer's type is stored.
        /// </summary>
        private void Test(object sender, EventArgs e)
        {
            fiskalPrint fp = new fiskalPrint();
            // The values are used as entered, not as saved, and the stored port serves only as a
            // fallback; nothing of the entered port, rate or address is stored by this method.
            fp.Test(Port(cbNoCom, Settings.noCom), Baud(), tbIp.Text.Trim());
            if (!fp.ok)
            {
                lbTest.Text = "";
                fp.ShowFullErrorMesage("Drukarka nie odpowiada");
                return;
            }
            // Only the type is saved. The name in cbNazwaDruk stays as the user chose it.
            Settings.drukarkaTyp = (int)fiskalPrint.PrinterInfo.drukarkaTyp;
            konfig.Save(new { Settings.drukarkaTyp });
            lbTest.Text = "Drukarka odpowiada: " + fiskalPrint.PrinterInfo.drukarkaTyp;
        }

        /// <summary>
        /// Tries every serial port at each usual rate; the first printer that answers is stored
        /// with its port, rate and type. Nothing changes when none answers.
        /// </summary>
        public void AutoDetect()
        {
            // Each port is tried at every rate before the next port. With ports 1 and 3, COM1 is
            // tried at 9600 up to 115200, and only then COM3 starts at 9600.
            foreach (int com in system.GetCOMList(false).Keys)
                foreach (int baud in bauds)
                {
                    fiskalPrint fp = new fiskalPrint();
                    fp.Test(com, baud, "");
                    if (!fp.ok) continue;

                    Settings.nazwaDruk = fiskalPrint.PrinterInfo.drukarkaTyp.ToString();
                    Settings.noCom = com;
                    Settings.baud = baud;
                    Settings.drukarkaTyp = (int)fiskalPrint.PrinterInfo.drukarkaTyp;
                    // Each value is passed to Save on its own. The form's controls are not updated
                    // here; they show the new values at the next Start.
                    konfig.Save(new { Settings.nazwaDruk });
                    konfig.Save(new { Settings.noCom });
                    konfig.Save(new { Settings.baud });
                    konfig.Save(new { Settings.drukarkaTyp });
                    return;
                }
        }

        private void RefreshVat()
        {
            // Rows with zw = 1 show ZW in place of their rate.
            dgVat.DataSource = SqlAccess.Select<SqlAccess.VatRate>("id AS Nr, CASE zw WHEN 1 THEN 'ZW' ELSE CAST(wartosc AS TEXT) END AS Stawka", null, "id", null);
        }

        private void CzytajVat(object sender, EventArgs e)
        {
            if (!system.ReadVatFromPrinter())
                MessageBox.Show("Nie można odczytać stawek VAT z drukarki");
            // The grid is reloaded even after a failed read, so it shows what the database now
            // holds.
            RefreshVat();
        }

        private void WyslijVat(object sender, EventArgs e)
        {
            // SendVAT shows its own error.
            if (system.SendVAT())
                MessageBox.Show("Stawki VAT zapisane w drukarce");
        }

        private void RefreshJM()
        {
            // Every row starts with a checkbox column set to false for the delete buttons, and
            // Table keeps the loaded rows for DeleteChecked.
            dgJM.DataSource = dgJM.Table = SqlAccess.Select<SqlAccess.jm>("'false' AS checkbox, nazwa, pid", null);
            dgJM.Start();
            dgGrupy.DataSource = dgGrupy.Table = SqlAccess.Select<SqlAccess.grupy>("'false' AS checkbox, nazwa, pid", null);
            dgGrupy.Start();
        }

        private void DodajJM(object sender, EventArgs e)
        {
            // An empty or whitespace-only name does nothing; the trimmed name is what gets stored.
            if (tbJM.Text.Trim() == "") return;
            // The name is set on SqlAccess.jm before Insert, which is called with no arguments.
            SqlAccess.jm.nazwa = tbJM.Text.Trim();
            SqlAccess.Insert<SqlAccess.jm>();
            RefreshJM();
        }

        private void ZmienJM(object sender, EventArgs e)
        {
            // A pid of 0 from the grid stops the rename, as does an empty name.
            if (tbJM.Text.Trim() == "" || dgJM.GetPid() == 0) return;
            SqlAccess.jm.pid = dgJM.GetPid();
            SqlAccess.jm.nazwa = tbJM.Text.Trim();
            SqlAccess.Update<SqlAccess.jm>();
            RefreshJM();
        }

        private void UsunJM(object sender, EventArgs e)
        {
            // DeleteChecked gets both the grid and the table it was loaded from.
            grids.DeleteChecked<SqlAccess.jm>(dgJM, dgJM.Table);
        }

        private void DodajGrupe(object sender, EventArgs e)
        {
            if (tbGrupa.Text.Trim() == "") return;
            SqlAccess.grupy.nazwa = tbGrupa.Text.Trim();
            SqlAccess.Insert<SqlAccess.grupy>();
            RefreshJM();
        }

        private void ZmienGrupe(object sender, EventArgs e)
        {
            if (tbGrupa.Text.Trim() == "" || dgGrupy.GetPid() == 0) return;
            SqlAccess.grupy.pid = dgGrupy.GetPid();
            SqlAccess.grupy.nazwa = tbGrupa.Text.Trim();
            SqlAccess.Update<SqlAccess.grupy>();
            RefreshJM();
        }

        private void UsunGrupe(object sender, EventArgs e)
        {
            grids.DeleteChecked<SqlAccess.grupy>(dgGrupy, dgGrupy.Table);
        }

        /// <summary>
        /// Lists the serial ports by their COM numbers (key 0 "brak" with addBrak).
        /// </summary>
        private static void Porty(ComboBox cb, bool addBrak)
        {
            // DropDownList stops free typing, so a port can only be one that the list holds.
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.DisplayMember = "Value";
            cb.ValueMember = "Key";
            // Key is the COM number and Value the shown text; Port relies on Key being an int.
            cb.DataSource = system.GetCOMList(addBrak).ToList();
        }

        /// <summary>
        /// The chosen port, or old when the stored port is not on this machine's list.
        /// </summary>
        private static int Port(ComboBox cb, int old)
        {
            // When no item is selected, SelectedValue is not an int, so the old port is kept.
            return cb.SelectedValue is int n ? n : old;
        }

        private int Baud()
        {
            // Text such as "abc" fails to parse, and the stored rate is returned instead.
            return int.TryParse(cbBaud.Text, out int b) ? b : Settings.baud;
        }

        private static void Set(NumericUpDown nu, int v)
        {
            // With a Maximum of 40, a stored 60 becomes 40. NumericUpDown throws when Value is set
            // outside its Minimum to Maximum range, which this clamp avoids.
            nu.Value = Math.Max(nu.Minimum, Math.Min(nu.Maximum, v));
        }
    }
}

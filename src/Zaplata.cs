/*
 * Collects how a sale total is split across cash, card, other and transfer payments, keeps the
 * change figure current as the amounts are edited, and passes the result to the receipt printer. A
 * caller sets the public fields (amount due, line table, totals, flags) before showing the form,
 * typically via Show1, which blocks until the form closes. On load, the full amount is pre-filled
 * into the payment field picked by the settings, and document-type and discount options are
 * enabled according to the fiscal printer type. Drukuj validates the amounts, builds a payment
 * table, prints unless fvZeWZ is set, and reports success through okPrinted.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using pos.classes;
using pos.controls;

namespace pos
{
    public partial class Zaplata : myForm
    {
        /// <summary>
        /// doZaplaty must be set before the form loads; Zaplata_Load copies it into the read-only
        /// due field and into the default payment field.
        /// </summary>
        public decimal doZaplaty = 0, rabatProcentowy = 0, rabatKwotowy = 0;
        /// <summary>
        /// dt, pid and totalizery are not used here except to pass them to receipt.PrintReceipt;
        /// dtPlat receives its columns and rows in Drukuj.
        /// </summary>
        public DataTable dt, dtPlat = new DataTable(), totalizery;
        public int pid;
        /// <summary>
        /// Set to true only when PrintReceipt succeeds, so the caller can tell a printed sale from
        /// a cancelled one.
        /// </summary>
        public bool okPrinted = false;

        /// <summary>
        /// Set by FormClosing; Show1 pumps messages until it becomes true.
        /// </summary>
        public bool end = false;

        public bool rabatPoz = false;

        public bool butelki = false;

        /// <summary>
        /// In this mode the document, discount, client and order fields are hidden, the amounts
        /// below are restored, and Drukuj closes without printing.
        /// </summary>
        public bool fvZeWZ = false;

        /// <summary>
        /// These are read only when fvZeWZ is set; a positive value pre-fills its field, and reszta
        /// is expected to be negative and is shown as positive change.
        /// </summary>
        public decimal gotowka = 0;
        public decimal przelew = 0;
        public decimal karta = 0;
        public decimal inne = 0;
        public decimal reszta = 0;

        /// <summary>
        /// Zero means no client has been picked; Drukuj refuses to issue an invoice while it is
        /// zero.
        /// </summary>
        int pidKlient = 0;

        /// <summary>
        /// Captured in the constructor so the error colour can be cleared again after a valid
        /// entry.
        /// </summary>
        Color foreGotowka, foreKarta, foreInne, forePrzelew;

        public Zaplata()
        {
            InitializeComponent();
            // The custom controls expose callback fields instead of events, so the handlers are
            // attached by assignment.
            btAnuluj.EnterOrClick = Anuluj;
            btDrukuj.EnterOrClick = Drukuj;
            btTermin.EnterOrClick = Kalendarz;
            tbGotowka.myTextChanged = GotowkaTextChanged;
            tbKarta.myTextChanged = KartaTextChanged;
            tbInne.myTextChanged = InneTextChanged;
            tbPrzelew.myTextChanged = PrzelewTextChanged;
            // Read after InitializeComponent so the designer colours are what gets restored.
            foreGotowka = tbGotowka.ForeColor;
            foreKarta = tbKarta.ForeColor;
            foreInne = tbInne.ForeColor;
            forePrzelew = tbPrzelew.ForeColor;
        }
        /// <summary>
        /// Cash is the balancing field, so editing it does not redistribute anything; it only
        /// recomputes change and marks cash red when the total paid falls short.
        /// </summary>
        void GotowkaTextChanged(object sender, EventArgs e)
        {
            tbKarta.ForeColor = foreKarta;
            tbInne.ForeColor = foreInne;
            tbPrzelew.ForeColor = forePrzelew;
            if (!ReCount())
            {
                tbGotowka.ForeColor = Theme.Colors.Error.Fore;
                tbGotowka.Focus();
            }
            else 
            {
                tbGotowka.ForeColor = foreGotowka;
            }
        }
        void KartaTextChanged(object sender, EventArgs e)
        {
            tbGotowka.ForeColor = foreGotowka;
            tbInne.ForeColor = foreInne;
            tbPrzelew.ForeColor = forePrzelew;
            // Cash absorbs whatever the other three methods leave unpaid. For example, with 100,00
            // due and 120,00 on card, cash becomes -20,00, so 20,00 moves to change and cash is
            // set to 0.
            tbGotowka.Set(tbDoZaplaty.ToDecimal() - tbKarta.ToDecimal() - tbInne.ToDecimal() - tbPrzelew.ToDecimal());
            if (tbGotowka.ToDecimal() < 0)
            {
                tbReszta.Set(-tbGotowka.ToDecimal());
                tbGotowka.Set(0);
            }
            else
            {
                tbReszta.Set(0);
            }
            // ReCount then rewrites the change field from all four amounts, giving the same 20,00
            // in the example above, and returns false only when the payments total less than the
            // amount due.
            if (!ReCount())
            {
                tbKarta.ForeColor = Theme.Colors.Error.Fore;
                tbKarta.Focus();
            }
            else
            {
                tbKarta.ForeColor = foreKarta;
            }
        }
        void InneTextChanged(object sender, EventArgs e)
        {
            tbKarta.ForeColor = foreKarta;
            tbGotowka.ForeColor = foreInne;
            tbPrzelew.ForeColor = forePrzelew;
            // Same redistribution as for card: cash takes the remainder and any overpayment
            // becomes change.
            tbGotowka.Set(tbDoZaplaty.ToDecimal() - tbKarta.ToDecimal() - tbInne.ToDecimal() - tbPrzelew.ToDecimal());
            if (tbGotowka.ToDecimal() < 0)
            {
                tbReszta.Set(-tbGotowka.ToDecimal());
                tbGotowka.Set(0);
            }
            else
            {
                tbReszta.Set(0);
            }
            if (!ReCount())
            {
                tbInne.ForeColor = Theme.Colors.Error.Fore;
                tbInne.Focus();
            }
            else
            {
                tbInne.ForeColor = foreGotowka;
            }
        }
        void PrzelewTextChanged(object sender, EventArgs e)
        {
            tbKarta.ForeColor = foreKarta;
            tbGotowka.ForeColor = foreInne;
            tbInne.ForeColor = foreInne;
            // Same redistribution as for card and other payments.
            tbGotowka.Set(tbDoZaplaty.ToDecimal() - tbKarta.ToDecimal() - tbInne.ToDecimal() - tbPrzelew.ToDecimal());
            if (tbGotowka.ToDecimal() < 0)
            {
                tbReszta.Set(-tbGotowka.ToDecimal());
                tbGotowka.Set(0);
            }
            else
            {
                tbReszta.Set(0);
            }
            if (!ReCount())
            {
                tbInne.ForeColor = Theme.Colors.Error.Fore;
                tbInne.Focus();
            }
            else
            {
                tbPrzelew.ForeColor = forePrzelew;
            }
        }
        /// <summary>
        /// Change is computed as cash + card + other + transfer - due and written to the read-only
        /// field. For example, 500,00 cash against 587,98 due gives -87,98, so the method returns
        /// false.
        /// </summary>
        bool ReCount()
        {
            decimal doZapl = tbDoZaplaty.ToDecimal();
            decimal got = tbGotowka.ToDecimal();
            decimal krt = tbKarta.ToDecimal();
            decimal inn = tbInne.ToDecimal();
            decimal przelew1 = tbPrzelew.ToDecimal();
            decimal reszt = tbReszta.ToDecimal();
            reszt = got + krt + inn + przelew1 - doZapl;
            tbReszta.Set(reszt);
            if (reszt < 0) return false;
            return true;
        }
        /// <summary>
        /// Clears okPrinted so a cancelled payment is never reported as printed; the close sets end
        /// through FormClosing.
        /// </summary>
        void Anuluj(object sender, EventArgs e)
        {
            okPrinted = false;
            Close();
        }
        /// <summary>
        /// Opens the shared client list in select mode, which returns with its pid set when a
        /// client was chosen. The record is loaded into the static SqlAccess.klienci fields, and
        /// only the name is shown here.
        /// </summary>
        void Klient()
        {
            MainForm.Instance.Klienci.selectMode = true;
            MainForm.Instance.Klienci.Start(true);
            if (MainForm.Instance.Klienci.pid > 0)
            {
                pidKlient = MainForm.Instance.Klienci.pid;
                SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + pidKlient);
                tbKlient.Text = SqlAccess.klienci.nazwa;
            }
            else
            {
                tbKlient.Text = "";
            }
            // Brings this form back in front of the client picker.
            BringToFront();
        }
        void Drukuj(object sender, EventArgs e)
        {
            // Underpayment blocks printing, and index 1 of cbTyp is the invoice entry, which
            // requires a client.
            if (!ReCount())
            {
                MessageBox.Show("Wpisz poprawne kwoty");
                return;
            }
            if (cbTyp.SelectedIndex == 1 && pidKlient == 0)
            {
                MessageBox.Show("Wybierz klienta dla faktury");
                return;
            }
            // Columns are added on each call to the form-level table before rows are filled.
            dtPlat.Columns.Add("pid_parag", typeof(int));
            dtPlat.Columns.Add("pid", typeof(int));
            dtPlat.Columns.Add("kwota", typeof(decimal));
            dtPlat.Columns.Add("nazwa", typeof(string));
            dtPlat.Columns.Add("termin", typeof(string));

            // Only methods with a positive amount get a row; the due date is stored only with the
            // transfer row.
            if (tbGotowka.ToDecimal() > 0)
            {
                DataRow dr = dtPlat.NewRow();
                dr["nazwa"] = "Gotówka";
                dr["kwota"] = tbGotowka.ToDecimal();
                dtPlat.Rows.Add(dr);
            }
            if (tbKarta.ToDecimal() > 0)
            {
                DataRow dr = dtPlat.NewRow();
                dr["nazwa"] = "Karta";
                dr["kwota"] = tbKarta.ToDecimal();
                dtPlat.Rows.Add(dr);
            }
            if (tbInne.ToDecimal() > 0)
            {
                DataRow dr = dtPlat.NewRow();
                dr["nazwa"] = "Inne";
                dr["kwota"] = tbInne.ToDecimal();
                dtPlat.Rows.Add(dr);
            }
            if (tbPrzelew.ToDecimal() > 0)
            {
                DataRow dr = dtPlat.NewRow();
                dr["nazwa"] = "Przelew";
                dr["kwota"] = tbPrzelew.ToDecimal();
                dr["termin"] = tbTermin.Text.Trim();
                dtPlat.Rows.Add(dr);
            }
            // Change is recorded as a negative row, so the rows add up to the amount due.
            if (tbReszta.ToDecimal() > 0)
            {
                DataRow dr = dtPlat.NewRow();
                dr["nazwa"] = "Reszta";
                dr["kwota"] = -tbReszta.ToDecimal();
                dtPlat.Rows.Add(dr);
            }
            receipt receipt = new receipt();

            // Stays 0 when no discount is selected or when the value cannot be converted.
            int pidRabat = 0;
            try
            {
                pidRabat = Convert.ToInt32(cbRabaty.SelectedValue);
            }
            catch
            {

            }
            receipt.Klient klient = null;
            // For an invoice, the client record is reloaded by pid and mapped onto the receipt's
            // name lines, tax number and account line.
            if (cbTyp.SelectedIndex == 1)
            {
                SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + pidKlient);
                klient = new receipt.Klient();
                klient.nazwa1 = SqlAccess.klienci.nazwa;
                klient.nazwa2 = SqlAccess.klienci.kod + " " + SqlAccess.klienci.miasto;
                klient.nazwa3 = SqlAccess.klienci.ulica;
                klient.nazwa6 = "Konto: " + konfig.Settings.konto;
                klient.nip = SqlAccess.klienci.nip;
                klient.pid = SqlAccess.klienci.pid;
            }
            // In fvZeWZ mode nothing is printed, and okPrinted keeps its current value.
            if (!fvZeWZ)
            {
                if (receipt.PrintReceipt(dt, tbDoZaplaty.ToDecimal(),
                tbGotowka.ToDecimal(),
                tbKarta.ToDecimal(),
                tbInne.ToDecimal(),
                tbPrzelew.ToDecimal(),
                tbTermin.Text,
                tbReszta.ToDecimal(),
                rabatProcentowy,
                rabatKwotowy,
                dtPlat,
                tbNip.Text,
                pid,
                totalizery,
                pidRabat,
                klient,
                tbZamowienie.Text.Trim()))
                {
                    okPrinted = true;
                }
            }
            this.Close();
        }

        private void Zaplata_Load(object sender, EventArgs e)
        {
            Start(this);
            monthCalendar1.Visible = false;
            
            // metodaPlat 0 to 3 chooses cash, card, other or transfer as the field that starts
            // with the full amount; any other value leaves all fields empty.
            switch (konfig.Settings.metodaPlat)
            {
                case 0:
                    tbGotowka.Set(doZaplaty);
                    break;
                case 1:
                    tbKarta.Set(doZaplaty);
                    break;
                case 2:
                    tbInne.Set(doZaplaty);
                    break;
                case 3:
                    tbPrzelew.Set(doZaplaty);
                    break;
                default:
                    break;
            }
            tbDoZaplaty.Set(doZaplaty);
            // NIP entry is disabled for UT printers, and discounts are disabled for ElzabWinIkona,
            // Novitus and UT.
            if (konfig.Settings.drukarkaTyp == (int)pos.classes.Theme.EDrukarkaFiskalnaTyp.UT) tbNip.Enabled = false;
            if (konfig.Settings.drukarkaTyp == (int) pos.classes.Theme.EDrukarkaFiskalnaTyp.ElzabWinIkona
                    || konfig.Settings.drukarkaTyp == (int) pos.classes.Theme.EDrukarkaFiskalnaTyp.Novitus
                    || konfig.Settings.drukarkaTyp == (int)pos.classes.Theme.EDrukarkaFiskalnaTyp.UT) cbRabaty.Enabled = false;

            cbRabaty.DisplayMember = "nazwa";
            cbRabaty.ValueMember = "pid";
            // The display text is built in SQL from the name, the value and a percent or currency
            // suffix chosen by rodzaj; pid becomes the selected value.
            cbRabaty.DataSource = SqlAccess.Select<SqlAccess.rabaty>("nazwa || CAST(wartosc as text) || CASE rodzaj WHEN 0 THEN '%' ELSE 'zł' END AS nazwa, pid", null);
            // No discount is selected by default, so pidRabat stays 0 unless the user picks one.
            cbRabaty.SelectedIndex = -1;
            // Selecting the receipt entry runs cbTyp_SelectedIndexChanged, which shows the NIP
            // field and hides the client fields.
            cbTyp.SelectedIndex = 0;

            // The designer disables document-type selection; it is enabled only for the printer
            // types listed here.
            if (konfig.Settings.drukarkaTyp == (int)pos.classes.Theme.EDrukarkaFiskalnaTyp.Posnet 
                || konfig.Settings.drukarkaTyp == (int)pos.classes.Theme.EDrukarkaFiskalnaTyp.Elzab 
                || konfig.Settings.drukarkaTyp == (int)pos.classes.Theme.EDrukarkaFiskalnaTyp.ElzabNFP
                || konfig.Settings.drukarkaTyp == (int)pos.classes.Theme.EDrukarkaFiskalnaTyp.Omega
                || konfig.Settings.drukarkaTyp == (int)pos.classes.Theme.EDrukarkaFiskalnaTyp.ELZAB_VAT
                || konfig.Settings.drukarkaTyp == (int)pos.classes.Theme.EDrukarkaFiskalnaTyp.SRCE
                || konfig.Settings.drukarkaTyp == (int)pos.classes.Theme.EDrukarkaFiskalnaTyp.MiniDrukarkaWymiaruPaskaKontrolnego)
            {
                cbTyp.Enabled = true;
            }
            if (fvZeWZ)
            {
                // The amounts passed in by the caller are restored after the default pre-fill,
                // overriding it for every positive value.
                cbTyp.Visible = cbRabaty.Visible = tbKlient.Visible = 
                    lbKlient.Visible = lbNip.Visible = tbNip.Visible = myLabel7.Visible = myLabel9.Visible = false;
                tbZamowienie.Visible = false;
                if (gotowka > 0) tbGotowka.Set(gotowka);
                if (karta > 0) tbKarta.Set(karta);
                if (przelew > 0) tbPrzelew.Set(przelew);
                if (inne > 0) tbInne.Set(inne);
                if (reszta < 0) tbReszta.Set(-reszta);
            }
        }
        /// <summary>
        /// Both the header panel and the title forward mouse-down events to myForm.myMouseDown.
        /// </summary>
        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            myMouseDown(e);
        }

        private void tbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            myMouseDown(e);
        }

        /// <summary>
        /// The close icon behaves exactly like the cancel button.
        /// </summary>
        private void pcEsc_Click(object sender, EventArgs e)
        {
            Anuluj(null, null);
        }

        private void cbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The receipt shows the NIP field; the invoice shows the client field instead and
            // opens the client picker right away.
            if (cbTyp.SelectedIndex == 0)
            {
                lbKlient.Visible = tbKlient.Visible = false;
                lbNip.Visible = tbNip.Visible = true;
            }
            else
            {
                lbKlient.Visible = tbKlient.Visible = true;
                lbNip.Visible = tbNip.Visible = false;
                Klient();
            }
            // When butelki is set, an invoice is refused after the picker returns, and resetting
            // to the receipt entry runs this handler again to restore the receipt layout.
            if (cbTyp.SelectedIndex == 1 && butelki)
            {
                MessageBox.Show("Faktura nie może mieć opakowań");
                cbTyp.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the form modelessly, then keeps processing window messages until FormClosing sets
        /// end, so the caller resumes only after the form closes.
        /// </summary>
        public void Show1()
        {
            base.Show();
            BringToFront();
            while (!end) Application.DoEvents();
        }

        private void Zaplata_FormClosing(object sender, FormClosingEventArgs e)
        {
            end = true;
        }

        void Kalendarz(object sender, EventArgs e)
        {
            monthCalendar1.Visible = true;
        }

        /// <summary>
        /// The picked date replaces the text in the due-date field, which starts as free text, and
        /// the calendar is hidden again.
        /// </summary>
        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            monthCalendar1.Visible = false;
            tbTermin.Text = monthCalendar1.SelectionRange.Start.ToShortDateString();
        }
    }
}

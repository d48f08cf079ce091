using System;
using System.Windows.Forms;
using pos.controls;
using pos.classes;

namespace pos
{
    /// <summary>
    /// Licence window: shows the state of the stored yearly key (the demo when none is stored)
    /// and takes a new key, which is stored only when it is a valid one.
    /// </summary>
    public partial class Licencja : myForm
    {
        /// <summary>
        /// Read by MainForm after closing. Set however the window closes: true when the stored key
        /// is broken or expired, so the program does not run on it.
        /// </summary>
        public bool zamknijProgram;

        public Licencja()
        {
            InitializeComponent();

            btZapisz.EnterOrClick = Zapisz;
            btZamknij.EnterOrClick = Zamknij;
        }

        private void Licencja_Load(object sender, EventArgs e)
        {
            Start(this);
            Pokaz();
            tbKlucz.Focus();
        }

        /// <summary>
        /// Kind, end date and days left of the stored key, as licencje.JakaLicencja judges it.
        /// </summary>
        private void Pokaz()
        {
            licencje.Licencja lic = new licencje().JakaLicencja(konfig.Settings.SpareText);
            lbRodzaj.Text = lic.jakiKlucz.ToString();
            lbData.Text = lic.data;
            lbIle.Set(lic.ile);
        }

        private void Zapisz(object s, EventArgs e)
        {
            string klucz = tbKlucz.Text.Trim();
            if (klucz == "")
            {
                lbInfo.Text = "Wpisz klucz licencji";
                return;
            }

            licencje.Licencja lic = new licencje().JakaLicencja(klucz);
            switch (lic.jakiKlucz)
            {
                case licencje.JakiKlucz.Pelny:
                    // Only a valid key replaces the stored one.
                    konfig.Settings.SpareText = klucz;
                    konfig.Save(new { konfig.Settings.SpareText });
                    lbInfo.Text = "Klucz zapisany";
                    Pokaz();
                    break;
                case licencje.JakiKlucz.Przeterminowany:
                    lbInfo.Text = "Klucz wygasł " + lic.data;
                    break;
                default:
                    lbInfo.Text = "Klucz jest błędny";
                    break;
            }
        }

        private void Zamknij(object s, EventArgs e)
        {
            Close();
        }

        private void Licencja_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty key leaves the demo to the gate in MainForm.main_Load.
            string klucz = konfig.Settings.SpareText;
            zamknijProgram = !String.IsNullOrEmpty(klucz) && new licencje().JakaLicencja(klucz).jakiKlucz != licencje.JakiKlucz.Pelny;
        }

        private void Licencja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Zapisz(null, null);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            myMouseDown(e);
        }

        private void pcEsc_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

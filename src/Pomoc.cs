using System;
using System.Windows.Forms;
using pos.controls;
using pos.classes;

namespace pos
{
    /// <summary>
    /// Help window: the licence held, the install date and the days left, with the way to the
    /// licence window.
    /// </summary>
    public partial class Pomoc : myForm
    {
        public Pomoc()
        {
            InitializeComponent();

            btLicencja.EnterOrClick = ClickLicencja;
            btZamknij.EnterOrClick = Zamknij;
        }

        private void Pomoc_Load(object sender, EventArgs e)
        {
            Start(this);
            Pokaz();
        }

        private void Pokaz()
        {
            Licencje license = MainForm.Instance.license;
            lbLicencja.Text = license.getLicFullName();
            lbInstalacja.Text = license.GetDateOfInstalation();
            // The days of the licence in force: the demo's (getTimeLeft) while no key is stored.
            lbIle.Set(new licencje().JakaLicencja(konfig.Settings.SpareText).ile);
        }

        private void ClickLicencja(object sender, EventArgs e)
        {
            Licencja frm = new Licencja();
            frm.ShowDialog();
            // A key stored there changes what is shown here.
            Pokaz();
        }

        private void Zamknij(object sender, EventArgs e)
        {
            Close();
        }

        private void Pomoc_KeyDown(object sender, KeyEventArgs e)
        {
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

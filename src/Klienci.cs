using System;
using System.Collections.Generic;
using System.Windows.Forms;
using pos.classes;
using pos.controls;

namespace pos
{
    public partial class Klienci : myUserControl
    {
        /// <summary>
        /// True while a caller picks a customer: Enter and Wybierz return it in pid.
        /// </summary>
        public bool selectMode;
        /// <summary>
        /// The picked customer, 0 when cancelled. SqlAccess.klienci holds its row after a pick.
        /// </summary>
        public int pid;

        public Klienci()
        {
            InitializeComponent();

            grids.InitGrid(dgKlienci);

            dgKlienci.keyEnter = Ent;

            btDodaj.EnterOrClick = Nowy;
            btEdytuj.EnterOrClick = Edytuj;
            btUsun.EnterOrClick = Usun;
            btWybierz.EnterOrClick = Wybierz;
            btAnuluj.EnterOrClick = Anuluj;

            fdKlienci.EnterOrClick = Filtruj;
        }

        /// <summary>
        /// With blocked set, this pumps messages until end becomes true, so the caller waits here
        /// for the pick and then reads pid.
        /// </summary>
        public void Start(bool blocked)
        {
            Visible = true;
            BringToFront();

            pid = 0;
            end = false;

            btWybierz.Visible = btAnuluj.Visible = selectMode;
            // Deleting needs the cashier's delete right for customers and is not offered while
            // picking.
            btUsun.Visible = !selectMode && (Kasjer.PrawaKasjera.klienci & Kasjer.msUsun) > 0;

            RefreshGrid();
            fdKlienci.Start();

            if (blocked)
            {
                while (!end)
                    Application.DoEvents();
                Visible = false;
            }
        }

        private void RefreshGrid()
        {
            int row = dgKlienci.GetCurrentRow();

            try { dgKlienci.DataSource = dgKlienci.Table = SqlAccess.Select<SqlAccess.klienci>(true, "'false' AS checkbox", null); }
            catch { }

            Filtruj(null, null);
            dgKlienci.Start(row);
        }

        private void Filtruj(object sender, EventArgs e)
        {
            if (dgKlienci.Table == null) return;

            // The text is looked for in the name, the town and the NIP; blank text clears the
            // filter.
            string s = System.Text.RegularExpressions.Regex.Replace(fdKlienci.Text1.Trim().Replace("'", "''"), @"[\[\]\*%]", "[$0]");
            string filtr = s == "" ? "" : "nazwa LIKE '*" + s + "*' OR miasto LIKE '*" + s + "*' OR nip LIKE '*" + s + "*'";

            // A text the filter can't take leaves the previous filter.
            try { dgKlienci.Table.DefaultView.RowFilter = filtr; } catch { }
        }

        private bool Ent()
        {
            if (selectMode) Wybierz(null, null); else Edytuj(null, null);
            return false;
        }

        private void Wybierz(object sender, EventArgs e)
        {
            int p = dgKlienci.GetPid();
            // The chosen row is left loaded in SqlAccess.klienci for the caller.
            if (p > 0 && SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + p))
            {
                pid = p;
                end = true;
            }
        }

        private void Anuluj(object sender, EventArgs e)
        {
            pid = 0;
            end = true;
        }

        private void Nowy(object sender, EventArgs e)
        {
            Klient f = new Klient();
            f.ShowDialog();
            RefreshGrid();
        }

        private void Edytuj(object sender, EventArgs e)
        {
            int p = dgKlienci.GetPid();
            if (p > 0)
            {
                Klient f = new Klient();
                f.pid = p;
                f.ShowDialog();
                RefreshGrid();
            }
        }

        private void Usun(object sender, EventArgs e)
        {
            btUsun.Focus();

            // The owner company stays: MainForm.main_Load clears every customer when its row is
            // gone.
            grids.DeleteChecked<SqlAccess.klienci>(dgKlienci, dgKlienci.Table, false,
                new List<Func<DataGridViewRow, bool>> { Wlasciciel },
                new List<Func<DataGridViewRow, string>> { (q) => { return "Firmy-właściciela nie można usunąć"; } });
        }

        private bool Wlasciciel(DataGridViewRow r)
        {
            return Convert.ToInt32(r.Cells["pid"].Value) == konfig.Settings.pidFirmyWklientach;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using pos.classes;
using pos.controls;

namespace pos
{
    public partial class Cennik : myUserControl
    {
        /// <summary>
        /// True while a caller picks goods: Enter and Wybierz return the ticked or current rows in
        /// pids.
        /// </summary>
        public bool SelectMode;
        /// <summary>
        /// Picking packages only (usluga 2).
        /// </summary>
        public bool onlyOpak;
        /// <summary>
        /// Picking components of a set, so sets (usluga 4) are left out.
        /// </summary>
        public bool onlySkladniki;
        /// <summary>
        /// Sets (usluga 4) are left out of the pick.
        /// </summary>
        public bool blokujZestawy;
        /// <summary>
        /// The picked items; empty when the pick was cancelled.
        /// </summary>
        public List<int> pids = new List<int>();

        public Cennik()
        {
            InitializeComponent();

            grids.InitGrid(dgCennik);

            dgCennik.keyEnter = Ent;

            btDodaj.EnterOrClick = Nowy;
            btEdytuj.EnterOrClick = Edytuj;
            btHistoria.EnterOrClick = Historia;
            btUsun.EnterOrClick = Usun;
            btWybierz.EnterOrClick = Wybierz;
            btAnuluj.EnterOrClick = Anuluj;

            fdCennik.EnterOrClick = Filtruj;
        }

        /// <summary>
        /// With blocked set, this pumps messages until end becomes true, so the caller waits here
        /// for the pick and then reads pids.
        /// </summary>
        public void Start(bool blocked)
        {
            Visible = true;
            BringToFront();

            pids.Clear();
            end = false;

            // Picking hides the editing buttons and shows Wybierz and Anuluj.
            btWybierz.Visible = btAnuluj.Visible = SelectMode;
            btUsun.Visible = btHistoria.Visible = !SelectMode;

            RefreshGrid();
            fdCennik.Start();

            if (blocked)
            {
                while (!end)
                    Application.DoEvents();
                Visible = false;
            }
        }

        public void RefreshGrid()
        {
            int row = dgCennik.GetCurrentRow();

            try { dgCennik.DataSource = dgCennik.Table = Magazyn.DajStany(); }
            catch { }

            Filtruj(null, null);
            dgCennik.Start(row);
        }

        private void Filtruj(object sender, EventArgs e)
        {
            if (dgCennik.Table == null) return;

            // Packages only, or no sets where a set can't be picked.
            string filtr = "";
            if (SelectMode && onlyOpak) filtr = "usluga = 2";
            else if (SelectMode && (onlySkladniki || blokujZestawy)) filtr = "usluga <> 4";

            // The text is looked for in both names and in the code; blank text adds nothing.
            string s = System.Text.RegularExpressions.Regex.Replace(fdCennik.Text1.Trim().Replace("'", "''"), @"[\[\]\*%]", "[$0]");
            if (s != "")
                filtr = (filtr == "" ? "" : filtr + " AND ") + "(nazwa LIKE '*" + s + "*' OR nazwa2 LIKE '*" + s + "*' OR ean LIKE '*" + s + "*')";

            // A text the filter can't take leaves the previous filter.
            try { dgCennik.Table.DefaultView.RowFilter = filtr; } catch { }
        }

        private bool Ent()
        {
            if (SelectMode) Wybierz(null, null); else Edytuj(null, null);
            return false;
        }

        private void Wybierz(object sender, EventArgs e)
        {
            // A tick whose edit is still open is not in its cell's value yet.
            dgCennik.EndEdit();
            pids.Clear();
            foreach (DataGridViewRow r in dgCennik.Rows)
                if (r.Cells["checkbox"].Value != DBNull.Value && Convert.ToBoolean(r.Cells["checkbox"].Value))
                    pids.Add(Convert.ToInt32(r.Cells["pid"].Value));

            // Without ticks the current row is picked.
            if (pids.Count == 0 && dgCennik.GetPid() > 0) pids.Add(dgCennik.GetPid());
            if (pids.Count == 0) return;

            end = true;
        }

        private void Anuluj(object sender, EventArgs e)
        {
            pids.Clear();
            end = true;
        }

        private void Nowy(object sender, EventArgs e)
        {
            NowyTowar f = new NowyTowar();
            f.Show1(this);
        }

        private void Edytuj(object sender, EventArgs e)
        {
            int pid = dgCennik.GetPid();
            if (pid > 0)
            {
                NowyTowar f = new NowyTowar();
                f.pid = pid;
                f.Show1(this);
            }
        }

        private void Historia(object sender, EventArgs e)
        {
            int pid = dgCennik.GetPid();
            if (pid > 0)
            {
                Historia f = new Historia();
                f.pid = pid;
                f.ShowDialog();
            }
        }

        private void Usun(object sender, EventArgs e)
        {
            btUsun.Focus();
            grids.DeleteChecked<SqlAccess.cennik>(dgCennik, dgCennik.Table);
        }
    }
}

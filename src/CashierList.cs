/*
 * Shows the cashier table in a grid, lets an administrator add, edit or delete cashiers, and lets
 * the user log in again. The constructor wires the buttons and the grid's Enter key to handlers.
 * Start reloads the table and is called again after each dialog closes, so the grid shows any
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace pos
{
    public partial class CashierList : UserControl
    {
        public int pid = 0;

        public CashierList()
        {
            InitializeComponent();

            pos.classes.grids.InitGrid(dgKasjerzy);

            dgKasjerzy.keyEnter = Ent;
            btEdytuj.EnterOrClick = Edytuj;
            btUsun.EnterOrClick = Usun;
            btDodaj.EnterOrClick = Nowy;
            btWyloguj.EnterOrClick = Wyloguj;
        }

        public void Start()
        {
            Visible = true;

            // Saves the grid position before the reload, then passes it back to the grid at the
            // end.
            int posc = dgKasjerzy.GetCurrentRow();

            // The query adds a checkbox column set to 'false'. A failed query is ignored, so the
            // grid keeps its earlier data.
            try { dgKasjerzy.DataSource = dgKasjerzy.Table = classes.SqlAccess.Select<classes.SqlAccess.kasjerzy>(true, "'false' AS checkbox", null); }
            catch { }

            // Only administrators may add, edit or delete cashiers.
            if (login.admin) { btDodaj.Enabled = btEdytuj.Enabled = btUsun.Enabled = true; }
            else { btDodaj.Enabled = btEdytuj.Enabled = btUsun.Enabled = false; }

            dgKasjerzy.Start(posc);
        }

        private void Usun(object sender, EventArgs e)
        {
            btUsun.Focus();

            // A cashier can't be deleted while a receipt has a pid_kasjera equal to that cashier's
            // pid.
            classes.grids.DeleteChecked<classes.SqlAccess.kasjerzy>(dgKasjerzy, dgKasjerzy.Table, false, new List<Func<DataGridViewRow, bool>>
            {
                (p) => { return classes.SqlAccess.SelectFirst<classes.SqlAccess.paragony>("pid_kasjera = " + Convert.ToInt32(p.Cells["pid"].Value)); }
            }, new List<Func<DataGridViewRow, string>>
            {
                (q) => { return "Tylko kasjerów bez paragonów można usuwać"; }
            });
        }

        private bool Ent()
        {
            // Enter opens the editor only when editing is enabled, which means an administrator is
            // logged in.
            if (btEdytuj.Enabled) Edytuj(null, null);
            return false;
        }

        private void Edytuj(object sender, EventArgs e)
        {
            int posc;

            // If no row is selected, nothing happens.
            try { posc = dgKasjerzy.SelectedRows[0].Index; }
            catch { return; }

            Kasjer f = new Kasjer();
            f.pid = dgKasjerzy.GetPid();
            f.ShowDialog();
            Start();

            // Start rebuilds the rows, so the edited row is selected again by its saved index.
            dgKasjerzy.Rows[posc].Selected = true;
        }

        private void Nowy(object sender, EventArgs e)
        {
            Kasjer f = new Kasjer();
            f.ShowDialog();
            Start();
        }

        private void Wyloguj(object sender, EventArgs e)
        {
            login f = new login();
            f.ShowDialog();
            if (!login.cancel)
            {
                // The cash dialog is shown only after a successful login, and only when
                // login.otwarta is false.
                if (!login.otwarta)
                {
                    Gotowka f2 = new Gotowka();
                    f2.ShowDialog();
                }
                MainForm.Instance.ClickSprzedaz(null, null);
            }
        }
    }
}

/*
 * Lists the documents of one type in a grid, where the user can open, add, cancel or delete them
 * and filter the list. Start stores the type and loads the rows; when blocked, it keeps pumping
 * window messages until end is set. Opening or adding hides the warehouse view and runs the
 * document editor through its own blocking Start. When the editor returns, the list is reloaded
 * unless the warehouse is closing. Each row's colour comes from a database lookup of its cancelled
 * flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pos.classes;
using pos.controls;
using System.Text.RegularExpressions;

namespace pos
{
    public partial class Przeglad : myUserControl
    {
        private Magazyn.TypyDok typ;

        public Przeglad()
        {
            InitializeComponent();

            dgDok.keyEnter = Ent;
            dgDok.RowColor = RowColor;

            btEdytuj.EnterOrClick = Edytuj;
            btAnuluj.EnterOrClick = Anuluj;
            btDodaj.EnterOrClick = Nowy;
            btUsuń.EnterOrClick = Usun;

            fdDok.EnterOrClick = Filtruj;
        }

        #region Start
        public void Start(bool blocked, Magazyn.TypyDok typ)
        {
            this.typ = typ;

            // The grid's name carries the document type, so InitGrid receives a different name for
            // each type.
            dgDok.Name = "dg" + typ.ToString().ToUpper();

            grids.InitGrid(dgDok);

            int row = dgDok.GetCurrentRow();

            RefreshGrid();

            dgDok.Start(row);

            end = false;

            // Returns only after something else sets end to true, so the caller waits while the UI
            // keeps responding.
            if (blocked) { while (!end) Application.DoEvents(); }
        }
        #endregion Start
        #region RefreshGrid
        private void RefreshGrid()
        {
            MainForm.Instance.magazyn.Visible = true;

            int row = 0;

            // The last selected row index is kept so the selection can be restored after the
            // reload; with no selection it stays 0.
            if (dgDok.SelectedRows.Count > 0) row = dgDok.SelectedRows[dgDok.SelectedRows.Count - 1].Index;

            int typ1 = 0;

            try
            {
                // typ1 is 0, so for type-0 documents nr_fv shows the source-document field. For
                // other types it shows the linked receipt's invoice number, or null when no
                // receipt matches. A failing query is swallowed and the previous rows remain.
                bs.DataSource = dgDok.DataSource = dgDok.Table = Database.Instance.GetDTFromDB("SELECT 'false' AS checkbox, dokumenty.nr, dokumenty.data,"
                    + " dokumenty.pid, klienci.nazwa AS klient,"
                    + " CASE dokumenty.typ WHEN " + typ1
                    + " THEN dokumenty.zrodlowy ELSE paragony.nr_fv END AS nr_fv"
                    + " FROM dokumenty"
                    + " INNER JOIN klienci ON dokumenty.pid_klienta = klienci.pid"
                    + " LEFT JOIN paragony ON paragony.pid_parag = dokumenty.pid"
                    + " WHERE dokumenty.typ = " + (int)typ
                    + " ORDER BY dokumenty.nr ");
            }
            catch { }

            dgDok.Start(row);
        }
        #endregion RefreshGrid
        #region Anuluj
        private void Anuluj(object sender, EventArgs e)
        {
            btAnuluj.Focus();
            grids.UpdateChecked<SqlAccess.dokumenty>(dgDok, "anulowany = 1", "Czy anulować zaznaczone dokumenty?");
            RefreshGrid();
        }
        #endregion Anuluj
        #region Ent
        private bool Ent()
        {
            Edytuj(null, null);
            return false;
        }
        #endregion Ent
        #region Edytuj
        private void Edytuj(object sender, EventArgs e)
        {
            int i;

            try { i = dgDok.SelectedRows[0].Index; } catch { return; }

            int d = dgDok.GetPid();

            if (d > 0)
            {
                MainForm.Instance.magazyn.Visible = false;

                MainForm.Instance.dokument.pid = d;

                MainForm.Instance.dokument.Start(true, typ);

                // The editor's Start blocks until it finishes. Only if the warehouse isn't closing
                // is the list refreshed and the same row index reselected.
                if (!MainForm.Instance.closeMag)
                {
                    RefreshGrid();

                    dgDok.Rows[i].Selected = true;
                }
            }
        }
        #endregion Edytuj
        #region Nowy
        private void Nowy(object sender, EventArgs e)
        {
            MainForm.Instance.magazyn.Visible = false;

            // Passing pid 0 instead of a grid pid is the only difference between adding and
            // editing here.
            MainForm.Instance.dokument.pid = 0;

            MainForm.Instance.dokument.Start(true, typ);

            if (!MainForm.Instance.closeMag) RefreshGrid();
        }
        #endregion Nowy
        #region Usun
        private void Usun(object sender, EventArgs e)
        {
            btUsuń.Focus();

            // Both callbacks are cleared while DeleteChecked runs, so the grid calls neither the
            // Enter handler nor RowColor's database lookups during deletion. They are restored
            // afterwards.
            dgDok.keyEnter = null;
            dgDok.RowColor = null;

            classes.grids.DeleteChecked<classes.SqlAccess.dokumenty>(dgDok, dgDok.Table,
            false, null, null, "poz_dok", "pid_dok");

            dgDok.keyEnter = Ent;
            dgDok.RowColor = RowColor;
        }

        private Color RowColor(int row)
        {
            try
            {
                int pid = Convert.ToInt32(dgDok.Rows[row].Cells["pid"].Value);

                SqlAccess.SelectFirst<SqlAccess.dokumenty>("pid = " + pid);

                // Cancelled documents (1) get the error colour and active ones (0) black; any
                // other value, or a failed lookup, gives Color.Empty.
                switch (SqlAccess.dokumenty.anulowany)
                {
                    case 1: return classes.Theme.Colors.Error.Fore;
                    case 0: return Color.Black;
                    default: return Color.Empty;
                }
            }
            catch { return Color.Empty; }
        }
        #endregion Usun
        #region Filtruj
        private void Filtruj(object sender, EventArgs e)
        {
            // "12" gives nr = 12. Text holding a yyyy-mm-dd date matches data exactly. Anything
            // else, such as "abc", gives klient LIKE '*abc*' with quotes doubled and * % [ ] matched
            // as typed. Blank text clears the filter.
            string filtr = "";

            // Only one to four digits count as a number, so "12345" falls through to the client
            // search.
            if (Regex.IsMatch(fdDok.Text1.Trim(), "^[0-9]{1,4}$"))
            {
                filtr = "nr = " + fdDok.Text1.Trim();
            }
            else
            {
                if (Regex.IsMatch(fdDok.Text1.Trim(), @"[0-9]{4}-[0-9]{2}-[0-9]{2}"))
                {
                    filtr = "data = '" + fdDok.Text1.Replace("'", "''") + "'";
                }
                else
                {
                    // LIKE wildcard characters are bracketed so they match literally; for example,
                    // "50%" becomes klient LIKE '*50[%]*'.
                    filtr = "(klient LIKE '*" + Regex.Replace(fdDok.Text1.Replace("'", "''"), @"[\[\]\*%]", "[$0]") + "*')";   
                }
            }

            if (fdDok.Text1.Trim() != "") bs.Filter = filtr; else bs.Filter = "";
        }
        #endregion Filtruj
    }
}

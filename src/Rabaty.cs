/*
 * Shows the discount list in a grid and opens RabatEdycja to add or edit records. Edit takes the
 * record id of the selected row, shows the dialog modally, then reloads the grid and reselects the
 * same row index. Delete passes the grid and its table to grids.DeleteChecked. Start can block its
 * caller by pumping messages until the end flag is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.classes;
using pos.controls;

namespace pos
{
    public partial class Rabaty : myUserControl
    {
        public int pid;

        public Rabaty()
        {
            InitializeComponent();

            grids.InitGrid(dgRabaty);

            dgRabaty.keyEnter = Ent; 

            btEdytuj.EnterOrClick = new EventHandler(Edytuj);
            btUsun.EnterOrClick = new EventHandler(Usun);
            btDodaj.EnterOrClick = new EventHandler(Nowy);
        }


        public void Start(bool blocked)
        {
            Visible = true;

            // The current row is saved before the refresh so it can be restored afterwards.
            int cr = dgRabaty.GetCurrentRow();

            RefreshGrid();
            end = false;

            if (blocked)
            {
                // Keeps the UI responsive while blocking until other code sets end to true.
                while (!end)
                    Application.DoEvents();
            }

            dgRabaty.Start(cr);
        }

        void RefreshGrid()
        {
            int selectedrow = 0;
            if (dgRabaty.SelectedRows.Count > 0)
                selectedrow = dgRabaty.SelectedRows[dgRabaty.SelectedRows.Count - 1].Index;

            try { 
            // Every row starts with a 'false' checkbox column. The CASE turns type 0 or 1 into the
            // same labels the edit combo uses. If the query throws, the old data source stays in
            // the grid.
            dgRabaty.DataSource = dgRabaty.Table = SqlAccess.Select<SqlAccess.rabaty>("'false' AS checkbox, nazwa, pid, syg, wartosc, CASE rodzaj WHEN 0 THEN 'Procentowy' WHEN 1 THEN 'Kwotowy' END AS rodzaj", null);
            }catch{}
            dgRabaty.Start(selectedrow);
        }


        private void Usun(object sender, EventArgs e)
        {
            btUsun.Focus();
            grids.DeleteChecked<SqlAccess.rabaty>(dgRabaty, dgRabaty.Table);
            
        }

        private bool Ent()
        {
            Edytuj(null, null);
            return false;
        }

        private void Edytuj(object sender, EventArgs e)
        {
            int row;
            try
            {
                // With no selected row the indexer throws, and the edit is silently skipped.
                row = dgRabaty.SelectedRows[0].Index;
            }
            catch
            {
                return;
            }
                 
            int pid = dgRabaty.GetPid();
            if (pid > 0)
            {
                RabatEdycja okno = new RabatEdycja();
                    okno.pid = pid;
                    okno.ShowDialog();

                    RefreshGrid();
                    dgRabaty.Rows[row].Selected = true;
            }
        }

        private void Nowy(object sender, EventArgs e)
        {
            RabatEdycja okno = new RabatEdycja();
            okno.ShowDialog();
            RefreshGrid();

        }

        
    }
}

/*
 * Lists cash documents (BO, KP and KW rows of kpiw, each with its cashier's name) in a grid, where
 * the user can filter them by number, delete checked rows and print the selected row. The
 * constructor wires the find box and both buttons to handlers, but nothing loads until Start is
 * called. Start sets up the grid and find box, runs RefreshGrid and shows the delete button only
 * to permitted cashiers. RefreshGrid puts one query result into the grid's Table, the grid and the
 * binding source that Filtruj filters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using pos.classes;

namespace pos
{
    public partial class CashDocumentsControl : UserControl
    {
        private BindingSource bs = new BindingSource();
        public int pid = 0;

        private System.ComponentModel.IContainer components = null;

        public CashDocumentsControl()
        {
            InitializeComponent();

            classes.grids.InitGrid(dgKPiKW);


            fdKpiKw.EnterOrClick = Filtruj;
            btDrukuj.EnterOrClick = Drukuj;

            btUsun.EnterOrClick = Usun;

        }

        public void Start()
        {
            Visible = true;
            dgKPiKW.Start(0);

            fdKpiKw.Start();

            RefreshGrid();

            // Visible only when the cashier's sale rights share a bit with msUsun, making the AND
            // positive.
            btUsun.Visible = ((Kasjer.PrawaKasjera.sprzedaz & Kasjer.msUsun) > 0);
        }

        private void RefreshGrid()
        {
            int row = -1;
            // Taken before the reload so that Start can put the grid back at the same position.
            int firstrow = dgKPiKW.GetCurrentRow();
            try
            {
                row = dgKPiKW.SelectedRows[0].Index;
            }
            catch { }


            try
            {


                // The chained assignment hands one query result to all three targets. The typ
                // column maps codes 0, 1 and 2 to BO, KP and KW, and it decides how Drukuj prints.
                // A failing query is swallowed and the earlier data stays.
                bs.DataSource = dgKPiKW.DataSource = dgKPiKW.Table =
                    Database.Instance.GetDTFromDB("SELECT 0 AS checkbox, kpiw.nr, kpiw.data, kpiw.kwota, kpiw.tytul, kpiw.nr_zmiany, " +
                                       "kasjerzy.nazwa, kpiw.pid, " +
                                       "CASE typ WHEN 0 THEN 'BO' WHEN 1 THEN 'KP' WHEN 2 THEN 'KW' END AS typ " +
                                       "FROM kpiw, kasjerzy WHERE kasjerzy.pid = kpiw.pid_kasjera ORDER BY kpiw.data, kpiw.nr");

            }
            catch { }

            dgKPiKW.Start(firstrow);

        }

        private void Usun(object sender, EventArgs e)
        {
            btUsun.Focus();
            // Deletes the checked rows through the grid's table, then reloads so the grid matches
            // the database.
            grids.DeleteChecked<classes.SqlAccess.NumberSequence>(dgKPiKW, dgKPiKW.Table);
            RefreshGrid();
        }


        private void Drukuj(object sender, EventArgs e)
        {
            try
            {
                // Needs exactly one selected row; any failure below, such as a cell value not
                // matching its cast, is swallowed.
                if (dgKPiKW.SelectedRows.Count != 1)
                {
                    MessageBox.Show("Wybierz jeden dokument");
                    return;
                }

                DataGridViewRow dr = dgKPiKW.SelectedRows[0];


                fiskalPrint p = new fiskalPrint();

                // A type code outside 0-2 makes typ null, which becomes an empty string and falls
                // to default, so nothing is printed.
                switch (dr.Cells["typ"].Value.ToString())
                {
                    case "BO":

                        p.RaportBO(dr.Cells["nazwa"].Value.ToString(), (int)dr.Cells["nr_zmiany"].Value,
                      (decimal)dr.Cells["kwota"].Value, (DateTime)dr.Cells["data"].Value);
                        break;
                    case "KP":

                        p.RaportKP((int)dr.Cells["nr"].Value, (decimal)dr.Cells["kwota"].Value, dr.Cells["tytul"].Value.ToString(),
                            dr.Cells["nazwa"].Value.ToString(), (DateTime)dr.Cells["data"].Value);
                        break;
                    case "KW":

                        p.RaportKW((int)dr.Cells["nr"].Value, (decimal)dr.Cells["kwota"].Value, dr.Cells["tytul"].Value.ToString(),
                            dr.Cells["nazwa"].Value.ToString(), (DateTime)dr.Cells["data"].Value);
                        break;
                    default:

                        break;
                }



            }
            catch { }
        }


        private void Filtruj(object sender, EventArgs e)
        {
            if (fdKpiKw.Text1.Trim() != "")
            {
                try
                {
                    // Text "12" gives the filter "nr = 12"; text the setter can't evaluate makes
                    // it throw, which shows the prompt.
                    bs.Filter = "nr = " + fdKpiKw.Text1;
                }
                catch
                {
                    MessageBox.Show("Wpisz numer KP/KW");
                }
            }
            else
             
                bs.Filter = "";
             

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

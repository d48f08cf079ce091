/*
 * Shows one item's stock history in a read-only grid that the user narrows with a from/to date
 * range. The caller sets pid before the form loads. Loading puts the item's name in the title and
 * binds the history rows. Both date pickers rebuild one filter on the binding source. Cell
 * formatting paints non-positive quantity and stock values in the error colour.
 */
using System;
using System.Windows.Forms;
using pos.classes;


namespace pos
{
    public partial class Historia : pos.controls.myForm
    {
        /// <summary>
        /// Item key read by the Load handler, so it must be set before the form is shown.
        /// </summary>
        public int pid;
        public Historia()
        {
            InitializeComponent();
        }

        private void NowyTowar_Load(object sender, EventArgs e)
        {
            Start(this);

            // The range starts on January 1 of the current year.
            dateTimePicker1.Value = Convert.ToDateTime(DateTime.Today.Year + "-01-01");


            SqlAccess.SelectFirst<SqlAccess.cennik>("pid = " + pid);
            tbTitle.Text = SqlAccess.cennik.nazwa; 


            bs.DataSource = dgHistoria.DataSource = Magazyn.HistoriaTowaru(pid);
        }
 
        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            myMouseDown(e);
        }

        private void tbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            myMouseDown(e);
        }

        private void pcEsc_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            bs.Filter = "data >= '" + dateTimePicker1.Value + "' AND data <= '" + dateTimePicker2.Value + "'";
        }

        private void dgHistoria_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // A value of zero or below, such as -2, gets the error colour. A value that won't
                // convert to decimal throws, and the empty catch leaves the cell unchanged.
                if (e.RowIndex >= 0 && dgHistoria.Columns[e.ColumnIndex].Name == "ilosc")
                    if (Convert.ToDecimal(dgHistoria[e.ColumnIndex, e.RowIndex].Value) <= 0)
                        dgHistoria.Rows[e.RowIndex].Cells["ilosc"].Style.ForeColor = classes.Theme.Colors.Error.Fore;

                if (e.RowIndex >= 0 && dgHistoria.Columns[e.ColumnIndex].Name == "stan")
                    if (Convert.ToDecimal(dgHistoria[e.ColumnIndex, e.RowIndex].Value) <= 0)
                        dgHistoria.Rows[e.RowIndex].Cells["stan"].Style.ForeColor = classes.Theme.Colors.Error.Fore;
            }
            catch 
            {

            }
        }
    }
}

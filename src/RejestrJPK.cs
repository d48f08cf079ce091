/*
 * Lists purchase VAT register entries whose purchase date lies between two pickers and lets the
 * user add, edit, delete, filter by name and export the range to an XML file. Start sets the range
 * to the previous calendar month and loads the grid. Each date change reloads the rows through
 * RefreshGrid, and the same table is handed to bs so that Filtruj only narrows what is already
 * loaded. Add and edit hide this control, open the entry form, then reload.
 */
using pos.classes;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace pos
{
    public partial class RejestrJPK : myUserControl
    {
        public int pid;

        public RejestrJPK()
        {
            InitializeComponent();
            pos.classes.grids.InitGrid(dgZakupJPK);
            dgZakupJPK.keyEnter = Ent;

            btEdytuj.EnterOrClick = Edytuj;
            btUsun.EnterOrClick = Usun;
            btDodaj.EnterOrClick = Nowy;
            btEksport.EnterOrClick = Eksport;

            fdKlient.EnterOrClick = Filtruj;
        }

        public void Start(bool blocked)
        {
            pid = 0;
            this.Visible = true;

            fdKlient.Start();
            RefreshGrid();

            // d is the first day of the current month, so in March the range becomes February 1 to
            // the last day of February. Setting each picker also fires its ValueChanged, which
            // reloads the grid again.
            DateTime d = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            tbOd.Value = d.AddMonths(-1);
            tbDo.Value = d.AddDays(-1);

            end = false;
            // When blocked, the caller waits here, with window messages still processed, until end
            // becomes true.
            if (blocked)
            {
                while (end == false)
                    Application.DoEvents();
            }
        }

        void RefreshGrid()
        {
            // The row index is captured before the reload and passed to Start, so the grid can
            // return to the same position.
            int ri = dgZakupJPK.GetCurrentRow();

            try
            {
                // The constant checkbox column gives every row a tick box for DeleteChecked. Both
                // dates are compared inclusively.
                bs.DataSource = dgZakupJPK.DataSource = dgZakupJPK.Table = Database.Instance.GetDTFromDB(string.Format("SELECT 0 AS checkbox, vat_zakupu.nr_dok, vat_zakupu.data_zakupu, vat_zakupu.nazwa, vat_zakupu.netto, dokumenty.nr AS pz, vat_zakupu.pid FROM vat_zakupu LEFT JOIN dokumenty ON dokumenty.pid = vat_zakupu.pid_pz WHERE data_zakupu >= '{0}' AND data_zakupu <= '{1}'", tbOd.Value.ToShortDateString(), tbDo.Value.ToShortDateString()));
            }
            catch { }
            

            dgZakupJPK.Start(ri);
        }

        private void Usun(object sender, EventArgs e)
        {
            this.btUsun.Focus();

            grids.DeleteChecked<pos.classes.SqlAccess.vat_zakupu>(dgZakupJPK, dgZakupJPK.Table);
        }

        bool Ent()
        {
            Edytuj(null, null);
            return false;
        }

        

        private void Edytuj(object sender, EventArgs e)
        {
            int ri;
            try
            {
                // No selected row throws here, and the method returns without opening the form.
                ri = dgZakupJPK.SelectedRows[0].Index;
            }
            catch
            {
                return;
            }

            {
                this.Visible = false;
                // The selected row's pid is passed where Nowy passes 0.
                ZapiszJPK o = new ZapiszJPK(0, dgZakupJPK.GetPid());

                o.Show1();
                this.Visible = true;
                
                RefreshGrid();
                // A row whose date was moved out of the range is gone after the refresh.
                if (ri < dgZakupJPK.Rows.Count)
                    dgZakupJPK.Rows[ri].Selected = true;
            }
        }

        private void Nowy(object sender, EventArgs e)
        {
            this.Visible = false;

            ZapiszJPK o = new ZapiszJPK(0, 0);

            o.Show1();
            this.Visible = true;
            RefreshGrid();
        }

        private void Eksport(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "XML|*.xml";
            sfd.Title = "Zapisz plik JPK";

            sfd.ShowDialog();

            // FileName stays empty when the dialog is cancelled, so nothing is written.
            if (sfd.FileName != "")
            {
                new jpk().ZapiszXML(sfd.FileName, tbOd.Value, tbDo.Value);
            }
        }
        
        void Filtruj(object sender, EventArgs e)
        {
            string sort = "";

            
            string txt = fdKlient.Text1.Trim();
            bool ok = false;
            // The placeholder text, in any letter case, counts as no filter.
            if (txt != "" && txt.ToLower() != "filtrowanie")
                ok = true;

            if(ok)
            {
                StringBuilder escaped = new StringBuilder();
                foreach (char ch in txt)
                {
                    // Wildcard and bracket characters are wrapped in brackets so they match
                    // literally, and a quote is doubled. For example, 50% becomes nazwa LIKE
                    // '*50[%]*', which matches any name containing 50%.
                    if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                        escaped.Append('[').Append(ch).Append(']');
                    else if (ch == '\'')
                        escaped.Append("''");
                    else
                        escaped.Append(ch);
                }

                sort = "nazwa " + "LIKE '*" + escaped.ToString() + "*'";
                bs.Filter = sort;
            }
            else
                bs.Filter = "";
        }

        BindingSource bs = new BindingSource();

        private void tbOd_ValueChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void tbDo_ValueChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }
    }
}

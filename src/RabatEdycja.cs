/*
 * Edits one discount record in a dialog and keeps a read-only preview code up to date while the
 * user types. Load either reads an existing record, chosen by pid, or fills in defaults for a new
 * one. Every field handler recomputes the preview from the name, value, shop code and type. Save
 * validates the input and writes it through the static fields of SqlAccess.rabaty. Those fields
 * are shared state: SelectFirst fills them, and Insert or Update reads them.
 */
using System;
using System.Windows.Forms;
using pos.classes;
using pos.controls;
using System.Text.RegularExpressions;
using static pos.classes.konfig;

namespace pos
{
    public partial class RabatEdycja : pos.controls.myForm
    {
        /// <summary>
        /// Record id of the discount. A value above zero means edit that record; zero means create
        /// a new one. The caller sets it before ShowDialog.
        /// </summary>
        public int pid;

       
        public RabatEdycja()
        {
            InitializeComponent();

            btAnuluj.EnterOrClick = new EventHandler(Anuluj);
            btZapisz.EnterOrClick = new EventHandler(Zapisz);
        }


        private void NowyTowar_Load(object sender, EventArgs e)
        {
            Start(this);

            if (pid > 0)
            {
                // Loads the matching row into the static SqlAccess.rabaty fields, which the next
                // lines copy into the controls.
                SqlAccess.SelectFirst<SqlAccess.rabaty>("pid = " + pid);
                tbNazwa.Text = SqlAccess.rabaty.nazwa;
                tbSyg.Text = SqlAccess.rabaty.syg;
                tbWartosc.Text = SqlAccess.rabaty.wartosc;
                cbRodzaj.SelectedIndex = SqlAccess.rabaty.rodzaj;

            }
            else
            {
                tbNazwa.Text = "Rabat";
                cbRodzaj.SelectedIndex = 0;
                tbTitle.Text = "Nowy rabat";
            }

            // When amount discounts are not allowed, the combo stays disabled and is forced to
            // index 0, the percentage type.
            if (Settings.rabatKwotowy)
            {
                cbRodzaj.Enabled = true;
            }
            else
            {
                cbRodzaj.SelectedIndex = 0;
            }

            // These handlers are called directly so the comma rules of the value box and the
            // preview code match the loaded or default data. Nothing else triggers them here.
            cbRodzaj_SelectedIndexChanged(null, null);
            tbNazwa_TextChanged(null, null);
            tbNazwa.Focus();
        }

        private void Anuluj(object s, EventArgs e)
        {
            pid = 0;
            this.Close();
        }

        void Zapisz(object s, EventArgs e)
        {
            if (tbNazwa.Text.Trim() == "")
            {
                MessageBox.Show("Wpisz nazwę");
                return;
            }
            if (tbWartosc.ToDecimal() == 0)
            {
                MessageBox.Show("Wpisz wartość rabatu");
                return;
            }
            // The name, value and shop code lengths, plus 1 for type 0 or 2 for type 1, must total
            // at most 16. Example: "Rabat" (5) + "10" (2) + "AB" (2) + 1 = 10, which passes.
            if (!(tbNazwa.Text.Length + tbWartosc.Text.Length + tbSyg.Text.Length + (cbRodzaj.SelectedIndex == 0 ? 1 : 2) <= 16))
            {
                MessageBox.Show("Maksymalnie 16-znaków ma kod kreskowy na paragonie");
                return;
            }

            // The generated preview must be 1 to 16 characters drawn from the listed set.
            if (!Regex.IsMatch(tbEan128.Text, @"^[0-9,a-z,A-Z,%,\, ]{1,16}$"))
            {
                MessageBox.Show("Można wpisać tylko literki i cyfry i przecinek (bez polskich liter)");
                return;
            }


            if (tbSyg.Text.Trim() == "")
            {

                if (MessageBox.Show("Nie wpisałeś kodu sklepu. Oznacza to że każdy paragon z Shopa nawet z innego sklepu da rabat!\n\nKontynuować?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    return;
            }

            // Fills the shared static record. Update also needs pid set; Insert is used when pid
            // is zero.
            SqlAccess.rabaty.nazwa = tbNazwa.Text;
            SqlAccess.rabaty.wartosc = tbWartosc.Text;
            SqlAccess.rabaty.syg = tbSyg.Text.Trim();
            SqlAccess.rabaty.rodzaj = cbRodzaj.SelectedIndex;

            if (pid > 0)
            {
                SqlAccess.rabaty.pid = pid;
                SqlAccess.Update<SqlAccess.rabaty>();
            }
            else
            {
                SqlAccess.Insert<SqlAccess.rabaty>();
            }
            Close();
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
            Anuluj(null, null);
        }

        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRodzaj.SelectedIndex == 0)
            {
                // Type 0 accepts whole numbers only; type 1 allows a comma with two decimal
                // places.
                tbWartosc.myCommaAllowed = false;
                tbWartosc.myAfterComma = 0;
            }
            else
            {
                tbWartosc.myCommaAllowed = true;
                tbWartosc.myAfterComma = 2;
            }


            tbEan128.Text = system.CodeEanRabat(tbNazwa.Text, tbWartosc.Text, tbSyg.Text, cbRodzaj.SelectedIndex);
        }

        private void tbNazwa_TextChanged(object sender, EventArgs e)
        {
            // Removes "%", "zl", digits and commas from the name. Reassigning Text raises this
            // handler again. A second pass has nothing left to remove, so the text settles.
            tbNazwa.Text = tbNazwa.Text.Replace("%", "");
            tbNazwa.Text = tbNazwa.Text.Replace("zl", "");
            tbNazwa.Text = Regex.Replace(tbNazwa.Text, @"[0-9,\,]", "");

            tbEan128.Text = system.CodeEanRabat(tbNazwa.Text, tbWartosc.Text, tbSyg.Text, cbRodzaj.SelectedIndex);
        }

        private void tbWartosc_TextChanged(object sender, EventArgs e)
        {
 
            tbEan128.Text = system.CodeEanRabat(tbNazwa.Text, tbWartosc.Text, tbSyg.Text, cbRodzaj.SelectedIndex);
        }

        private void tbSyg_TextChanged(object sender, EventArgs e)
        {
            // Removes "%" and "zl" from the shop code, as for the name but keeping digits.
            tbSyg.Text = tbSyg.Text.Replace("%", "");
            tbSyg.Text = tbSyg.Text.Replace("zl", "");
            tbEan128.Text = system.CodeEanRabat(tbNazwa.Text, tbWartosc.Text, tbSyg.Text, cbRodzaj.SelectedIndex);
        }
    }
}

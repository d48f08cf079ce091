/*
 * Collects the opening cash amount for a cashier's shift through an on-screen keypad and records
 * the shift as opened. The digit, comma and clear buttons edit tbGotowka. Enter, by button or the
 * Return key, loads the cashier's row, stores the amount as the balance, increments the shift
 * number, marks the shift open and saves it. It then inserts a type-0 sequence record and prints
 * an opening report before closing. Escape, by key or the close picture, zeroes the amount and
 * closes without those steps.
 */
using System;
using System.Windows.Forms;

using pos.classes;

namespace pos
{
    /// <summary>
    /// Formularz do ustawiana gotówki w kasie
    /// </summary>
    public partial class Gotowka : pos.controls.myForm
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public Gotowka()
        {
            InitializeComponent();
            
            // The buttons exist only after InitializeComponent, so their EnterOrClick handlers
            // must be wired after it.
            bt0.EnterOrClick = new EventHandler(b0);
            bt1.EnterOrClick = new EventHandler(b1);
            bt2.EnterOrClick = new EventHandler(b2);
            bt3.EnterOrClick = new EventHandler(b3);
            bt4.EnterOrClick = new EventHandler(b4);
            bt5.EnterOrClick = new EventHandler(b5);
            bt6.EnterOrClick = new EventHandler(b6);
            bt7.EnterOrClick = new EventHandler(b7);
            bt8.EnterOrClick = new EventHandler(b8);
            bt9.EnterOrClick = new EventHandler(b9);
            btPrzecinek.EnterOrClick = new EventHandler(Przecinek);
            btCancel.EnterOrClick = new EventHandler(Cancel);
            btEnter.EnterOrClick = new EventHandler(Ent);



            Start(this);

            // Keyboard entry goes straight to the amount box, while KeyPreview lets the form see
            // Return and Escape first.
            tbGotowka.Focus();

        }

        private void Przecinek(object sender, EventArgs e)
        {
            tbGotowka.SetFormated(',');
        }


        private void Cancel(object sender, EventArgs e)
        {
            tbGotowka.Text = "";
        }

        private void Ent(object sender, EventArgs e)
        {
            // Loads this cashier's row into the shared SqlAccess.kasjerzy record. The fields set
            // below change that record, and Update writes it back, so this select must come first.
            SqlAccess.SelectFirst<SqlAccess.kasjerzy>("pid = " + login.pid);

            // The balance, the record's kwota and the printed amount all come from
            // tbGotowka.ToDecimal() on unchanged text, so they match.
            SqlAccess.kasjerzy.bo = tbGotowka.ToDecimal();
            login.ShiftBalance = SqlAccess.kasjerzy.bo;

            // For example, nr_zmiany 4 becomes 5, and 5 then goes to login.ShiftNumber, the
            // sequence record and the report.
            SqlAccess.kasjerzy.nr_zmiany++;
            login.ShiftNumber = SqlAccess.kasjerzy.nr_zmiany;

            SqlAccess.kasjerzy.otwarta = 1;

            SqlAccess.Update<SqlAccess.kasjerzy>();


            // The record number is one above GetLastKPiKWiBO(0); for example, a last number of 12
            // gives 13. typ 0 matches the argument used for that lookup.
            SqlAccess.NumberSequence.nr = system.GetLastKPiKWiBO(0) + 1;
            SqlAccess.NumberSequence.typ = 0;
            SqlAccess.NumberSequence.data = DateTime.Now;
            SqlAccess.NumberSequence.nr_zmiany = SqlAccess.kasjerzy.nr_zmiany;
            SqlAccess.NumberSequence.pid_kasjera = login.pid;
            SqlAccess.NumberSequence.tytul = "Otwarcie zmiany";
            SqlAccess.NumberSequence.kwota = tbGotowka.ToDecimal();

            SqlAccess.Insert<SqlAccess.NumberSequence>();


            Cursor.Current = Cursors.WaitCursor;
            fiskalPrint f = new fiskalPrint();
            // The report prints the same DateTime that was stored in the inserted record.
            f.RaportBO(login.CashierName, SqlAccess.kasjerzy.nr_zmiany, tbGotowka.ToDecimal(), SqlAccess.NumberSequence.data);
            Cursor.Current = Cursors.Default;

            Close();
        }

        private void b0(object sender, EventArgs e)
        {
            tbGotowka.SetFormated('0');
        }
        private void b1(object sender, EventArgs e)
        {
            tbGotowka.SetFormated('1');
        }
        private void b2(object sender, EventArgs e)
        {
            tbGotowka.SetFormated('2');
        }

        private void b3(object sender, EventArgs e)
        {
            tbGotowka.SetFormated('3');
        }
        private void b4(object sender, EventArgs e)
        {
            tbGotowka.SetFormated('4');
        }
        private void b5(object sender, EventArgs e)
        {
            tbGotowka.SetFormated('5');
        }
        private void b6(object sender, EventArgs e)
        {
            tbGotowka.SetFormated('6');
        }
        private void b7(object sender, EventArgs e)
        {
            tbGotowka.SetFormated('7');
        }
        private void b8(object sender, EventArgs e)
        {
            tbGotowka.SetFormated('8');
        }
        private void b9(object sender, EventArgs e)
        {
            tbGotowka.SetFormated('9');
        }

        private void login_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the same path as btEnter. It passes null sender and args, which Ent
            // never reads.
            if (e.KeyCode == Keys.Return)
                Ent(null, null);
            if (e.KeyCode == Keys.Escape)
            {
                tbGotowka.Set(0);

                Close();
            }
        }

        private void pcEsc_Click(object sender, EventArgs e)
        {
            // The close picture fakes an Escape key press, so both ways of cancelling share one
            // path.
            KeyEventArgs a = new KeyEventArgs(Keys.Escape);
            login_KeyDown(null, a);
        }

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            myMouseDown(e);
        }

  

    }
}

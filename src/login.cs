/*
 * A cashier PIN login dialog: the on-screen digit buttons feed tbPIN, and Enter (button or key)
 * looks up a cashier row by that PIN. On the first run, when the cashier table is empty, it
 * creates an admin row from the typed PIN instead. After a successful lookup it copies the loaded
 * row into static fields and permission flags, refreshes the main form's permissions and closes.
 * Escape or the close picture closes with cancel set, and callers read the static fields after the
 * dialog closes.
 */
using System;
using System.Windows.Forms;
using pos.classes;

namespace pos
{
    public partial class login : controls.myForm
    {
        /// <summary>
        /// These static fields outlive the dialog and keep the values of the last successful login
        /// until the next one overwrites them.
        /// </summary>
        public static int pid;
        public static int CashierNumber;
        public static string CashierName;
        public static int ShiftNumber;
        public static bool admin;
        public static decimal ShiftBalance;
        public static string pin;
        public static bool otwarta;
        /// <summary>
        /// Set to false by a successful Enter and to true by Escape or pcEsc.
        /// </summary>
        public static bool cancel;

        public login()
        {
            InitializeComponent();

            // Each digit button is wired through EnterOrClick rather than Click, to a handler that
            // appends its digit.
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

            btCancel.EnterOrClick = new EventHandler(Cancel);
            btEnter.EnterOrClick = new EventHandler(Ent);

            Start(this);

            // Focus goes to tbPIN so typed digits land in the PIN box.
            tbPIN.Focus();
        }

        //***************************************CANCEL****************************************//
        private void Cancel(object sender, EventArgs e)
        {
            tbPIN.Text = "";
        }

        //****************************************Enter****************************************//
        private void Ent(object sender, EventArgs e)
        {
            // A null filter loads any row, so false means the cashier table is empty; whatever PIN
            // is typed then becomes the PIN of a new admin cashier number 1 with no open shift.
            if (!SqlAccess.SelectFirst<SqlAccess.kasjerzy>(null))
            {
                SqlAccess.kasjerzy.nazwa = "Szef";
                SqlAccess.kasjerzy.nr = 1;
                SqlAccess.kasjerzy.otwarta = SqlAccess.kasjerzy.nr_zmiany = 0;
                SqlAccess.kasjerzy.pin = tbPIN.Text;
                SqlAccess.kasjerzy.admin = 1;
                SqlAccess.Insert<SqlAccess.kasjerzy>();

                // The inserted row is read back so the copies below come from the stored record,
                // not from the values just assigned.
                SqlAccess.SelectFirst<SqlAccess.kasjerzy>(null);

                admin = true;
            }
            else
            {
                // Single quotes are doubled before the PIN is spliced into the filter, so 1'2
                // becomes pin = '1''2'. On a wrong PIN the dialog stays open and the statics keep
                // their old values.
                if (!SqlAccess.SelectFirst<SqlAccess.kasjerzy>("pin = '" + (tbPIN.Text ?? "").Replace("'", "''") + "'"))
                {
                    MessageBox.Show("Niepoprawny PIN");
                    return;
                }
            }

            // SqlAccess.kasjerzy holds whichever row the last SelectFirst loaded, so these copies
            // must follow the lookup.
            pid = SqlAccess.kasjerzy.pid;
            CashierNumber = SqlAccess.kasjerzy.nr;
            otwarta = SqlAccess.kasjerzy.otwarta == 1;
            MainForm.Instance.dbZalogowany.Text = CashierName = SqlAccess.kasjerzy.nazwa;
            pin = SqlAccess.kasjerzy.pin;
            admin = SqlAccess.kasjerzy.admin == 1;

            // The permissions are set before OdswiezPrawa so that the main form refreshes from
            // this cashier's rights.
            Kasjer.PrawaKasjera.cennik = SqlAccess.kasjerzy.cennik;
            Kasjer.PrawaKasjera.jpk = SqlAccess.kasjerzy.jpk;
            Kasjer.PrawaKasjera.klienci = SqlAccess.kasjerzy.klienci;
            Kasjer.PrawaKasjera.magazyn = SqlAccess.kasjerzy.magazyn;
            Kasjer.PrawaKasjera.paragon = SqlAccess.kasjerzy.paragon;
            Kasjer.PrawaKasjera.raporty = SqlAccess.kasjerzy.raporty;
            Kasjer.PrawaKasjera.sprzedaz = SqlAccess.kasjerzy.sprzedaz;
            Kasjer.PrawaKasjera.ustawienia = SqlAccess.kasjerzy.ustawienia;

            MainForm.Instance.OdswiezPrawa();

            // With no open shift, ShiftBalance and ShiftNumber keep whatever earlier values they
            // had.
            if (otwarta)
            {
                ShiftBalance = SqlAccess.kasjerzy.bo;
                ShiftNumber = SqlAccess.kasjerzy.nr_zmiany;
            }

            cancel = false;
            Close();
        }

        //**************************************BUTTONY ENTER**************************************//
        private void b0(object sender, EventArgs e)
        {
            // The digit goes through tbPIN's own input rules, which the designer sets to digits
            // only with leading zeros allowed and MaxLength 4.
            tbPIN.SetFormated('0');
        }
        private void b1(object sender, EventArgs e)
        {
            tbPIN.SetFormated('1');
        }
        private void b2(object sender, EventArgs e)
        {
            tbPIN.SetFormated('2');
        }
        private void b3(object sender, EventArgs e)
        {
            tbPIN.SetFormated('3');
        }
        private void b4(object sender, EventArgs e)
        {
            tbPIN.SetFormated('4');
        }
        private void b5(object sender, EventArgs e)
        {
            tbPIN.SetFormated('5');
        }
        private void b6(object sender, EventArgs e)
        {
            tbPIN.SetFormated('6');
        }
        private void b7(object sender, EventArgs e)
        {
            tbPIN.SetFormated('7');
        }
        private void b8(object sender, EventArgs e)
        {
            tbPIN.SetFormated('8');
        }
        private void b9(object sender, EventArgs e)
        {
            tbPIN.SetFormated('9');
        }

        //*********************************KEYDOWN****************************************//
        private void login_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Ent(null, null);

            if (e.KeyCode == Keys.Escape)
            {
                // Only pid and CashierNumber are cleared; the other statics keep earlier values.
                pid = CashierNumber = 0;
                cancel = true;
                Close();
            }
        }

        private void pcEsc_Click(object sender, EventArgs e)
        {
            // The close picture reuses the Escape path by sending it a synthetic Escape key.
            KeyEventArgs ev = new KeyEventArgs(Keys.Escape);
            cancel = true;
            login_KeyDown(null, ev);
        }

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            // The panel fills the whole form, so it receives every mouse-down; it forwards them to
            // the base form's handler.
            myMouseDown(e);
        }
    }
}

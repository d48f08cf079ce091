/*
 * Main point-of-sale window: the constructor sets up licensing, the database and configuration
 * before building controls, and main_Load then runs a startup sequence of gates, migrations,
 * default data, forced login and printer synchronisation, closing the form at any failed gate.
 * Menu buttons reach module views through the Click handlers, each of which first calls
 * CloseOtherForms so that only one module panel in ppMain is shown at a time. Closing the form
 * stops modules, closes the database connection and saves the window state that main_Load restores
 * on the next start.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.controls;
using pos.classes;
using System.Threading;
using pos.Properties;

namespace pos
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Assigned in the constructor; other code reaches the window and its license through it,
        /// as ClickMagazyn does with Instance.license.
        /// </summary>
        public static MainForm Instance;
        /// <summary>
        /// Created in the constructor with module permissions already set; main_Load and the menu
        /// handlers query it for the warehouse module, the NIP state and the time left.
        /// </summary>
        public Licencje license;
        /// <summary>
        /// CloseOtherForms and main_FormClosing set this to true as a stop signal for the warehouse
        /// module.
        /// </summary>
        public bool closeMag = false;
        public bool statusOdczytany = false;

        public int licznikOdczytuNIP = 0;

        /// <summary>
        /// Target database schema version. main_Load runs every ConverN with N at or above the
        /// stored version and then stores this value; for example, stored 9 runs Conver9, Conver10
        /// and Conver11 and saves 12.
        /// </summary>
        int ver = 12; //wersja bazy danych

        private Panel pl1;
        private myLabel lbZalogowany;
        public myLabel dbZalogowany;
        private Label ll2;
        private Label ll1;
        private myLabel lbData;
        private myButton bbParagon;
        private System.Windows.Forms.Panel pp10;
        private System.Windows.Forms.Panel pp11;
        private pos.controls.myButton bbZasoby;
        private System.Windows.Forms.Panel pp12;
        private pos.controls.myButton bbKlienci;
        private System.Windows.Forms.Panel pp15;
        private pos.controls.myButton bbRaporty;
        private pos.controls.myButton bbUstawienia;
        private System.Windows.Forms.Panel pp17;
        private pos.controls.myButton bbPomoc;
        public System.Windows.Forms.Panel ppMain;
        private Paragon Parag;
        public Cennik Cennik;
        public Raporty Raporty;
        private pos.controls.myButton bbLogowanie;
        private System.Windows.Forms.Panel pp23;
        private System.Windows.Forms.Panel pp45;
        public CashierList Kasjerzy;
        public settings settings1;
        public Klienci Klienci;
        private System.Windows.Forms.Timer timer1;
        private myLabel lbDemo;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Member order matches DayOfWeek numbering, with Sunday at 0, so timer1_Tick can index the
        /// names with (int)DayOfWeek.
        /// </summary>
        private enum DniTygodnia { Niedziela, Poniedziałek, Wtorek, Środa, Czwartek, Piątek, Sobota };
        private System.Windows.Forms.Panel panel1;
        private pos.controls.myButton bbMagazyn;
        public Magazyn magazyn;
        public Dokument dokument;
        private System.Windows.Forms.Panel panel2;
        private pos.controls.myButton bbSprzedaż;
        public Listy listyParag;
        private System.Windows.Forms.Panel panel3;
        private pos.controls.myButton bbJPK;
        private RejestrJPK rejestrJPK1;

        public MainForm()
        {
            Instance = this;
            Licencje.Init();
            Licencje.UpgradeReg();
            license = new Licencje(); license.setModulPermissions();
            // Configuration is loaded here, before the Load event, so main_Load can read
            // konfig.Settings for versions, printer and owner-client values.
            new Database(); konfig.Load();
            InitializeComponent();
            // Runs after InitializeComponent because the theme is applied to controls that must
            // already exist; the next line replaces the designer's back colour with the theme
            // colour.
            system.Colors(this);
            BackColor = Theme.Colors.System.Back;
        }

        private void main_Load(object sender, EventArgs e)
        {
            //--------------------------- sprawdź datę         
            string pattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // Only these two short-date patterns are accepted; any other, such as "dd.MM.yyyy",
            // shows the warning and closes the window before anything else runs.
            if (pattern != "rrrr-MM-dd" && pattern != "yyyy-MM-dd")
            {
                string komunikat = "UWAGA! \n" +
                    "Obecnie format daty krótkiej w systemie Windows to: " +
                    pattern + "\n Aby program Szop działał poprawnie należy ją ustawić w formacie rrrr-MM-dd. ";
                MessageBox.Show(komunikat);
                this.Close();
                return;
            }

            // The designer creates bbMagazyn disabled, so the license alone decides here;
            // OdswiezPrawa can change it again later from cashier rights.
            if (license.isMagazyn()) { bbMagazyn.Enabled = true; }
            else { bbMagazyn.Enabled = false; }

            // The checks use <= and are not else-if, so the steps run cumulatively from the stored
            // version up: a stored 0 or 1 runs all eleven, and a stored 11 runs only Conver11.
            if(ver > konfig.Settings.ver)
            {
                //zrob konwersje bazy danych
                if (konfig.Settings.ver <= 1) Database.Instance.Conver1();
                if (konfig.Settings.ver <= 2) Database.Instance.Conver2();
                if (konfig.Settings.ver <= 3) Database.Instance.Conver3();
                if (konfig.Settings.ver <= 4) Database.Instance.Conver4();
                if (konfig.Settings.ver <= 5) Database.Instance.Conver5();
                if (konfig.Settings.ver <= 6) Database.Instance.Conver6();
                if (konfig.Settings.ver <= 7) Database.Instance.Conver7();
                if (konfig.Settings.ver <= 8) Database.Instance.Conver8();
                if (konfig.Settings.ver <= 9) Database.Instance.Conver9();
                if (konfig.Settings.ver <= 10) Database.Instance.Conver10();
                if (konfig.Settings.ver <= 11) Database.Instance.Conver11();

                konfig.Settings.ver = ver;//uaktualnij aktualna wersje
            }
            // Saved whether or not a migration ran.
            konfig.Save(new { konfig.Settings.ver });

            // Grid layout migrations need a stored verXML above 0 and below grids.Version; because
            // they use <, a stored 2 runs Conver3 and Conver4. A stored 0 skips the block and
            // verXML is not raised.
            if (grids.Version > konfig.Settings.verXML && konfig.Settings.verXML > 0)
            {
                if (konfig.Settings.verXML < 1) grids.Conver1();
                if (konfig.Settings.verXML < 2) grids.Conver2();
                if (konfig.Settings.verXML < 3) grids.Conver3();
                if (konfig.Settings.verXML < 4) grids.Conver4();

                konfig.Settings.verXML = grids.Version;
            }
            konfig.Save(new { konfig.Settings.verXML });

            // Restores the integer main_FormClosing writes; any exception from loading or
            // converting is swallowed and the current window state stays.
            try { this.WindowState = (FormWindowState)Convert.ToInt32(system.xml.LoadParam("main", "WindowsState")); }
            catch { }

            //uruchom okno licencji jezeli licencja sie przedawnila
            if (!Licencja()) { this.Close(); return; }

            lbDemo.Text = license.getLicFullName();

            if (!license.isNIP())//nie ma NIP dedlajnuj i wolaj licencje
            {
                // With no NIP and no time left the program stops unless training mode is on and
                // the fiscal printer also answers the status read; either one failing shows the
                // help window and closes.
                if (license.getTimeLeft() == 0)//koniec licencji
                {
                    fiskalPrint dr = new pos.classes.fiskalPrint();
                    bool ok = dr.ReadStatus().ok;
                    if ((konfig.Settings.szkoleniowa != true) || (ok != true))
                    {
                        MessageBox.Show("Koniec wersji Demo");
                        Pomoc frm = new Pomoc();
                        frm.ShowDialog();
                        this.Close(); return; //pokaż okno licencji i wyjdź z programu
                    }
                }
            }

            // Called once directly so the date label is correct at once instead of showing the
            // designer text until the first one-second tick.
            timer1_Tick(null, null);

            // Seeds units of measure only when the table has no row; each insert takes its value
            // from the static SqlAccess.jm field set just before it.
            if (!SqlAccess.SelectFirst<SqlAccess.jm>())
            {
                //wypelnij domyslne jednostki miary
                SqlAccess.jm.nazwa = "szt.";
                SqlAccess.Insert<SqlAccess.jm>();
                SqlAccess.jm.nazwa = "opak"; SqlAccess.Insert<SqlAccess.jm>();
                SqlAccess.jm.nazwa = "but."; SqlAccess.Insert<SqlAccess.jm>();
                SqlAccess.jm.nazwa = "kg"; SqlAccess.Insert<SqlAccess.jm>();
                SqlAccess.jm.nazwa = "gram"; SqlAccess.Insert<SqlAccess.jm>();
                SqlAccess.jm.nazwa = "tona"; SqlAccess.Insert<SqlAccess.jm>();
                SqlAccess.jm.nazwa = "litr"; SqlAccess.Insert<SqlAccess.jm>();
                SqlAccess.jm.nazwa = "dkg"; SqlAccess.Insert<SqlAccess.jm>();
            }
            if (!SqlAccess.SelectFirst<SqlAccess.grupy>())
            {
                SqlAccess.grupy.nazwa = "brak"; SqlAccess.Insert<SqlAccess.grupy>();
            }

            //sprawdz czy istnieje klient firmy-wlasciciela
            if (konfig.Settings.pidFirmyWklientach > 0)
            {
                if (SqlAccess.Select<SqlAccess.klienci>("pid = " + konfig.Settings.pidFirmyWklientach).Rows.Count == 0)
                {
                    //usun wszystkie rekody - powinien zostac tylko jeden po insercie
                    SqlAccess.Clear<SqlAccess.klienci>();

                    SqlAccess.klienci.nazwa = "Firma-właściciel";
                    SqlAccess.klienci.uwagi = "Tu wpisz dane swojej firmy";
                    SqlAccess.klienci.pid = konfig.Settings.pidFirmyWklientach;
                    SqlAccess.Insert<SqlAccess.klienci>();
                    SqlAccess.SelectLast<SqlAccess.klienci>();
                    Database.Instance.SQLCmd(String.Format("UPDATE klienci SET pid = {0} WHERE pid = {1}", konfig.Settings.pidFirmyWklientach, SqlAccess.klienci.pid));
                }
            }

            // Handlers are attached only after the gates above, so an early return leaves the menu
            // buttons without actions.
            bbParagon.EnterOrClick = ClickSprzedaz;
            bbZasoby.EnterOrClick = ClickZasoby;
            bbUstawienia.EnterOrClick = ClickUstaw;
            bbRaporty.EnterOrClick = ClickRaporty;
            bbLogowanie.EnterOrClick = ClickLogowanie;
            bbKlienci.EnterOrClick = ClickKlienci;
            bbParagon.EnterOrClick = ClickSprzedaz;
            bbPomoc.EnterOrClick = ClickPomoc;
            bbMagazyn.EnterOrClick = ClickMagazyn;
            bbSprzedaż.EnterOrClick = ClickListy;
            bbJPK.EnterOrClick = ClickJPK;
            //wymuś logowanie
            login logowanie = new login();
            // The dialog is modal; its results come back through the static login.cancel,
            // login.pid and login.CashierName read below.
            logowanie.ShowDialog();
            if (login.cancel) { this.Close(); return; }//wyjdz jak ktos wcisnal logowanie zamknij

            if (login.pid > 0) { dbZalogowany.Text = login.CashierName; }
            else dbZalogowany.Text = "nie zalogowany";

            // Startup view is the receipt screen, opened through Paragon with pid 0.
            this.Paragon(0);
            
            // Detection is offered only when the printer name is "Inna" and the user has not opted
            // out; answering No and then Yes to the second question saves the opt-out.
            if (konfig.Settings.nazwaDruk == "Inna" && (konfig.Settings.oknoDetekcjiDrukarki == false))
            {
                if (MessageBox.Show("Czy spróbować wykryć drukarkę fiskalną?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // A separate settings instance, never added to the form, used only to run
                    // AutoDetect.
                    settings frm = new settings();
                    frm.AutoDetect();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    if (MessageBox.Show("Czy już nigdy nie pytać o to?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        konfig.Settings.oknoDetekcjiDrukarki = true; konfig.Save(new { konfig.Settings.oknoDetekcjiDrukarki });
                    }
                }
            }


            // After a successful login, the cash-opening dialog is shown when the register is not
            // yet open.
            if (login.pid > 0) if (login.otwarta == false) //pokaż okno otwarcia kasy
            {
                    Gotowka frmGotowka = new Gotowka();
                    frmGotowka.ShowDialog();
            }

            // Synchronisation runs only for a named printer; on a good status it restores the
            // receipt, clears the error flag, warns about few fiscal records and sets the printer
            // clock, and Upgrade runs whether or not the status read succeeded.
            if ((konfig.Settings.nazwaDruk != "Inna") && (konfig.Settings.nazwaDruk != "Brak"))
            {
                //wykonaj synchronizację - sprawdź status drukarki
                Cursor.Current = Cursors.WaitCursor;
                fiskalPrint printer = new fiskalPrint(); 
                printer.ReadStatus();
                Cursor.Current = Cursors.Default;
                if (printer.ok)
                {
                    receipt.RestoreReceipt();
                    fiskalPrint.Status.ok = true; //zeruj błąd komunikacji

                    if (fiskalPrint.Status.rec30 == true)
                    {
                        MessageBox.Show("Uwaga drukarka ma nie więcej niż 30 wolnych rekordów fiskalnych" +
                            "\n\nWezwij serwis");
                    }

                    //ustaw zegar drukarki zgodnie z czasem w kompie - to tu tylko daty
                    printer.SynchroClock();
                    if (printer.ok == false) //pokaż błąd systemowy
                    {
                        printer.ShowFullErrorMesage("Błąd przestawienia zegara", null);
                    }
                }

                Upgrade();
             }
         }
        
         public void OdswiezPrawa()
         {
             // Each button is enabled when the cashier's rights for that area share a bit with
             // msWszystko; rights of 0 disable it. This overrides the license-based bbMagazyn
             // choice made in main_Load.
             bbZasoby.Enabled = (Kasjer.PrawaKasjera.cennik & Kasjer.msWszystko) > 0;
             bbUstawienia.Enabled = (Kasjer.PrawaKasjera.ustawienia & Kasjer.msWszystko) > 0;
             bbMagazyn.Enabled = (Kasjer.PrawaKasjera.magazyn & Kasjer.msWszystko) > 0;
             bbJPK.Enabled = (Kasjer.PrawaKasjera.jpk & Kasjer.msWszystko) > 0;
         }
          
        //############################################################################     
        //wolaj funkcje
        //############################################################################
        public void Paragon(int pid)
        {
            // pid is set before Visible and Start so Start sees it; ClickSprzedaz calls Start
            // without touching pid, so the last value set stays.
            CloseOtherForms();                      
            Parag.pid = pid;
            Parag.Visible = true;
            Parag.Start(false, Paragony.TypParag.Paragony,false);             
        }
        private void ClickLogowanie(object sender, EventArgs e)
        {
            CloseOtherForms();                      
            Kasjerzy.Start();
        }
        public void ClickSprzedaz(object sender, EventArgs e)
        {
            CloseOtherForms();
            Parag.Start(false, Paragony.TypParag.Paragony,false);
        }
        private void ClickZasoby(object sender, EventArgs e)
        {            
            // A false result returns before CloseOtherForms, so the current view stays on screen.
            if (!system.IfVatExist()) return;            
            CloseOtherForms();
            // Cleared before Start so the price list opens for editing rather than for picking an
            // item; Klienci.selectMode below works the same way.
            Cennik.SelectMode = false;//normalny tryb pracy
            Cennik.Start(false);
        }
        private void ClickUstaw(object sender, EventArgs e)
        {
            CloseOtherForms();            
            settings1.Start(null);           
        }
        private void ClickRaporty(object sender, EventArgs e)
        {
            CloseOtherForms();
            Raporty.Start(null);            
        }
        public void ClickKlienci(object sender, EventArgs e)
        {
            CloseOtherForms();            
            Klienci.selectMode = false;
            Klienci.Start(false);            
        }
        public void ClickPomoc(object sender, EventArgs e)
        {
            Pomoc frm = new Pomoc();
            frm.ShowDialog();
            // Re-read after the dialog closes so the label shows the license state at that point.
            lbDemo.Text = license.getLicFullName();//odswiez licencje
        }

       
        public void ClickMagazyn(object sender, EventArgs e)
        {
            // Gate order: module license, then, outside dev mode, either the demo-period checks or
            // the dated-license checks; any failure returns before views change.
            if (!Instance.license.isMagazyn()) { MessageBox.Show("Brak licencji na moduł magazyn"); return; }

            if (!Program.dev)
            {
                fiskalPrint pd = new fiskalPrint();
                // An empty license date means demo use: an install date more than a day ahead only
                // warns, while a current time past install date plus 31 days blocks.
                if (license.getMagazynDate() == string.Empty)
                {
                    DateTime dt = DateTime.Now;
                    if (dt != DateTime.MinValue)
                    {
                        DateTime processing = Convert.ToDateTime(Instance.license.GetDateOfInstalation());
                        if (processing > dt.AddDays(1))
                        {

                            string komunikat = "Data instalacji Shop: " + processing.ToShortDateString()
                                + "\n\nData z drukarki: " + dt.ToShortDateString()
                                + "\n\nZainstaluj program ponownie";
                            MessageBox.Show(komunikat); 
                        }
                        if (processing.AddDays(31) < dt)
                        {
                            MessageBox.Show("Wersja demo ważna tylko 30 dni");
                            return;
                        }
                    }
                    // The separate-license warning is skipped for an annual license or once
                    // accepted; No returns, and Yes stores oknoLicencjiMag so it is not asked
                    // again.
                    if (!new pos.classes.licencje().CzyLicencjaRoczna())
                    if (konfig.Settings.oknoLicencjiMag == false) //z roczną pomiń ostrzeżenia
                    {
                        if (MessageBox.Show("Uwaga moduł magazyn ma oddzielną licencję!\n\n" +
                            "Po zakończeniu wersji demo zostanie wyłączony\n\n" +
                            "Aby kontynuować pracę po zakończeniu wersji demo musisz wykupić odddzielną licencje na magazyn" +
                            "\n\nCzy akceptujesz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return;
                        konfig.Settings.oknoLicencjiMag = true; konfig.Save(new { konfig.Settings.oknoLicencjiMag });
                    }
                }
                else
                {
                    DateTime dr = DateTime.Today;
                    if (dr != DateTime.MinValue)
                    {
                        // With license date L, any day after L blocks and any day within ten days
                        // before it warns but continues; for example L minus 5 warns and L plus 1
                        // blocks.
                        DateTime lic = Convert.ToDateTime(Instance.license.getMagazynDate());

                        if (dr > lic)
                        {
                            MessageBox.Show("Koniec licencji na magazyn, zamów nową licencję" +
                                "\n\nData z drukarki: " + dr.ToShortDateString() +
                                "\n\nData licencji: " + lic.ToShortDateString());
                            return;
                        }

                        if (dr.AddDays(10) > lic)
                        {
                            MessageBox.Show("Uwaga w dniu: " + lic.ToShortDateString() + " kończy sie licencja na moduł magazyn"); 
                        }
                    }
                    else { MessageBox.Show("Podłącz drukarkę i spróbuj ponownie"); return; }
                }
            }
            // Reached only after every gate above has passed.
            CloseOtherForms();
            magazyn.Start(null);
         }

        public void ClickListy(object sender, EventArgs e)
        {
            CloseOtherForms();
            listyParag.Start(null);
        }

        public void ClickJPK(object sender, EventArgs e)
        {
            CloseOtherForms();
            rejestrJPK1.Start(false);
        }

        public void CloseOtherForms()
        {
            // Also sets the browser's end flag inside the warehouse view before the loop hides
            // every child of ppMain.
            closeMag = true; //zamknij magazyn
            magazyn.przeglad.end = true;
            foreach (Control k in ppMain.Controls)
            {
                if(k.Visible == true) k.Visible = false;
                // Controls that are not myUserControl make the as-cast null; the resulting
                // exception is caught so the loop still reaches every control.
                try { (k as myUserControl).end = true; } catch { }
            }
        }
        //############################################################################
        //############################################################################         
        private void main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Modules are stopped before the database connection is closed, and the window state
            // is saved last as the integer main_Load reads.
            closeMag = true; //zamknij magazyn
            CloseOtherForms();
            Database.Instance.CloseConnectionDB();
            //zapisz stan okna
            XmlStore x = new XmlStore();
            // FormWindowState as a number, for example Maximized is stored as "2".
            int ws = Convert.ToInt32(this.WindowState);
            x.SaveParam("main", "WindowsState", ws.ToString());
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Day name chosen by DayOfWeek index, Friday being 5 and giving "Piątek", then the
            // current date and time in the culture's default format.
            lbData.Text = Enum.GetNames(typeof(DniTygodnia))[(Int32)DateTime.Today.DayOfWeek] + ", " + DateTime.Now;
        }
        private void Upgrade()
        {
            // drukarkaTyp of -1 means the type was never detected; a failed test leaves it at -1
            // so the test repeats on the next start, while success stores the type and saves all
            // settings.
            if (konfig.Settings.drukarkaTyp == -1 && (konfig.Settings.nazwaDruk != "Inna")) //pierwszy test sterownika
            {
                fiskalPrint ft = new fiskalPrint();
                ft.Test(konfig.Settings.noCom, konfig.Settings.baud, konfig.Settings.ip);
                if (!ft.ok)
                {
                    ft.ShowFullErrorMesage("Drukarka nie aktywna","");
                    MessageBox.Show("Podłącz drukarkę i wykonaj test połączenia w Ustawieniach");
                }
                else
                {
                    konfig.Settings.drukarkaTyp = (int)fiskalPrint.PrinterInfo.drukarkaTyp;
                    konfig.Save();
                }
            }
        }

        /// <summary>
        /// Returns true when no license window is needed; otherwise shows it modally and returns
        /// false if the window set zamknijProgram.
        /// </summary>
        private bool Licencja()
        {
            if (new pos.classes.licencje().WolajOknoLicencji())
            {
                Licencja frm = new pos.Licencja();
                frm.ShowDialog();
                return !frm.zamknijProgram;
            }
            return true;
        }
    }
}

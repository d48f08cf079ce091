/*
 * Tests the settings screen. Open hosts it on a shown form and calls Start(null), Set writes text
 * into a private control by field name, and App.Click presses its buttons. Each test then checks
 * what was stored, either by reloading konfig or by querying the tables. konfig.Settings is
 * static, so the tests blank a field before konfig.Load to show that its value came from storage
 * and not from memory.
 */
using System.Linq;
using System.Windows.Forms;
using pos.classes;
using Xunit;

namespace pos.Tests
{
    public class SettingsTests
    {

        /// <summary>
        /// The settings screen started on a shown form, as MainForm shows it in ppMain.
        /// </summary>
        static settings Open()
        {
            var f = new Form();
            var s = new settings();
            f.Controls.Add(s);
            f.Show();
            s.Start(null);
            return s;
        }

        /// <summary>
        /// Looking the field up as a plain Control lets Set write into any kind of text control.
        /// </summary>
        static void Set(settings s, string field, string text) => App.Field<Control>(s, field).Text = text;


        [Fact]
        public void AutoDetectFindsThePrinterOnItsPortAndStoresIt()
        {
            App.NewDatabase();
            // Wrong port, speed and name go in first, so the values checked below can only come
            // from AutoDetect.
            konfig.Settings.nazwaDruk = "Inna"; konfig.Settings.noCom = 4; konfig.Settings.baud = 115200; konfig.Settings.drukarkaTyp = -1;

            new settings().AutoDetect();

            // Blanking these before Load proves that AutoDetect stored COM1 at 9600.
            konfig.Settings.nazwaDruk = ""; konfig.Settings.noCom = 0; konfig.Settings.baud = 0;
            konfig.Load();
            Assert.Equal(1, konfig.Settings.noCom);
            Assert.Equal(9600, konfig.Settings.baud);
            Assert.Equal((int)fiskalPrint.PrinterInfo.drukarkaTyp, konfig.Settings.drukarkaTyp);
            Assert.Equal(fiskalPrint.PrinterInfo.drukarkaTyp.ToString(), konfig.Settings.nazwaDruk);
        }

        [Fact]
        public void InvoiceDataSurvivesZapiszAndLoad()
        {
            App.NewDatabase();
            var s = Open();
            Set(s, "tbNazwa", "Sklep u Ani");
            App.Click(s, "Zapisz");
            s.FindForm().Close();

            konfig.Settings.nazwa = "";
            konfig.Load();
            Assert.Equal("Sklep u Ani", konfig.Settings.nazwa);
        }

        [Fact]
        public void UnitAddedInDgJMIsInTheTable()
        {
            App.NewDatabase();
            var s = Open();
            Set(s, "tbJM", "skrzynka");
            App.Click(s, "DodajJM");
            s.FindForm().Close();

            Assert.True(SqlAccess.SelectFirst<SqlAccess.jm>("nazwa = 'skrzynka'"));
        }

        [Fact]
        public void VatTableShowsTheRatesReadFromThePrinterWithZW()
        {
            // NewTill sets up the printer whose rates CzytajVat reads.
            FiskalPrintTests.NewTill();
            var s = Open();
            App.Click(s, "CzytajVat");
            var rows = App.Field<DataGridView>(s, "dgVat").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Stawka"].Value.ToString()).ToList();
            s.FindForm().Close();
            // The printer's four rates come first, with ZW as the last row.
            Assert.Equal(new[] { "23", "8", "5", "0", "ZW" }, rows);
        }
    }
}

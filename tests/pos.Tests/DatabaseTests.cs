/*
 * Each test starts from a database rebuilt by App.NewDatabase and works through SqlAccess, whose
 * nested types hold one row in static fields. To store a row, a test fills those fields and calls
 * Insert; to read one, it calls SelectFirst or SelectLast and then reads the fields, so every read
 * must follow the select that loaded it. The receipt test links an item to its receipt by the pid
 * read back after the insert, and the cashier test runs the Kasjer editor's Zapisz handler and
 * counts the message boxes it shows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.classes;
using Xunit;

namespace pos.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void NewInstallGetsSchemaUpgradedAndKeepsAReceipt()
        {
            App.NewDatabase();

            // Clearing the shared fields first keeps values from an earlier insert or select out
            // of this row.
            SqlAccess.Clear<SqlAccess.paragony>();
            SqlAccess.paragony.nr = 1;
            SqlAccess.paragony.data = new DateTime(2026, 12, 1, 10, 30, 0);
            SqlAccess.paragony.wartosc = 12.34M;
            SqlAccess.paragony.opis = "test";
            Assert.True(SqlAccess.Insert<SqlAccess.paragony>());
            // Insert returns only success or failure, so the new receipt's pid is read back from
            // the last row.
            SqlAccess.SelectLast<SqlAccess.paragony>();
            int pid = SqlAccess.paragony.pid;

            SqlAccess.Clear<SqlAccess.pozycje>();
            SqlAccess.pozycje.id = pid;
            SqlAccess.pozycje.nazwa = "Chleb";
            SqlAccess.pozycje.ilosc = 2.5M;
            SqlAccess.pozycje.cena = 4.20M;
            SqlAccess.pozycje.cena_po_wszystkich_rab = 4.20M;
            Assert.True(SqlAccess.Insert<SqlAccess.pozycje>());

            // Select returns the matching rows as a table, while SelectFirst loads the first match
            // into the static fields read below.
            DataTable dt = SqlAccess.Select<SqlAccess.pozycje>("id = " + pid);
            Assert.Equal(1, dt.Rows.Count);
            Assert.True(SqlAccess.SelectFirst<SqlAccess.pozycje>("id = " + pid));
            Assert.Equal("Chleb", SqlAccess.pozycje.nazwa);
            Assert.Equal(2.5M, SqlAccess.pozycje.ilosc);
            Assert.True(SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid));
            Assert.Equal(12.34M, SqlAccess.paragony.wartosc);
            Assert.Equal("test", SqlAccess.paragony.opis);
            Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0), SqlAccess.paragony.data);
            // the Conver steps ran on the base schema: their tables and columns are there
            Assert.NotNull(SqlAccess.Select<SqlAccess.kasjerzy>("jpk > 0"));
            Assert.NotNull(Database.Instance.GetDTFromDB("SELECT pid_fv, pid_rabatu FROM paragony"));
            Assert.NotNull(SqlAccess.Select<SqlAccess.skladniki>());
            Assert.NotNull(Database.Instance.GetDTFromDB("SELECT termin FROM platnosci"));
        }

        [Fact]
        public void SettingIsSavedAndLoadedByItsName()
        {
            App.NewDatabase();
            konfig.Settings.miasto = "Kraków";
            // The name of the anonymous object's property, miasto, picks which setting is saved.
            konfig.Save(new { konfig.Settings.miasto });
            konfig.Settings.miasto = "";
            konfig.Load();
            Assert.Equal("Kraków", konfig.Settings.miasto);
            Assert.Equal(1, SqlAccess.Select<SqlAccess.konfig>("nazwa = 'miasto'").Rows.Count);
            // Saving the same name again must update its row: the count stays 1, not 2.
            konfig.Save(new { konfig.Settings.miasto });
            Assert.Equal(1, SqlAccess.Select<SqlAccess.konfig>("nazwa = 'miasto'").Rows.Count);
        }

        [Fact]
        public void CashierEditorRefusesATakenNumberAndATakenPin()
        {
            App.NewDatabase();
            Kasjer.PrawaKasjera.cennik = int.MaxValue; // the signed-in administrator's
            int shown = 0;
            // Of these four, (1, "5678") reuses a taken number and (2, "1234") a taken pin; the
            // test expects two message boxes and two stored cashiers.
            foreach (var (nr, pin) in new[] { (1, "1234"), (1, "5678"), (2, "1234"), (2, "5678") })
            {
                var k = new Kasjer();
                App.Field<Control>(k, "tbNazwa").Text = "Kasjer " + nr;
                App.Field<pos.controls.myTextBox>(k, "tbNumer").Set(nr);
                App.Field<Control>(k, "tbPin").Text = pin;
                App.Field<CheckBox>(k, "cbCennik").Checked = false;
                shown += App.Answer(DialogResult.OK, () => App.Click(k, "Zapisz"));
            }
            Assert.Equal(2, shown);
            Assert.Equal(2, SqlAccess.Select<SqlAccess.kasjerzy>().Rows.Count);
            // cashiers saved without price-list rights leave the session's rights as they were
            Assert.Equal(int.MaxValue, Kasjer.PrawaKasjera.cennik);

            // the first administrator, stored as login stores it (-1: every right), is opened and
            // saved unchanged and keeps the price-list right
            SqlAccess.SelectFirst<SqlAccess.kasjerzy>("pid = 0");
            SqlAccess.kasjerzy.nazwa = "Szef"; SqlAccess.kasjerzy.nr = 3; SqlAccess.kasjerzy.pin = "9999"; SqlAccess.kasjerzy.admin = 1;
            SqlAccess.Insert<SqlAccess.kasjerzy>();
            // The test expects the row just inserted to get pid 3, and opens the editor on it.
            var szef = new Kasjer { pid = 3 };
            // Show raises the form's Load event before Zapisz runs, which the unshown editors
            // above never get.
            szef.Show();
            App.Answer(DialogResult.OK, () => App.Click(szef, "Zapisz"));
            SqlAccess.SelectFirst<SqlAccess.kasjerzy>("pid = 3");
            Assert.NotEqual(0, SqlAccess.kasjerzy.cennik);
        }
    }
}

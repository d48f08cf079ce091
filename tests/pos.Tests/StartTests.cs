using System;
using System.Linq;
using System.Windows.Forms;
using pos.classes;
using Xunit;

namespace pos.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The main window of a new install, shown without its login round (main_Load); each
        /// button's handler brings its own screen into ppMain and leaves the others hidden.
        /// </summary>
        [Fact]
        public void EachMainWindowButtonReachesItsScreen()
        {
            App.NewDatabase();
            var m = new MainForm();
            m.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), m, "main_Load");
            m.Show();
            Control shown = null;
            Action<string> click = name =>
            {
                App.Answer(DialogResult.Yes, () => App.Click(m, name));
                var visible = m.ppMain.Controls.Cast<Control>().Where(c => c.Visible).ToList();
                Assert.Single(visible);
                shown = visible[0];
            };
            click("ClickSprzedaz"); Assert.IsType<Paragon>(shown);
            click("ClickZasoby"); Assert.Same(m.Cennik, shown);
            click("ClickKlienci"); Assert.Same(m.Klienci, shown);
            click("ClickRaporty"); Assert.Same(m.Raporty, shown);
            click("ClickUstaw"); Assert.Same(m.settings1, shown);
            click("ClickLogowanie"); Assert.Same(m.Kasjerzy, shown);
            click("ClickListy"); Assert.Same(m.listyParag, shown);
            click("ClickJPK"); Assert.IsType<RejestrJPK>(shown);
            // last: its timer opens the PZ list in a loop that waits for the next button
            pos.classes.konfig.Settings.nazwa = "Sklep";
            App.Answer(DialogResult.Yes, () => m.ClickMagazyn(null, null));
            Assert.True(m.magazyn.Visible);
            m.Close();
        }

        /// <summary>
        /// Magazyn's first start with a customer already in Klienci and no company data: the
        /// company typed into the Klient window it opens becomes the seller in the settings.
        /// </summary>
        [Fact]
        public void MagazynTakesTheCompanyTypedAtItsFirstStart()
        {
            App.NewDatabase();
            SqlAccess.Clear<SqlAccess.klienci>();
            SqlAccess.klienci.nazwa = "Odbiorca SA";
            SqlAccess.klienci.nip = "7740001454";
            SqlAccess.Insert<SqlAccess.klienci>();
            // settings that earlier tests may have left in memory
            konfig.Settings.nazwa = "";
            konfig.Settings.pidFirmyWklientach = 0;
            var m = new MainForm();
            m.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), m, "main_Load");
            m.Show();
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var k = Application.OpenForms.OfType<Klient>().FirstOrDefault(f => f.Visible);
                if (k == null) return;
                t.Stop();
                App.Field<Control>(k, "tbNazwa").Text = "Sklep";
                App.Field<Control>(k, "tbKod").Text = "00-001";
                App.Field<Control>(k, "tbMiasto").Text = "Kraków";
                App.Field<Control>(k, "tbUlica").Text = "Polna 5";
                App.Field<Control>(k, "tbNip").Text = "1234563218";
                App.Click(k, "Zapisz");
            };
            t.Start();
            try { App.Answer(DialogResult.OK, () => m.ClickMagazyn(null, null)); }
            finally { t.Dispose(); }
            Assert.Equal("Sklep", konfig.Settings.nazwa);
            Assert.Equal("1234563218", konfig.Settings.nip);
            m.Close();
        }
    }
}

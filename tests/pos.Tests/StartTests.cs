using System;
using System.Linq;
using System.Windows.Forms;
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
    }
}

using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;
using pos.classes;
using pos.controls;
using Xunit;

namespace pos.Tests
{
    public class LicencjaTests
    {
        /// <summary>
        /// The licence part of MainForm's start: the registry set-up of its constructor and its
        /// license object, which licencje.JakaLicencja reads for the demo. A fresh database, with
        /// the given key stored.
        /// </summary>
        static void Start(string klucz)
        {
            App.NewDatabase();
            konfig.Settings.SpareText = klucz;
            konfig.Save(new { konfig.Settings.SpareText });
            Licencje.Init();
            Licencje.UpgradeReg();
            if (MainForm.Instance == null)
            {
                // MainForm itself is not built here: only its license field is read.
                MainForm.Instance = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
                GC.SuppressFinalize(MainForm.Instance);
            }
            MainForm.Instance.license = new Licencje();
        }

        static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        // licencje is internal: MainForm's own gate asks it whether to call the licence window
        static bool WolajOknoLicencji()
        {
            Type t = typeof(Licencje).Assembly.GetType("pos.classes.licencje");
            return (bool)t.GetMethod("WolajOknoLicencji").Invoke(Activator.CreateInstance(t), null);
        }

        [Fact]
        public void GarbageKeyIsRefusedAndNotStored()
        {
            Start("");
            var frm = new Licencja();
            frm.Show();
            Find<myTextBox>(frm, "tbKlucz").Text = "0123456ZZ-to-nie-jest-klucz";
            Find<myButton>(frm, "btZapisz").EnterOrClick(null, null);
            Assert.Equal("Klucz jest błędny", Find<myLabel>(frm, "lbInfo").Text);
            frm.Close();
            Assert.False(frm.zamknijProgram);
            konfig.Load();
            Assert.Equal("", konfig.Settings.SpareText);
        }

        [Fact]
        public void BrokenStoredKeyCallsTheWindowAndItsCloseClosesTheProgram()
        {
            Start("ABCDEFGHIJKLMNOPQRSTUVWX");
            Assert.True(WolajOknoLicencji());
            var frm = new Licencja();
            frm.Show();
            Assert.Equal("Uszkodzony", Find<myLabel>(frm, "lbRodzaj").Text);
            frm.Close();
            Assert.True(frm.zamknijProgram);
            konfig.Settings.SpareText = "";
        }

        [Fact]
        public void NewInstallIsInItsDemo()
        {
            // a new install: only the program's own registry keys are removed
            foreach (string k in new[] { "sz246h", "sz247h", "sz250h" })
                Registry.CurrentUser.DeleteSubKeyTree(@"Environment\" + k, false);
            Start("");
            int dni = MainForm.Instance.license.getTimeLeft();
            Assert.Equal(30, dni);
            Assert.False(WolajOknoLicencji());

            var frm = new Licencja();
            frm.Show();
            Assert.Equal("Demo", Find<myLabel>(frm, "lbRodzaj").Text);
            Assert.Equal("30", Find<myLabel>(frm, "lbIle").Text);
            frm.Close();
            Assert.False(frm.zamknijProgram);

            var pomoc = new Pomoc();
            pomoc.Show();
            Assert.Equal("licencja 30 dniowa (pozostało 30 dni)", Find<myLabel>(pomoc, "lbLicencja").Text);
            Assert.Equal(DateTime.Today, DateTime.Parse(Find<myLabel>(pomoc, "lbInstalacja").Text).Date);
            Assert.Equal("30", Find<myLabel>(pomoc, "lbIle").Text);
            pomoc.Close();
        }
    }
}

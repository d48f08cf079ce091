using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using pos.classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pos.Tests
{
    /// <summary>
    /// A new install beside the test assembly: pos.db is removed, Database makes the base schema,
    /// and the upgrade steps of MainForm.main_Load run on it.
    /// </summary>
    public static class App
    {
        public static string Dir => Application.StartupPath;

        const BindingFlags Own = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>A form's or screen's own field, as its handlers see it.</summary>
        public static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Own).GetValue(o);

        /// <summary>Runs a click handler (object sender, EventArgs e), as its button does.</summary>
        public static void Click(object o, string handler) => o.GetType().GetMethod(handler, Own).Invoke(o, new object[] { null, null });

        /// <summary>A click on the cell's content (a tick), as the grid gets it from the mouse.</summary>
        public static void ContentClick(DataGridView dg, DataGridViewCell cell)
        {
            dg.CurrentCell = cell;
            typeof(DataGridView).GetMethod("OnCellContentClick", Own).Invoke(dg, new object[] { new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex) });
        }

        public static void NewDatabase()
        {
            if (Database.Instance != null) Database.Instance.CloseConnectionDB();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            File.Delete(Path.Combine(Dir, "pos.db"));
            new Database();
            konfig.Load();
            Database.Instance.Conver1();
            Database.Instance.Conver2();
            Database.Instance.Conver3();
            Database.Instance.Conver4();
            Database.Instance.Conver5();
            Database.Instance.Conver6();
            Database.Instance.Conver7();
            Database.Instance.Conver8();
            Database.Instance.Conver9();
            Database.Instance.Conver10();
            Database.Instance.Conver11();
            konfig.Settings.ver = 12;
            konfig.Save(new { konfig.Settings.ver });
        }

        /// <summary>
        /// Runs action on a path that asks the user: each message box it shows is answered with
        /// the button giving answer (or closed); returns how many were shown.
        /// </summary>
        public static int Answer(DialogResult answer, Action action)
        {
            int shown = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    shown++;
                    // Mono's message box buttons carry no DialogResult, only their text.
                    var b = f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == answer || x.Text == answer.ToString());
                    if (b != null) b.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return shown;
        }
    }
}

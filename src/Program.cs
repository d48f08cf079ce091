/*
 * Starts the Windows Forms main window only when no other process holds the named mutex, with a
 * "/dev" first argument setting dev mode, and opens a log beside the executable that appends
 * across runs. WriteLog writes timestamped, trimmed lines to it and ignores every failure.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace pos
{
    static class Program
    {
        public static StreamWriter SW;
        public static bool dev = false;
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            System.Threading.Mutex m = new System.Threading.Mutex(true, "Szop_Elzab_Soft");
            // Waits up to one second for the mutex, so a second copy that finds it held shows a
            // message and exits.
            if (!m.WaitOne(1000, false))
            {
                MessageBox.Show("Szop jest już uruchomiony");
                return;

            }
            if (args.Length > 0)
                if (args[0] == "/dev")
                    dev = true;
            try { SW = new StreamWriter(Application.StartupPath + @"\pos.log", true); }
            catch { }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
            if (SW != null)
                SW.Close();
            // Keeps the mutex reachable until the window closes, so collection cannot release it
            // early.
            GC.KeepAlive(m);
        }

        public static void WriteLog(string Err, string db)
        {
            try
            {
                SW.WriteLine(DateTime.Now + ", " + db.Trim() + ", Err: " + Err.Trim());
                SW.Flush();
            }
            catch { }
        }

    }
}

/*
 * Tests two device paths through reflection: the terminal class is found by name in the program's
 * assembly, and Raporty's members are reached with non-public flags. The terminal tests share the
 * ciph8000 folder beside the test assembly, and export rebuilds the database first. The SD test
 * appends to the printer journal beside the assembly, runs Raporty's reading on a background
 * thread until raport.txt appears, then checks the copy GetDirSD finds.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using pos.classes;
using Xunit;

namespace pos.Tests
{
    /// <summary>
    /// The barcode terminal (classes/zebex.cs through the ciph8000 stand-in) and the SD-card journal
    /// of Raporty (through the x000034x.exe stand-in beside the test assembly).
    /// </summary>
    public class DevicesTests
    {
        /// <summary>
        /// Instance members of either visibility, so Raporty's handlers and fields can be reached.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void ImportFromTerminalFillsKodyAndSumsRepeatedCodesForInventory()
        {
            Type t = typeof(konfig).Assembly.GetType("pos.classes.zebex");
            object zebex = Activator.CreateInstance(t, true);
            Assert.True((bool)t.GetMethod("IsZebex").Invoke(zebex, null));

            konfig.Settings.sklejac = false;
            Directory.CreateDirectory(Path.Combine(App.Dir, "ciph8000"));
            // Three scans, two of one code: kody should get two rows, the repeated code's 2 + 3
            // summed to 5 in the first.
            File.WriteAllLines(Path.Combine(App.Dir, "ciph8000", "kody.txt"), new[] { "5901234123457\t2", "5900000000001\t1", "5901234123457\t3" });

            Assert.True((bool)t.GetMethod("Import").Invoke(zebex, new object[] { true }));
            DataTable kody = (DataTable)t.GetField("kody").GetValue(zebex);
            Assert.Equal(2, kody.Rows.Count);
            Assert.Equal("5901234123457", kody.Rows[0]["ean"]);
            Assert.Equal(5M, kody.Rows[0]["ilosc"]);
            Assert.Equal(1M, kody.Rows[1]["ilosc"]);
            Assert.False(File.Exists("kody.txt"));
            // the scans were taken off the terminal: a second import has nothing
            Assert.False((bool)t.GetMethod("Import").Invoke(Activator.CreateInstance(t, true), new object[] { false }));
        }

        [Fact]
        public void ExportSendsTheStockWithSalePricesToTheTerminal()
        {
            // Export reads the stock from a fresh database: one VAT rate, unit and group, each
            // with id 1, which the cennik row points at.
            App.NewDatabase();
            SqlAccess.Clear<SqlAccess.VatRate>(); SqlAccess.VatRate.wartosc = 23; SqlAccess.Insert<SqlAccess.VatRate>();
            SqlAccess.Clear<SqlAccess.jm>(); SqlAccess.jm.nazwa = "szt"; SqlAccess.Insert<SqlAccess.jm>();
            SqlAccess.Clear<SqlAccess.grupy>(); SqlAccess.grupy.nazwa = "Pieczywo"; SqlAccess.Insert<SqlAccess.grupy>();
            SqlAccess.Clear<SqlAccess.cennik>();
            SqlAccess.cennik.nazwa = "Chleb"; SqlAccess.cennik.ean = "5901234123457"; SqlAccess.cennik.cena = 4.5M; SqlAccess.cennik.cena_zak = 3M;
            SqlAccess.cennik.pid_vat = SqlAccess.cennik.pid_jm = SqlAccess.cennik.pid_grupy = 1;
            Assert.True(SqlAccess.Insert<SqlAccess.cennik>());
            konfig.Settings.dodatnie = konfig.Settings.zerowe = konfig.Settings.ujemne = true;
            konfig.Settings.zeroIlosc = false;
            konfig.Settings.jakaCena = 1;

            Type t = typeof(konfig).Assembly.GetType("pos.classes.zebex");
            t.GetMethod("Export").Invoke(Activator.CreateInstance(t, true), null);
            // With jakaCena at 1 the line carries the sale price 4.5, not the purchase price 3.
            Assert.Equal(new[] { "5901234123457\tChleb\t0\t4.5" }, File.ReadAllLines(Path.Combine(App.Dir, "ciph8000", "produkty.txt")));
        }

        [Fact]
        public void SDReadingLeavesABackupThatGetDirSDFinds()
        {
            // Appending keeps any earlier journal content, and the final comparison covers it all.
            string journal = Path.Combine(App.Dir, "fiskalPrint.journal.txt");
            File.AppendAllText(journal, "PARAGON FISKALNY 1\n");
            // Removing the old report lets the wait loop end only on this run's raport.txt.
            if (Directory.Exists("SD_backup")) Directory.Delete("SD_backup", true);
            File.Delete("raport.txt");
            konfig.Settings.noFiscal = "";
            Raporty r = new Raporty();

            // RunSDReading ends in a message box whatever the result: its thread is stopped once the
            // reader has written raport.txt, before the program reads it.
            Thread th = new Thread(() => { try { typeof(Raporty).GetMethod("RunSDReading", Any).Invoke(r, null); } catch { } }) { IsBackground = true };
            th.Start();
            // Polls every 10 ms, up to 3000 times, about 30 seconds.
            for (int i = 0; i < 3000 && !File.Exists("raport.txt"); i++) Thread.Sleep(10);
            th.Abort();
            ((System.Diagnostics.Process)typeof(Raporty).GetField("po", Any).GetValue(r)).WaitForExit();

            // The first line echoes in.txt; the second holds the result, "$0" on success.
            Assert.Equal("$0", File.ReadAllLines("raport.txt")[1]);
            // The argument array carries GetDirSD's out parameter back in a[0] after Invoke.
            object[] a = { null };
            Assert.True((bool)typeof(Raporty).GetMethod("GetDirSD", Any).Invoke(r, a));
            Assert.Equal(File.ReadAllText(journal), File.ReadAllText(Path.Combine((string)a[0], "fiskalPrint.journal.txt")));
        }
    }
}

/*
 * Wraps one SQLite connection to pos.db in the application's startup folder and runs raw SQL
 * strings against it. The constructor opens the file and publishes itself through the static
 * Instance; if the file did not exist before opening, Conver0 builds the base schema. SQLCmd,
 * GetValueSQL and GetDTFromDB all run on that shared connection, log failures instead of throwing,
 * and return a sentinel (0 or -1, null, null). The transaction helpers send BEGIN, COMMIT and
 * ROLLBACK as plain statements through SQLCmd, so every other call made in between runs inside
 * that transaction. Conver1 to Conver11 each add tables, columns or indexes on top of what earlier
 * steps created.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
namespace pos.classes
{
    public class Database
    {
        /// <summary>
        /// Set by the constructor to the most recently built instance, even when OpenDB failed, so
        /// a holder of Instance may get a Database whose connection is not open.
        /// </summary>
        public static Database Instance;
        /// <summary>
        /// Shared by every method below; commands are bound to it directly, so they all see any
        /// transaction opened with BeginTransaction.
        /// </summary>
        SQLiteConnection ConnectionToDB;
        /// <summary>
        /// One adapter reused by GetDTFromDB, which replaces its SelectCommand on each call before
        /// filling.
        /// </summary>
        SQLiteDataAdapter SQA = new SQLiteDataAdapter();
        /// <summary>
        /// Reset to the current time after each successful SQLCmd, GetValueSQL or GetDTFromDB call;
        /// a failing call leaves it unchanged.
        /// </summary>
        DateTime LastTimeErr = DateTime.Now;
        public Database()
        {
            // OpenDB logs its own failure and returns false, but the constructor ignores the
            // result and goes on to assign Instance.
            OpenDB();
            Instance = this;
        }
        public bool OpenDB()
        {
            try
            {
                // Checked before Open because opening creates an empty pos.db when none exists; if
                // checked afterward, the file would always exist and Conver0 would never run.
                bool nowa = !System.IO.File.Exists(Application.StartupPath + "\\pos.db");
                // version=3 selects the SQLite 3 format; the path is built from the executable's
                // folder, not the current directory.
                ConnectionToDB = new SQLiteConnection("Data Source=" + Application.StartupPath + "\\pos.db;version=3");
                ConnectionToDB.Open();
                // Only a brand-new file gets the base schema. Conver0 goes through SQLCmd, which
                // catches its own errors, so a failing CREATE is logged and the remaining
                // statements still run.
                if (nowa) Conver0();
            }
            catch (Exception E)
            {
                // Reached when creating or opening the connection throws; the message is logged
                // and the caller gets false.
                Program.WriteLog("Błąd otwarcia bazy (" + E.Message + ")", "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs a non-query and returns the row count from ExecuteNonQuery, e.g. 3 for an UPDATE
        /// that changes three rows. An error whose message contains "is not unique" returns -1
        /// without logging; any other error is logged and returns 0, the same value a statement
        /// that changed no rows returns.
        /// </summary>
        public int SQLCmd(string Command)
        {
            try
            {
                SQLiteCommand Zapytanie = new SQLiteCommand(Command, ConnectionToDB);
                int ilemodyfikacji = 0;
                ilemodyfikacji = Zapytanie.ExecuteNonQuery();
                LastTimeErr = DateTime.Now; 
                return ilemodyfikacji;
            }
            catch (Exception E)
            {
                // Lower-casing makes the match independent of the message's capitalization.
                if (E.Message.ToLower().Contains("is not unique"))
                  return -1;
                Program.WriteLog("(SQLCmd) - Błąd polecenia SQL: " + Command + " (" + E.Message + "), " + Command,  ConnectionToDB.Database);
                return 0;
            }
        }

        /// <summary>
        /// Returns the first column of the first row from ExecuteScalar. A query with no rows also
        /// yields null, so a null result does not by itself mean the query failed.
        /// </summary>
        public object GetValueSQL(string Command)
        {
            SQLiteCommand Zapytanie = new SQLiteCommand(Command, ConnectionToDB);
            try
            {
                object temp = Zapytanie.ExecuteScalar();
                LastTimeErr = DateTime.Now; 
                return temp;
            }
            catch (Exception E)
            {
               Program.WriteLog("(GetValueSQL) - Błąd: " + E.Message + ", " + Command, ConnectionToDB.Database);
               return null;
            }
        }

        /// <summary>
        /// Fills a new DataTable through the shared adapter. On error it logs and returns null,
        /// never a partly filled table, so callers must check for null before reading Rows.
        /// </summary>
        public DataTable GetDTFromDB(string SQLCommand)
        {
            DataTable dataTable = new DataTable();
            try
            {
                // Replaces the adapter's previous select command, so each call fully determines
                // what Fill reads.
                SQA.SelectCommand = new SQLiteCommand(SQLCommand, ConnectionToDB);
                SQA.Fill(dataTable);
                LastTimeErr = DateTime.Now; 
                return dataTable;
            }
            catch (Exception E)
            {
                Program.WriteLog("(GetDTFromDB) - Błąd: + " + E.Message + ", " + SQLCommand, ConnectionToDB.Database);
            }
            return null;
        }


        /// <summary>
        /// The null check covers the case where the connection object itself could not be created;
        /// Instance still points at this object after closing.
        /// </summary>
        public void CloseConnectionDB()
        {
            if (ConnectionToDB != null)
               ConnectionToDB.Close();
        }

        /// <summary>
        /// After this, every SQLCmd, GetValueSQL and GetDTFromDB call on the shared connection runs
        /// inside the transaction until EndTransaction or Rollback. A failing BEGIN is only logged.
        /// </summary>
        public void BeginTransaction()
        {
            SQLCmd("BEGIN;"); 
        }
        public void EndTransaction()
        {
            SQLCmd("COMMIT;"); 
        }
        /// <summary>
        /// Discards every change since BeginTransaction. If no transaction is open, SQLCmd logs the
        /// error and returns 0.
        /// </summary>
        public void Rollback()
        {
            SQLCmd("ROLLBACK;");
        }

        /// <summary>
        /// Rebuilds the database file to reclaim free pages. Unlike the other helpers, it reports
        /// failure in a message box rather than the log, then returns false. SQLite refuses VACUUM
        /// inside an open transaction, so it fails if called between BeginTransaction and
        /// EndTransaction.
        /// </summary>
        public bool Vacuum()
        {
            using (SQLiteCommand myCommand = new SQLiteCommand(ConnectionToDB))
            {
                myCommand.CommandText = "vacuum;";
                try
                {
                    myCommand.ExecuteNonQuery();
                }
                catch (Exception E)
                {
                    MessageBox.Show("Błąd pakowania\n\n" + E.Message);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The base schema of a new pos.db; the Conver steps below take it to the current version.
        /// </summary>
        public void Conver0()
        {
            // Each CREATE is built by concatenation and run as its own statement. Every table here
            // ends with pid integer PRIMARY KEY AUTOINCREMENT, so SQLite assigns pid values that
            // are not reused after deletes.
            string SQL = @"CREATE TABLE konfig ( ";
            SQL = SQL + "[nazwa] varchar(50), ";
            SQL = SQL + "[wartosc] varchar(500), ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE kasjerzy ( ";
            // nr and pin are UNIQUE, so inserting a second kasjerzy row with an existing pin fails
            // and goes through SQLCmd's error handling.
            SQL = SQL + "[nr] int UNIQUE, ";
            SQL = SQL + "[pin] varchar(20) UNIQUE, ";
            SQL = SQL + "[nazwa] varchar(50), ";
            SQL = SQL + "[bo] numeric(18,2), ";
            SQL = SQL + "[otwarta] int, ";
            SQL = SQL + "[nr_zmiany] int, ";
            SQL = SQL + "[admin] int, ";
            SQL = SQL + "[tel] varchar(30), ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE paragony ( ";
            SQL = SQL + "[nr] int, ";
            SQL = SQL + "[data] datetime, ";
            SQL = SQL + "[pid_kasjera] int, ";
            SQL = SQL + "[rabat_typ] int, ";
            SQL = SQL + "[wartosc] numeric(18,2), ";
            SQL = SQL + "[rabat] numeric(18,2), ";
            SQL = SQL + "[wydrukowany] int, ";
            SQL = SQL + "[nr_zmiany] int, ";
            SQL = SQL + "[pid_klienta] int, ";
            SQL = SQL + "[fv] int, ";
            SQL = SQL + "[typ] int, ";
            SQL = SQL + "[fiscal_no] int, ";
            SQL = SQL + "[pid_parag] int, ";
            SQL = SQL + "[nip] varchar(30), ";
            SQL = SQL + "[nr_fv] int, ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            // Must run after the paragony CREATE. It rejects two paragony rows with the same nr
            // and data pair; Conver3 later adds fv to this key.
            SQL = @"CREATE UNIQUE INDEX [IX_nr_data] ON [paragony] ([nr], [data])";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE pozycje ( ";
            SQL = SQL + "[id] int, ";
            SQL = SQL + "[nazwa] varchar(100), ";
            SQL = SQL + "[ilosc] numeric(18,4), ";
            SQL = SQL + "[jm] varchar(20), ";
            SQL = SQL + "[cena] numeric(18,2), ";
            SQL = SQL + "[cena_po] numeric(18,2), ";
            SQL = SQL + "[rabat_typ] int, ";
            SQL = SQL + "[rabat] numeric(18,2), ";
            SQL = SQL + "[id_vat] int, ";
            SQL = SQL + "[vat_zw] int, ";
            SQL = SQL + "[vat] numeric(18,2), ";
            SQL = SQL + "[pid_towaru] int, ";
            SQL = SQL + "[usluga] int, ";
            SQL = SQL + "[pid_powiazany] int, ";
            SQL = SQL + "[mp] int, ";
            SQL = SQL + "[nazwa2] varchar(100), ";
            SQL = SQL + "[cena_zak] numeric(18,2), ";
            SQL = SQL + "[info] varchar(200), ";
            SQL = SQL + "[ean] varchar(30), ";
            SQL = SQL + "[pkwiu] varchar(30), ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE cennik ( ";
            SQL = SQL + "[nazwa] varchar(100), ";
            SQL = SQL + "[nazwa2] varchar(100), ";
            SQL = SQL + "[info] varchar(200), ";
            SQL = SQL + "[ean] varchar(30), ";
            SQL = SQL + "[pkwiu] varchar(30), ";
            SQL = SQL + "[mp] int, ";
            SQL = SQL + "[pid_jm] int, ";
            SQL = SQL + "[cena] numeric(18,2), ";
            SQL = SQL + "[rabat] numeric(18,2), ";
            SQL = SQL + "[pid_vat] int, ";
            SQL = SQL + "[nieaktywny] int, ";
            SQL = SQL + "[usluga] int, ";
            SQL = SQL + "[pid_waluta] int, ";
            SQL = SQL + "[rabat_typ] int, ";
            SQL = SQL + "[cena_zak] numeric(18,2), ";
            SQL = SQL + "[marza] numeric(18,2), ";
            SQL = SQL + "[pid_butelki] int, ";
            SQL = SQL + "[pid_grupy] int, ";
            SQL = SQL + "[schodek] datetime, ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE jm ( ";
            SQL = SQL + "[nazwa] varchar(20), ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE grupy ( ";
            SQL = SQL + "[nazwa] varchar(50), ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE vat ( ";
            SQL = SQL + "[wartosc] numeric(18,2), ";
            SQL = SQL + "[id] int, ";
            SQL = SQL + "[zw] int, ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE kpiw ( ";
            SQL = SQL + "[nr] int, ";
            SQL = SQL + "[data] datetime, ";
            SQL = SQL + "[kwota] numeric(18,2), ";
            SQL = SQL + "[pid_kasjera] int, ";
            SQL = SQL + "[nr_zmiany] int, ";
            SQL = SQL + "[typ] int, ";
            SQL = SQL + "[tytul] varchar(100), ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE klienci ( ";
            SQL = SQL + "[nazwa] varchar(200), ";
            SQL = SQL + "[kod] varchar(10), ";
            SQL = SQL + "[miasto] varchar(100), ";
            SQL = SQL + "[ulica] varchar(100), ";
            SQL = SQL + "[nip] varchar(30), ";
            SQL = SQL + "[uwagi] varchar(200), ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE platnosci ( ";
            SQL = SQL + "[nazwa] varchar(50), ";
            SQL = SQL + "[kwota] numeric(18,2), ";
            SQL = SQL + "[pid_parag] int, ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE totalizery ( ";
            SQL = SQL + "[brutto] numeric(18,2), ";
            SQL = SQL + "[pid_parag] int, ";
            SQL = SQL + "[id_vat] int, ";
            SQL = SQL + "[zw] int, ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
        }
        /// <summary>
        /// Adds rabaty and gives every paragony row a pid_rabatu column.
        /// </summary>
        public void Conver1()
        {
            string SQL = @"CREATE TABLE rabaty ( ";
            SQL = SQL + "[nazwa] varchar(20), "; 
            SQL = SQL + "[wartosc] varchar(20), "; 
            SQL = SQL + "[syg] varchar(20), "; 
            SQL = SQL + "[rodzaj] int, "; 
            SQL = SQL + @"[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            // SQLite requires a non-null default when adding a NOT NULL column, so existing
            // paragony rows get pid_rabatu 0.
            SQL = @"ALTER TABLE paragony ADD COLUMN pid_rabatu int NOT NULL DEFAULT 0";
            SQLCmd(SQL);

        }
        /// <summary>
        /// Creates two tables with separate statements, so if one CREATE fails the other still
        /// runs.
        /// </summary>
        public void Conver2()
        {
            string SQL = @"CREATE TABLE dokumenty ( ";
            SQL = SQL + "[nr] int, ";
            SQL = SQL + "[data] datetime, ";
            SQL = SQL + "[pid_klienta] int, ";
            SQL = SQL + "[typ] int, ";
            SQL = SQL + "[anulowany] int, ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE poz_dok ( ";
            SQL = SQL + "[pid_dok] int, ";
            SQL = SQL + "[pid_towaru] int,";
            SQL = SQL + "[ilosc] numeric(18,4), ";
            SQL = SQL + "[stara] numeric(18,4), ";
            SQL = SQL + "[cena_zak] numeric(18,2), ";
            SQL = SQL + "[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
        }
        public void Conver3()
        {
            // The index is dropped and recreated because SQLite cannot change an index's columns.
            // Afterward, rows with equal nr and data are accepted as long as fv differs. If
            // existing rows already collide on the new key, the CREATE fails and is logged, and
            // IX_nr_data is left missing.
            string SQL = @"DROP INDEX [IX_nr_data]";
            SQLCmd(SQL);
            SQL = @"CREATE UNIQUE INDEX [IX_nr_data] ON [paragony] ([nr], [data], [fv])";
            SQLCmd(SQL);
        }
        /// <summary>
        /// Each ALTER is separate; if the step runs again, both fail with duplicate-column errors,
        /// which SQLCmd logs and then returns 0.
        /// </summary>
        public void Conver4()
        {
            string SQL = @"ALTER TABLE dokumenty ADD COLUMN [nr_fv] int;";
            SQLCmd(SQL);
            SQL = @"ALTER TABLE dokumenty ADD COLUMN [zrodlowy] varchar(20);";
            SQLCmd(SQL);

        }
        public void Conver5()
        {
            // Adds the column and then backfills it from cena_po.
            string SQL = @"ALTER TABLE pozycje ADD COLUMN [cena_po_wszystkich_rab] numeric(18,2);";
            SQLCmd(SQL);
            // The IS NULL filter copies cena_po only into rows that have no value yet, so rows
            // already given a value keep it and repeating the UPDATE changes nothing.
            SQLCmd("UPDATE pozycje SET cena_po_wszystkich_rab = cena_po WHERE cena_po_wszystkich_rab IS NULL");
        }
        public void Conver6()
        {
            // termin is stored as varchar text, not as datetime.
            string SQL  = @"ALTER TABLE platnosci ADD COLUMN [termin] varchar(30);";
            SQLCmd(SQL);
        }

        public void Conver7()
        {
            // Two independent tables; pid_pz and pid_fv are plain int columns with no foreign-key
            // constraint.
            string SQL = @"CREATE TABLE vat_zakupu ( ";
            SQL = SQL + "[nr_dok] varchar(50), ";
            SQL = SQL + "[data_zakupu] datetime, ";
            SQL = SQL + "[data_wplywu] datetime, ";
            SQL = SQL + "[nazwa] varchar(200), ";
            SQL = SQL + "[adres] varchar(200), ";
            SQL = SQL + "[nip] varchar(30), ";
            SQL = SQL + "[netto] numeric(18,2), ";
            SQL = SQL + "[vat] numeric(18,2), ";
            SQL = SQL + "[k_n] varchar(10), ";
            SQL = SQL + "[k_v] varchar(10), ";
            SQL = SQL + "[pid_pz] int,";
            SQL = SQL + @"[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
            SQL = @"CREATE TABLE jpk_sprzedaz_vat ( ";
            SQL = SQL + "[k_xx] varchar(10), ";
            SQL = SQL + "[kwota] numeric(18,2), ";
            SQL = SQL + "[pid_fv] int,";
            SQL = SQL + @"[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
        }

        public void Conver8()
        {
            // pid_zestawu and pid_cennika are plain ints with no constraint tying them to other
            // tables.
            string SQL = @"CREATE TABLE skladniki ( ";
            SQL = SQL + "[nazwa] varchar(100), ";
            SQL = SQL + "[cena] numeric(18,2), ";
            SQL = SQL + "[ilosc] numeric(18,4), ";
            SQL = SQL + "[pid_zestawu] int,";
            SQL = SQL + "[pid_cennika] int,";
            SQL = SQL + @"[pid] integer PRIMARY KEY AUTOINCREMENT NOT NULL";
            SQL = SQL + ");";
            SQLCmd(SQL);
        }

        public void Conver9()
        {
            // int.MaxValue is concatenated into the SQL text as 2147483647. Existing kasjerzy
            // rows, and new rows inserted without these columns, read 2147483647 in each of the
            // nine added columns.
            string SQL = @"ALTER TABLE kasjerzy ADD COLUMN [paragon] int DEFAULT " + int.MaxValue + ";";
            SQLCmd(SQL);
            SQL = @"ALTER TABLE kasjerzy ADD COLUMN [sprzedaz] int DEFAULT " + int.MaxValue + ";";
            SQLCmd(SQL);
            SQL = @"ALTER TABLE kasjerzy ADD COLUMN [cennik] int DEFAULT " + int.MaxValue + ";";
            SQLCmd(SQL);
            SQL = @"ALTER TABLE kasjerzy ADD COLUMN [klienci] int DEFAULT " + int.MaxValue + ";";
            SQLCmd(SQL);
            SQL = @"ALTER TABLE kasjerzy ADD COLUMN [raporty] int DEFAULT " + int.MaxValue + ";";
            SQLCmd(SQL);
            SQL = @"ALTER TABLE kasjerzy ADD COLUMN [logowanie] int DEFAULT " + int.MaxValue + ";";
            SQLCmd(SQL);
            SQL = @"ALTER TABLE kasjerzy ADD COLUMN [ustawienia] int DEFAULT " + int.MaxValue + ";";
            SQLCmd(SQL);
            SQL = @"ALTER TABLE kasjerzy ADD COLUMN [magazyn] int DEFAULT " + int.MaxValue + ";";
            SQLCmd(SQL);
            SQL = @"ALTER TABLE kasjerzy ADD COLUMN [jpk] int DEFAULT " + int.MaxValue + ";";
            SQLCmd(SQL);
        }

        public void Conver10()
        {
            // Existing paragony rows read 0 in pid_fv.
            string SQL = @"ALTER TABLE paragony ADD COLUMN [pid_fv] int DEFAULT 0;";
            SQLCmd(SQL);
        }
        public void Conver11()
        {
            // No default is given, so existing rows read NULL in opis.
            string SQL = @"ALTER TABLE paragony ADD COLUMN [opis] varchar(100);";
            SQLCmd(SQL);
        }
    }
}

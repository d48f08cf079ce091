/*
 * Static helpers for the point-of-sale forms: theming controls, simulated clicks, table copying,
 * host:port parsing, serial port listing, document numbering, scale reading and text exports. The
 * VAT methods work as one path. IfVatExist fills the local VatRate table from the fiscal printer
 * when the table is empty, IfVatOk compares printer slots with database rows through CheckVat, and
 * SendVAT writes database rows back through ReadVat. Rates travel as integers in hundredths of a
 * percent, with 10000 marking an exempt slot and 25500 a reserve slot. Several methods read the
 * static record fields of SqlAccess classes right after a SelectFirst call, and each Modify writes
 * whatever those fields hold at that moment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Management;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using pos.controls;

namespace pos.classes
{
    /// <summary>
    /// Every member is static, so callers use system.Method directly and no instance is ever
    /// needed.
    /// </summary>
    public class system
    {

        // możliwość kliknięcia w daną pozycję kursorem bez dotykania ekranu
        [DllImport("User32.dll")]
        static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint dwData, IntPtr dwExtraInfo);
        /// <summary>
        /// Win32 flags for pressing and releasing the left button; with dx and dy zero and no move
        /// flag, the click lands wherever the cursor currently is.
        /// </summary>
        private const uint MOUSEEVENTF_LEFTDOWN = 0x02;
        private const uint MOUSEEVENTF_LEFTUP = 0x04;

        /// <summary>
        /// Moves the pointer to screen point (x, y) first, then presses and releases the left
        /// button. The order matters because mouse_event gets zero offsets and so clicks at the
        /// current cursor position.
        /// </summary>
        public static void SendClick(int x, int y)
        {
            Point cursor = new Point(x, y);

            Cursor.Position = cursor;
            // user32 is not there under Mono: the click is left out and the pointer only moves.
            try
            {
                mouse_event(MOUSEEVENTF_LEFTDOWN, 0, 0, 0, IntPtr.Zero);
                mouse_event(MOUSEEVENTF_LEFTUP, 0, 0, 0, IntPtr.Zero);
            }
            catch (EntryPointNotFoundException) { }
            catch (DllNotFoundException) { }
        }

        //----------------------------------------------
        // malowanie kontrolek na formach
        //----------------------------------------------
        public static void Colors(Control con)
        {
            // Walks only the direct children of con and picks colours by the first two letters of
            // each child's Name. Panels named pl, pp and pz get their own palettes, and their
            // labels are restyled one level down. Deeper nesting is reached only through the
            // ppMain case.
            foreach (Control c in con.Controls)
            {
                // ppMain is recursed into through its first child so the controls it hosts get
                // themed. Its name also starts with pp, so the pp branch below then colours ppMain
                // itself.
                if (c.Name == "ppMain")
                    Colors(c.Controls[0]);
                if (c.Name.Substring(0, 2) == "pl")
                {
                    // pl - panele w menu np. DMenu
                    c.BackColor = Theme.Colors.Button.Back;
                    foreach (Control cpl in c.Controls)
                    {
                        //--- panele w menu np. DMenu
                        if (cpl.Name.Substring(0, 2) == "lb")
                        {
                            cpl.BackColor = Theme.Colors.Panel.Back;
                            cpl.ForeColor = Theme.Colors.Panel.Label.ForeLabel;
                            // Rebuilds the font in the configured family, keeping the size and
                            // only the bold flag; any other style of the original font is dropped.
                            cpl.Font = new Font(konfig.Settings.font, cpl.Font.Size, cpl.Font.Bold ? FontStyle.Bold : FontStyle.Regular);
                        }
                        //--- panele w DashBoard
                        if (cpl.Name.Substring(0, 2) == "db" || cpl.Name.Substring(0, 2) == "lz")
                        {
                            cpl.BackColor = Theme.Colors.Panel.Back;
                            cpl.ForeColor = Theme.Colors.Panel.Label.ForeValue;
                            cpl.Font = new Font(konfig.Settings.font, cpl.Font.Size, cpl.Font.Bold ? FontStyle.Bold : FontStyle.Regular);
                        }
                        //--- panele w DashBoard
                        if (cpl.Name.Substring(0, 2) == "ll")
                        {
                            // ll children get only the background; their fore colour and font stay
                            // as designed.
                            cpl.BackColor = Theme.Colors.Panel.Back;
                        }
                    }
                }
                if (c.Name.Substring(0, 2) == "pp")
                {
                    // pp - panele dostepu i o programie
                    c.BackColor = Theme.Colors.System.Back;
                    foreach (Control cpp in c.Controls)
                        if (cpp.Name != "" && (cpp.Name.Substring(0, 2) == "lb" || cpp.Name.Substring(0, 2) == "db"))
                        {
                            cpp.BackColor = Theme.Colors.System.Back;
                            cpp.ForeColor = Theme.Colors.System.Fore;
                            cpp.Font = new Font(konfig.Settings.font, cpp.Font.Size, cpp.Font.Bold ? FontStyle.Bold : FontStyle.Regular);
                        }
                }
                if (c.Name.Substring(0, 2) == "pz")
                {
                    // pz panels and their lb/db children use the Panel2 palette instead of the
                    // System one used for pp.
                    c.BackColor = Theme.Colors.Panel2.Back;
                    foreach (Control cpp in c.Controls)
                        if (cpp.Name != "" && (cpp.Name.Substring(0, 2) == "lb" || cpp.Name.Substring(0, 2) == "db"))
                        {
                            cpp.BackColor = Theme.Colors.Panel2.Back;
                            cpp.ForeColor = Theme.Colors.Panel2.Fore;
                            cpp.Font = new Font(konfig.Settings.font, cpp.Font.Size, cpp.Font.Bold ? FontStyle.Bold : FontStyle.Regular);
                        }
                }
            }
        }

        public static List<string> GetColumnsOfGrid(DataGridView dg)
        {
            // Reads konfig rows whose nazwa is the grid name plus ".header", ordered by lp, and
            // returns their wartosc values in that order. For example, a grid named dgA reads rows
            // named "dgA.header". No matching rows give an empty list.
            DataTable dtCol = SqlAccess.Select<SqlAccess.konfig>("nazwa = '" + dg.Name + ".header'", "lp");
            return (from dr in dtCol.Rows.Cast<DataRow>() select dr["wartosc"].ToString()).ToList();
        }

        //----------------------------------------------------------------------------------------
        // w SQLite nie można robić zapytań gdy jest decimal - np. select sum(warotsc) from ....
        // dlatego musimy kopiować do Datatable z decimalem
        //----------------------------------------------------------------------------------------
        public static DataTable CopyTab(DataTable dt)
        { return CopyTab(dt, false); }
        /// <summary>
        /// Builds a schema clone where every Double column, and every Int64 column except one named
        /// pid, becomes decimal. If no column needed converting, the original table itself is
        /// returned, not a copy, so callers may get the same instance back. Any exception returns
        /// null.
        /// </summary>
        public static DataTable CopyTab(DataTable dt, bool int64To)
        {
            DataTable dtCopy = new DataTable();
            // Stays true only while no column has been converted; it decides whether copying the
            // rows is needed at all.
            bool access = true;

            try
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Type.GetType("System." + short name) rebuilds the column type, which
                    // resolves for System types such as Int64, Double and String.
                    DataColumn dc = dtCopy.Columns.Add(dt.Columns[i].ColumnName, Type.GetType("System." + dt.Columns[i].DataType.Name));
                    if (dc.DataType.Name.ToLower().Contains("double"))
                    {
                        dc.DataType = typeof(decimal);
                        access = false;
                    }
                    // pid keeps its Int64 type. Example: columns pid (Int64), ilosc (Int64) and
                    // cena (Double) become Int64, decimal and decimal.
                    if (dc.DataType.Name.ToLower().Contains("int64") && dc.ColumnName != "pid")
                    {
                        dc.DataType = typeof(decimal);
                        access = false;
                    }
                }
                if (access)
                    return dt;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dtCopy.NewRow();
                    for (int j = 0; j < dt.Columns.Count; j++)
                        dr[j] = dt.Rows[i][j];

                    dtCopy.Rows.Add(dr);
                }

                return dtCopy;

            }
            catch { return null; };
        }

        //----------------------------------------------    
        // operacje na stringach
        //----------------------------------------------
        public static string UnicodeToWin1250(string s)
        {
            System.Text.Encoding unicode = System.Text.Encoding.Unicode;
            System.Text.Encoding w1250 = System.Text.Encoding.GetEncoding(1250);
            // Round-trips the text through code page 1250. Characters that page cannot hold are
            // replaced by the encoding's fallback, so the result keeps only what the page can
            // represent.
            byte[] unicodeBytes = unicode.GetBytes(s);
            byte[] w1250Bytes = System.Text.Encoding.Convert(unicode, w1250, unicodeBytes);
            return w1250.GetString(w1250Bytes);
        }

        public static string UnicodeToLatin(string s)
        {
            System.Text.Encoding unicode = System.Text.Encoding.Unicode;
            System.Text.Encoding w852 = System.Text.Encoding.GetEncoding(852);
            // Same round trip as UnicodeToWin1250, but through code page 852.
            byte[] unicodeBytes = unicode.GetBytes(s);
            byte[] w852Bytes = System.Text.Encoding.Convert(unicode, w852, unicodeBytes);
            return w852.GetString(w852Bytes);
        }

        public static string GetIP(string ip)
        {
            // Returns the text before the first colon. "host:9100" gives "host", a bare "host"
            // comes back unchanged, and a string with more colons still yields its first segment.
            string[] ipSplit = ip.Split(':');
            if (ipSplit.Length == 1)
            {
                return ip;
            }
            else
            {
                return ipSplit[0];
            }
        }
        public static int GetPort(string ip)
        {
            // Only an exact two-part host:port string is parsed. "host:9100" gives 9100, while
            // "host", "host:abc" or a string with two colons all fall back to 1001.
            string[] ipSplit = ip.Split(':');
            if (ipSplit.Length == 2)
            {
                try
                {
                    return Convert.ToInt32(ipSplit[1]);
                }
                catch
                {
                    return 1001;
                }

            }
            else
            {
                return 1001;
            }
        }

        /// <summary>
        /// Returns COM numbers keyed by their integer value, with key 0 labelled "brak" first when
        /// addBrak is set. It first uses SerialPort.GetPortNames. If anything in that pass throws,
        /// such as a number that does not parse or a duplicate key, the list is rebuilt from WMI
        /// device captions instead.
        /// </summary>
        public static Dictionary<int, string> GetCOMList(bool addBrak)
        {
            //porty USB
            try
            {
                Dictionary<int, string> COMDict = new Dictionary<int, string>();
                if (addBrak) COMDict.Add(0, "brak");
                string[] arrayCOMS = SerialPort.GetPortNames();
                foreach (string s in arrayCOMS)
                {
                    // Under Mono the names are /dev/ttySn, which Windows calls COM n+1; other
                    // devices (/dev/ttyUSBn, /dev/ttyACMn) have no COM number.
                    if (s.StartsWith("/dev/") && !s.StartsWith("/dev/ttyS")) continue;
                    // "COM3" gives "3" through Substring(3), and "/dev/ttyS0" gives "1", matching
                    // COM1.
                    string n = s.StartsWith("/dev/ttyS") ? (Convert.ToInt32(s.Substring(9)) + 1).ToString() : s.Substring(3);
                    COMDict.Add(Convert.ToInt32(n), n);

                }
                return COMDict;

            }
            catch
            {
                //porty wewn.
                List<string> names = new List<string>();
                Dictionary<int, string> COMDict = new Dictionary<int, string>();
                // Create a new ManagementObjectSearcher object for querying Win32_PnPEntity class
                try
                {
                    // Asks WMI for Plug and Play devices with no configuration error and keeps the
                    // captions containing "(COM", such as "USB Serial Port (COM4)".
                    ManagementObjectSearcher mos = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE ConfigManagerErrorCode = 0");
                    foreach (ManagementObject mo in mos.Get())
                    {
                        object captionObj = mo["Caption"];
                        if (captionObj != null)
                        {
                            string caption = captionObj.ToString();
                            if (caption.Contains("(COM"))
                            {
                                names.Add(caption);
                            }
                        }
                    }

                    // Moves the last word of each caption to the front, so the example becomes
                    // "(COM4) - USB Serial Port ".
                    m_ParseCOMs(ref names);
                }
                catch (ManagementException e)
                {
                    // A WMI query failure is shown to the user and returns the still-empty
                    // dictionary.
                    MessageBox.Show("An error occurred while querying for WMI data: " + e.Message);
                    return COMDict;
                }
                foreach (string name in names)
                {
                    try
                    {
                        // Substring(4) skips "(COM", leaving "4) - USB …", and getComNumber keeps
                        // the leading digits "4". Entries that yield no number or a duplicate key
                        // throw and are skipped.
                        COMDict.Add(Convert.ToInt32(getComNumber(name.Substring(4))), getComNumber(name.Substring(4)));
                    }
                    catch { }
                }
                return COMDict;
            }
        }
        /// <summary>
        /// Replaces the caller's list through ref. cnt always equals the number of entries so far,
        /// so Insert acts like Add and the order is kept.
        /// </summary>
        private static void m_ParseCOMs(ref List<String> comPorts)
        {
            string[] strArr;
            List<string> comList = new List<string>();
            int cnt = 0;
            foreach (string str in comPorts)
            {
                string s = "";
                strArr = str.Split(' ');
                s += strArr[strArr.Length - 1] + " - ";
                for (int i = 0; i < strArr.Length - 1; i++)
                {
                    s += strArr[i] + " ";
                }
                comList.Insert(cnt, s);
                cnt += 1;
            }
            comPorts = comList;
        }
        private static String getComNumber(String comNumber)
        {
            // Returns the leading run of digits. "12) - x" gives "12", "x" gives an empty string,
            // and an all-digit input is returned whole.
            int cnt = 0;
            foreach (char ch in comNumber)
            {
                if (Char.IsDigit(ch)) cnt++;
                else return comNumber.Substring(0, cnt);
            }
            return comNumber;
        }

        //-------------------------------------------------------------
        // nr - ostatni nr z kpiw danego typu (rok bierzacy)
        //-------------------------------------------------------------
        public static int GetLastKPiKWiBO(int typ)
        {
            // Finds the highest nr for this typ dated from 1 January of the current year.
            // SelectFirst with "nr DESC" loads that row into the static NumberSequence fields,
            // which are read only when a row was found; otherwise 0 is returned. Numbers 1 to 7
            // this year give 7.
            string dateYear = DateTime.Today.Year + "-01-01";
            if (SqlAccess.SelectFirst<SqlAccess.NumberSequence>("typ = " + typ + " AND data >= '" + dateYear + "'", "nr DESC"))
            {
                return SqlAccess.NumberSequence.nr;
            }
            else
            {
                return 0;
            }
        }
        //-------------------------------------------------------------
        // nr - wolny nr z dokumentów danego typu (rok bieżący)
        //-------------------------------------------------------------
        public static int GetLastDok(Magazyn.TypyDok typ)
        {
            string dateYear = DateTime.Today.Year + "-01-01";

            string warunek = "typ = " + (int)typ + " AND data >= '" + dateYear + "'";
            // Picks the lowest nr this year whose successor nr + 1 does not exist, which is the
            // end of the first unbroken run and not the maximum. Numbers 1, 2, 3 and 5 give 3.
            string sql = $"SELECT nr FROM dokumenty X WHERE {warunek} AND NOT EXISTS (SELECT * FROM dokumenty WHERE {warunek} AND nr = X.nr + 1) ORDER BY X.nr limit 1";
            try
            {
                // If the lookup or the int cast throws, 0 is returned.
                return ((int)Database.Instance.GetValueSQL(sql));
            }
            catch
            {
                return 0;
            }
        }
        //-------------------------------------------------------------
        // stawki VAT z drukarki
        //-------------------------------------------------------------
        public static bool ReadVatFromPrinter()
        {
            // Reads slots A to G from the fiscal printer and overwrites VatRate rows 1 to 7. It
            // returns false when the read fails or the printer reports zero rates (vat.ile == 0).
            fiskalPrint elz = new fiskalPrint();
            elz.GetVAT();
            if (!elz.ok)
            {
                return false;
            }
            if (elz.vat.ile == 0) return false;
            else
            {
                // Slot values are hundredths of a percent. 2300 becomes 23. 10000 becomes 100, is
                // stored as 0 and gets zw = 1 (exempt). 25500 (reserve) leaves the row untouched.
                if (elz.vat.A != 25500)
                {
                    SqlAccess.VatRate.wartosc = (decimal)(elz.vat.A / 100);
                    if (SqlAccess.VatRate.wartosc == 100) SqlAccess.VatRate.wartosc = 0;
                    SqlAccess.VatRate.id = 1;
                    SqlAccess.VatRate.zw = elz.vat.A == 10000 ? 1 : 0;
                    // Modify writes the current static VatRate fields to the row matching the
                    // condition, so wartosc, id and zw must all be set before each call.
                    SqlAccess.Modify<SqlAccess.VatRate>("id = 1");
                }
                if (elz.vat.B != 25500)
                {
                    SqlAccess.VatRate.wartosc = (decimal)(elz.vat.B / 100);
                    if (SqlAccess.VatRate.wartosc == 100) SqlAccess.VatRate.wartosc = 0;
                    SqlAccess.VatRate.id = 2;
                    SqlAccess.VatRate.zw = elz.vat.B == 10000 ? 1 : 0;
                    SqlAccess.Modify<SqlAccess.VatRate>("id = 2");
                }
                if (elz.vat.C != 25500)
                {
                    SqlAccess.VatRate.wartosc = (decimal)(elz.vat.C / 100);
                    if (SqlAccess.VatRate.wartosc == 100) SqlAccess.VatRate.wartosc = 0;
                    SqlAccess.VatRate.id = 3;
                    SqlAccess.VatRate.zw = elz.vat.C == 10000 ? 1 : 0;
                    SqlAccess.Modify<SqlAccess.VatRate>("id = 3");
                }
                if (elz.vat.D != 25500)
                {
                    SqlAccess.VatRate.wartosc = (decimal)(elz.vat.D / 100);
                    if (SqlAccess.VatRate.wartosc == 100) SqlAccess.VatRate.wartosc = 0;
                    SqlAccess.VatRate.id = 4;
                    SqlAccess.VatRate.zw = elz.vat.D == 10000 ? 1 : 0;
                    SqlAccess.Modify<SqlAccess.VatRate>("id = 4");
                }
                if (elz.vat.E != 25500)
                {
                    SqlAccess.VatRate.wartosc = (decimal)(elz.vat.E / 100);
                    if (SqlAccess.VatRate.wartosc == 100) SqlAccess.VatRate.wartosc = 0;
                    SqlAccess.VatRate.id = 5;
                    SqlAccess.VatRate.zw = elz.vat.E == 10000 ? 1 : 0;
                    SqlAccess.Modify<SqlAccess.VatRate>("id = 5");
                }
                if (elz.vat.F != 25500)
                {
                    SqlAccess.VatRate.wartosc = (decimal)(elz.vat.F / 100);
                    if (SqlAccess.VatRate.wartosc == 100) SqlAccess.VatRate.wartosc = 0;
                    SqlAccess.VatRate.id = 6;
                    SqlAccess.VatRate.zw = elz.vat.F == 10000 ? 1 : 0;
                    SqlAccess.Modify<SqlAccess.VatRate>("id = 6");
                }
                if (elz.vat.G != 25500)
                {
                    SqlAccess.VatRate.wartosc = (decimal)(elz.vat.G / 100);
                    if (SqlAccess.VatRate.wartosc == 100) SqlAccess.VatRate.wartosc = 0;
                    SqlAccess.VatRate.id = 7;
                    SqlAccess.VatRate.zw = elz.vat.G == 10000 ? 1 : 0;
                    SqlAccess.Modify<SqlAccess.VatRate>("id = 7");
                }
                return true;
            }
        }

        public static bool IfVatExist()
        {
            // When the VatRate table has no row at all, this tries to fill it from the printer.
            // Only if that fails is the user told to define rates, and false is returned.
            if (!SqlAccess.SelectFirst<SqlAccess.VatRate>())
            {
                if (system.ReadVatFromPrinter())
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Brak stawek VAT, zdefiniuj stawki VAT w Ustawieniach");
                    return false;
                }
            }
            else
            {
                return true;
            }
        }
        public static bool IfVatOk()
        {
            // The drukarkaTyp setting value 9 bypasses the whole check.
            if (konfig.Settings.drukarkaTyp == 9) return true;
            fiskalPrint elz = new fiskalPrint();
            elz.GetVAT();
            if (!elz.ok)
            {
                MessageBox.Show("Błąd kontroli stawek VAT (nie można odczytać stawek VAT)");
                MessageBox.Show(fiskalPrint.ErrMessage);
                return false;
            }
            // Short-circuit OR stops at the first slot that disagrees with the database, and any
            // disagreement leads into the resync flow.
            if (!CheckVat(1, elz.vat.A) || !CheckVat(2, elz.vat.B) || !CheckVat(3, elz.vat.C) ||
                !CheckVat(4, elz.vat.D) || !CheckVat(5, elz.vat.E) || !CheckVat(6, elz.vat.F) ||
                !CheckVat(7, elz.vat.G))
            {
                DataTable dt= SqlAccess.Select<SqlAccess.VatRate>();
                if (dt.Rows.Count == 0) {
                    MessageBox.Show("Brak stawek VAT w programie, zdefiniuj VAT w ustawieniach");
                    return false;
                }

                // The printer's last receipt number decides the path. With 0, the rates are sent
                // right after the user confirms. Otherwise a daily report must be printed first,
                // and SendVAT follows it.
                elz.LastReceiptNo();
                if (!elz.ok)
                {
                    MessageBox.Show("Błąd odczytu ostatniego numeru paragonu");
                    return false;
                }
                if (elz.lastReceiptNo == 0)
                {
                    if (MessageBox.Show("Wykryto rozbieżność słownika stawek VAT, Szop zaktualizuje słownik VAT na drukarce, kontynuować?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        return SendVAT();
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (MessageBox.Show("Wykryto rozbieżność słownika stawek VAT, Szop zaktualizuje słownik VAT na drukarce po wykonaniu raportu dobowego. Czy wykonać raport dobowy?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        elz.RaportDobowy(0);
                        if (!elz.ok)
                        {
                            MessageBox.Show("Błąd wydruku raportu dobowego\n\n" + fiskalPrint.ErrMessage);
                            return false;
                        }
                        // Leaves one second between the daily report and the rate upload.
                        System.Threading.Thread.Sleep(1000);
                        return SendVAT();
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        public static bool SendVAT()
        {
            // Writes database rows 1 to 7 into printer slots A to G in a single SetVAT call; rows
            // missing from the database go out as 25500 reserve slots.
            fiskalPrint elz = new fiskalPrint();
            elz.vat.A = ReadVat(1);
            elz.vat.B = ReadVat(2);
            elz.vat.C = ReadVat(3);
            elz.vat.D = ReadVat(4);
            elz.vat.E = ReadVat(5);
            elz.vat.F = ReadVat(6);
            elz.vat.G = ReadVat(7);
            elz.SetVAT();
            if (!elz.ok)
            {
                MessageBox.Show("Błąd zapisu stawek VAT na drukarkę\n\n" + fiskalPrint.ErrMessage);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Compares one printer slot with database row id. A reserve slot (25500) matches only when
        /// the row is absent. An exempt slot (10000) matches a row with zw == 1. Any other value
        /// must equal wartosc × 100 rounded, so 2300 matches wartosc 23.00 and 800 matches 8.
        /// </summary>
        private static bool CheckVat(int id, int stawka)
        {
            if (stawka != 25500)
            {
                if (SqlAccess.SelectFirst<SqlAccess.VatRate>("id = " + id))
                {
                    if (stawka != 10000)
                    {
                        int v = Convert.ToInt32(Math.Round(SqlAccess.VatRate.wartosc * 100));
                        return (stawka == v);
                    }
                    else
                    {
                        return (SqlAccess.VatRate.zw == 1);
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (SqlAccess.SelectFirst<SqlAccess.VatRate>("id = " + id)) return false;
                else
                {
                    return true;
                }
            }
        }
        /// <summary>
        /// Inverse of CheckVat. Row wartosc 23 gives 2300, zw == 1 overrides to 10000 whatever
        /// wartosc holds, and a missing row gives 25500.
        /// </summary>
        private static int ReadVat(int id)
        {
            int stawka;
            if (SqlAccess.SelectFirst<SqlAccess.VatRate>("id = " + id))
            {
                stawka = Convert.ToInt32(Math.Round(SqlAccess.VatRate.wartosc * 100));
                if (SqlAccess.VatRate.zw == 1)
                {
                    stawka = 10000; //-- zwolniona
                }
            }
            else
            {
                stawka = 25500; //-- rezerwa
            }
            return stawka;
        }
        private static string GetVATStr(int id)
        {
            // Formats a slot for the miniMag export. 10000 gives "ZWOLNIONA" and 25500 gives
            // "REZERWA". Anything else becomes a two-decimal percent with a dot separator, so 2300
            // gives "23.00" even under a comma-decimal culture.
            decimal vat = (decimal)ReadVat(id);
            if (vat == 10000) return "ZWOLNIONA";
            else if (vat == 25500) return "REZERWA";
            else return (vat / 100).ToString("N2").Replace(',', '.');
        }

        public static string CodeEanRabat(string nazwa, string wartosc, string syg, int rodzaj)
        {
            // Joins name, value, unit and signature. ("R", "10", "A1", 0) gives "R10%A1", and any
            // rodzaj other than 0 uses "zl".
            return nazwa + wartosc + (rodzaj == 0 ? "%" : "zl") + syg;
        }

        /// <summary>
        /// Parses a code built by CodeEanRabat. It returns 0 when the signature matches a rabaty
        /// row with pid &gt; 0, 1 when no numeric value can be read, and 2 when the value parsed
        /// but the signature was not found.
        /// </summary>
        public static int DeCodeEanRabat(string ean128, out decimal wartosc, out bool procentowy)
        {
            wartosc = 0;
            procentowy = false;
            string wartoscStr = "";
            string sygnatura = "";

            if (ean128.ToList().Contains('%'))
            {
                procentowy = true;
                // Digits and commas before the first '%' form the value, so "R10%A1" gives wartosc
                // 10, percentage, signature "A1".
                wartoscStr = Regex.Replace(ean128.Split('%')[0], "[^0-9,\\,]", "");
                if (ean128.Split('%').Length > 1) sygnatura = ean128.Split('%')[1];
            }
            // When both '%' and "zl" appear, this later branch overrides the percentage result.
            if (ean128.Contains("zl"))
            {
                procentowy = false;
                // Splitting on either 'z' or 'l' keeps the text before the first such letter.
                // "R5zlB2" gives wartosc 5, a fixed amount and signature "B2".
                wartoscStr = Regex.Replace(ean128.Split('z', 'l')[0], "[^0-9,\\,]", "");
                sygnatura = ean128.Substring(ean128.IndexOf("zl") + 2);
            }
            if (wartoscStr == "")
            {
                return 1;
            }
            try
            {
                wartosc = Convert.ToDecimal(wartoscStr);
            }
            catch
            {
                return 1;
            }
            // The lookup loads the matching row into the static rabaty fields, and pid > 0 is then
            // read as "found".
            SqlAccess.SelectFirst<SqlAccess.rabaty>("syg = '" + sygnatura.Replace("'", "''") + "'");
            return SqlAccess.rabaty.pid > 0 ? 0 : 2;
        }


        public static int ExportToTxt(myGrid dg, string path)
        {
            // Writes a tab-separated header of the visible columns except "checkbox", then one
            // line per chosen row. It returns the index of the first exported row, or -1 after a
            // prompt when nothing is chosen. The grid is expected to have a column named checkbox.
            IEnumerable<DataGridViewColumn> dgCols = from DataGridViewColumn col in dg.Columns where col.Visible == true select col;
            StreamWriter sw = new StreamWriter(path);

            string s = "";
            foreach (DataGridViewColumn r in dgCols)
            {
                if (r.Name == "checkbox")
                {
                }
                else
                {
                    if (s != "") s += "\t";
                    s += r.HeaderText;
                }
            }
            sw.WriteLine(s);

            // Ticked rows are ordered by descending index, so the file lists them bottom-up and r1
            // becomes the highest ticked index.
            IEnumerable<DataGridViewRow> checkRows = from DataGridViewRow rows in dg.Rows
                                                     where (rows.Cells["checkbox"].Value != DBNull.Value) && Convert.ToBoolean(rows.Cells["checkbox"].Value) == true
                                                     orderby rows.Index descending
                                                     select rows;
            // Selected rows count only when nothing is ticked, so ticks take priority over
            // selection.
            IEnumerable<DataGridViewRow> selectRows = from DataGridViewRow rows in dg.Rows
                                                      where rows.Selected == true && checkRows.Count() == 0
                                                      select rows;
            // One of the two sets is always empty, so the union is just whichever set applies.
            IEnumerable<DataGridViewRow> lista = checkRows.Union(selectRows);
            if (lista.Count() == 0)
            {
                sw.Close();
                MessageBox.Show("Wybierz pozycje");
                return -1;
            }
            int r1 = lista.First().Index;
            int cnt = lista.Count();
            foreach (DataGridViewRow row in lista)
            {
                // Lets the form process messages between rows during a long export.
                System.Windows.Forms.Application.DoEvents();
                s = "";
                foreach (DataGridViewColumn cell in dgCols)
                {
                    if (cell.Name == "checkbox")
                    {
                    }
                    else
                    {
                        string val = row.Cells[cell.Name].Value.ToString();
                        if (s != "") s += "\t";
                        s += val;

                    }
                }
                sw.WriteLine(s);
                // Each exported row is deselected right after it is written.
                row.Selected = false;
            }
            sw.Close();
            MessageBox.Show("Dane wyeksportowane do: \n\n" + path + "\n\nIlość pozycji: " + cnt);
            return r1;
        }
 
        public enum ExportType {miniMag, Elzab}; 

        /// <summary>
        /// eksport artykułów do formatu elzab lub minimag
        /// </summary>
        public static void ExportToTxtElzab(DataTable dt, string path, ExportType type)
        {
            string s = "";
            // Writes in code page 852. Elzab output adds three header lines, zero-pads the EAN to
            // 13 digits and drops the service flag column. miniMag keeps the raw EAN, adds the
            // service flag, and appends sections %1 groups, %2 units, %3 VAT labels and empty %4
            // and %5.
            using (StreamWriter sw = new StreamWriter(path, false, System.Text.Encoding.GetEncoding(852)))
            {
                if (type == ExportType.Elzab)
                {
                    sw.WriteLine("#1");
                    sw.WriteLine("#");
                    sw.WriteLine("#");
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Processing messages only every 30th row keeps the form responsive without
                    // paying that cost on every row.
                    if (i % 30 == 0)
                        Application.DoEvents();
                    // usluga 2 sets the weighed flag and 3 the service flag; any other value gives
                    // 0 for both.
                    string waga = dt.Rows[i]["usluga"].ToString().Trim() == "2" ? "1" : "0";
                    string usl = "\t" + (dt.Rows[i]["usluga"].ToString().Trim() == "3" ? "1" : "0");
                    string ean = dt.Rows[i]["ean"].ToString();
                    // The price goes out in hundredths, so 12.34 becomes 1234. Convert.ToInt32
                    // rounds half to even, so 12.345 becomes 1234.
                    decimal cena = Convert.ToDecimal(dt.Rows[i]["cena"]);
                    cena *= 100;
                    int cenaInt = Convert.ToInt32(cena);
                    if (type == ExportType.Elzab) ean = ean.ToString().PadLeft(13, '0');
                    if (type == ExportType.Elzab) usl = "";
                    // The record number is 1-based and padded to five digits, so the first article
                    // line starts "$00001".
                    s = "$" + (i + 1).ToString().PadLeft(5, '0') +
                        "\t" + dt.Rows[i]["nazwa"] +
                        "\t" + dt.Rows[i]["pid_vat"] +
                        "\t" + dt.Rows[i]["pid_grupy"].ToString().Trim() +
                        "\t" + dt.Rows[i]["mp"] +
                        "\t" + dt.Rows[i]["pid_jm"] +
                        "\t" + "0" + //obliczenia 
                        "\t" + ean +
                        "\t" + cenaInt +
                        "\t" + waga + usl;
                    sw.WriteLine(s);
                }

                if (type == ExportType.miniMag)
                {
                    sw.WriteLine("%1");
                    // dt is reused for the group table once the articles are written.
                    dt = Database.Instance.GetDTFromDB("SELECT * FROM grupy");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i % 30 == 0)
                            Application.DoEvents();
                        s = "$" + dt.Rows[i]["pid"] +
                            "\t" + dt.Rows[i]["nazwa"];
                        sw.WriteLine(s);
                    }

                    sw.WriteLine("%2");
                    dt = Database.Instance.GetDTFromDB("SELECT * FROM jm");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i % 30 == 0)
                            Application.DoEvents();
                        s = "$" + dt.Rows[i]["pid"] +
                            "\t" + dt.Rows[i]["nazwa"];
                        sw.WriteLine(s);
                    }
                    sw.WriteLine("%3");
                    // One line carries the seven slot labels that GetVATStr derives from database
                    // rows 1 to 7.
                    s = "$" + GetVATStr(1) +
                           "\t" + GetVATStr(2) +
                           "\t" + GetVATStr(3) +
                           "\t" + GetVATStr(4) +
                           "\t" + GetVATStr(5) +
                           "\t" + GetVATStr(6) +
                           "\t" + GetVATStr(7);
                    sw.WriteLine(s);
                    sw.WriteLine("%4");
                    sw.WriteLine("%5");
                }
                sw.Close();
            }
        }

        /// <summary>
        /// True when the first two characters of the EAN equal a configured prefix. With
        /// wazonePrefix "27,28", an EAN starting "28" matches. Only two-character prefixes can ever
        /// match.
        /// </summary>
        public static bool CzyWazony(string ean)
        {
            // EANs shorter than two characters are rejected before Substring(0, 2).
            if (ean.Length < 2) return false;

            string[] prefixes = konfig.Settings.wazonePrefix.Split(',');
            if (prefixes.Length > 1)
            {
                foreach (string prefix in prefixes)
                {
                    if (prefix.Trim() == ean.Substring(0, 2))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                if (konfig.Settings.wazonePrefix.Trim() == ean.Substring(0, 2))
                {
                    return true;
                }
                return false;
            }
        }

        public static decimal GetWaga()
        {
            // Uses the configured scale port and protocol.
            return GetWaga(konfig.Settings.comWagi, konfig.Settings.protokolWagi);
        }
        /// <summary>
        /// Polls a scale on COM&lt;com&gt;. It returns the weight, or -1 after a shown error (port,
        /// timeout, frame start or number format), or -100 without a message when the status
        /// character is not one the code accepts.
        /// </summary>
        public static decimal GetWaga(int com, int protokol)
        {
            if (protokol == 0)
            {
                // Protocol 0 uses 9600 baud, even parity, 8 data bits and one stop bit. It sends a
                // fixed five-byte request, waits 100 ms, then reads up to 11 characters with a 2 s
                // timeout.
                SerialPort sp = new SerialPort("COM" + com, 9600, Parity.Even, 8, StopBits.One);
                try
                {
                    sp.Open();
                }
                catch
                {
                    MessageBox.Show("Błąd otwaricia portu COM" + com);
                    return -1;
                }
                sp.Write(new byte[] { 0x1B, 0x4d, 0x03, 0x61, 0x0a }, 0, 5);
                System.Threading.Thread.Sleep(100);
                char[] buffor = new char[11];
                sp.ReadTimeout = 2000;

                try
                {
                    sp.Read(buffor, 0, 11);

                }
                catch
                {
                    MessageBox.Show("Waga nie odpowiada lub nic nie zważyła");
                    sp.Close();
                    return -1;
                }
                sp.Close();
                // The reply must start with ESC, and index 1 must be 'S' or 'U'; otherwise -100 is
                // returned.
                if (buffor[0] != 0x1b)
                {
                    MessageBox.Show("Błędny protokół");
                    return -1;
                }
                if (buffor[1] != 'S' && buffor[1] != 'U') return -100;

                // Characters 3 to 8 form the number. A space is dropped from index 3, and the '.'
                // at index 5 becomes ',', which the current culture must read as the decimal
                // separator. " 1.234" gives "1,234".
                string waga = buffor[3].ToString().Replace(" ", "") +
                    buffor[4] + buffor[5].ToString().Replace('.', ',') +
                    buffor[6] + buffor[7] + buffor[8];
                try
                {
                    return Convert.ToDecimal(Convert.ToDecimal(waga));
                }
                catch
                {
                    MessageBox.Show("Błędny format wagi: \n\n" + waga);
                    return -1;
                }

            }
            else  // wagi 8217
            {
                // The other protocol uses no parity, a single request byte and a 15-character
                // reply, with the same pause and timeout.
                SerialPort sp = new SerialPort("COM" + com, 9600, Parity.None, 8, StopBits.One);
                try
                {
                    sp.Open();
                }
                catch
                {
                    MessageBox.Show("Błąd otwaricia portu COM" + com);
                    return -1;
                }
                sp.Write(new byte[] { 0x11 }, 0, 1);
                System.Threading.Thread.Sleep(100);
                char[] buffor = new char[15];
                sp.ReadTimeout = 2000;

                try
                {
                    sp.Read(buffor, 0, 15);

                }
                catch
                {
                    MessageBox.Show("Waga nie odpowiada");
                    sp.Close();
                    return -1;
                }
                sp.Close();
                // The reply must start with character code 1 and carry 'S' at index 2.
                if (buffor[0] != 1)
                {
                    MessageBox.Show("Błędny protokół");
                    return -1;
                }
                if (buffor[2] != 'S') return -100;

                // Characters 3 to 9 form the number. Spaces are dropped from indexes 3 and 4, and
                // the '.' at index 6 becomes ','.
                string waga = buffor[3].ToString().Replace(" ", "") +
                    buffor[4].ToString().Replace(" ", "") +
                    buffor[5] + buffor[6].ToString().Replace('.', ',') +
                    buffor[7] + buffor[8] + buffor[9];
                try
                {
                    return Convert.ToDecimal(Convert.ToDecimal(waga));
                }
                catch
                {
                    MessageBox.Show("Błędny format wagi: \n\n" + waga);
                    return -1;
                }
            }
        }

        public static void GetGrupy(ComboBox cb)
        {
            // Binds all groups except the one named "brak", with a row pid -1 "wszystkie" inserted
            // at index 0 so it comes first in the list.
            DataTable dt = Database.Instance.GetDTFromDB("SELECT * FROM grupy WHERE nazwa <> 'brak'");
            DataRow r = dt.NewRow();
            r["pid"] = -1;
            r["nazwa"] = "wszystkie";
            dt.Rows.InsertAt(r, 0);
            cb.ValueMember = "pid";
            cb.DisplayMember = "nazwa";
            cb.DataSource = dt;
        }
        
        /// <summary>
        /// Shared XmlStore, created by the static initializer before first use of the class.
        /// </summary>
        public static XmlStore xml = new XmlStore();
    }
}

/*
 * Records sales, invoices and refunds in the paragony, pozycje, platnosci and totalizery tables
 * and drives a fiscal printer through fiskalPrint objects. PrintReceipt is the main path. It opens
 * a printer session and, unless drukarkaTyp is 9, saves the expected fiscal number with
 * transactionOk set to false. It then prints the header, lines, discounts and payments, calls Save
 * for a new record or Update for an existing one, and closes the receipt, marks it printed and
 * sets the flag back to true. RestoreReceipt uses that saved number and flag after an interrupted
 * sale to match the stored header to the printer counter. Zwrot builds a refund record from an
 * existing receipt. All table access goes through the static SqlAccess row buffers, so each
 * SelectFirst replaces the current row that later field assignments and Insert or Update calls act
 * on.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace pos.classes
{
    /// <summary>
    /// Has no instance fields. Every method works on the shared SqlAccess buffers, konfig.Settings
    /// and login, so calls must not interleave across threads.
    /// </summary>
    public class receipt
    {
        #region static jakies

        /// <summary>
        /// Finds the first gap in this year's numbering for the given kind and returns the number
        /// just before it. Only numbers in the current year that match the fv filter count.
        /// Example: stored numbers 1, 2, 3, 5 give 3, because 3 is the lowest number whose
        /// successor is missing. Callers add one to get the next number.
        /// </summary>
        public static int GetLastNr(Paragony.TypParag typ)
        {
            // The year start is put straight into the SQL text as a date literal, so the numbering
            // starts again each calendar year.
            string dataOd = DateTime.Today.Year + "-01-01";
            string typFV = "";
            string colNr = "nr";
            string where = "";
            switch (typ)
            {
                case Paragony.TypParag.Paragony:
                    // Receipts only count positive nr values, because Save gives unnumbered
                    // receipts negative temporary numbers.
                    typFV = "fv = 0";
                    where = "X.nr > 0 AND";
                    break;
                case Paragony.TypParag.Zwroty:
                    typFV = "fv = 2";
                    break;
                // Invoices are numbered in nr_fv rather than nr, across fv values 0, 1, 3 and 4.
                case Paragony.TypParag.Faktury:
                    typFV = "fv IN (0,1,3,4)";
                    colNr = "nr_fv";
                    break;
            }
            typFV = string.Format("{0} AND data >= '{1}'", typFV, dataOd);
            // The NOT EXISTS subquery repeats the same fv and date filter, so a gap is judged only
            // among rows of the same kind.
            string sql_ = string.Format("SELECT X.{0} FROM paragony X WHERE {2} {1} AND NOT EXISTS (SELECT * FROM paragony WHERE {1} AND {0} = X.{0} + 1) ORDER BY X.{0} limit 1", colNr, typFV, where);
            try
            {
                // Any exception from the query or the cast is swallowed and gives 0. PrintReceipt
                // and Zwrot then start from 1.
                return (int)Database.Instance.GetValueSQL(sql_);
            }
            catch
            {
            }
            return 0;
        }

        #endregion

        /// <summary>
        /// Buyer data handed to BeginFV. Only pid is read directly in this class, to link the
        /// header to a klienci row.
        /// </summary>
        public class Klient
        {
            public string nazwa1;
            public string nazwa2;
            public string nazwa3;
            public string nazwa4;
            public string nazwa5;
            public string nazwa6;
            public string nip;
            public int pid;
        }

        /// <summary>
        /// Inserts a header and its child rows in one transaction and returns the new header pid. A
        /// nonzero nr goes to nr for a receipt or to nr_fv for an invoice; the invoice case is
        /// chosen by pid_klienta &gt; 0.
        /// </summary>
        public int Save(DataTable dt, int nr, decimal wartosc, int rabatTyp, decimal rabat, DataTable dtPlatnosci, string nip, int fiscalNo,
            DataTable totalizery, int pidRabatEan, int pid_klienta)
        {
            // With no number given, a temporary negative one is assigned: one below the smallest
            // existing negative nr, or -1 if none exists. Example: if the smallest stored is -3,
            // the new header gets -4. Update later replaces it with a real number.
            if (nr == 0)
            {
                if (SqlAccess.SelectFirst<SqlAccess.paragony>("nr < 0", "nr ASC"))
                    nr = SqlAccess.paragony.nr - 1;
                else
                    nr = -1;
            }
            bool fv = pid_klienta > 0;
            Database.Instance.BeginTransaction();
            SqlAccess.paragony.data = DateTime.Now;
            SqlAccess.paragony.nr = fv ? 0 : nr;
            SqlAccess.paragony.pid_kasjera = login.pid;
            // Stored as not printed. PrintReceipt calls SetFlagPrinted only after the printer
            // closes the receipt, and RestoreReceipt relies on this state.
            SqlAccess.paragony.wydrukowany = (int)SqlAccess.paragony.Stan.Niewydrukowany; // flagi
            SqlAccess.paragony.rabat = rabat;
            SqlAccess.paragony.rabat_typ = rabatTyp;
            SqlAccess.paragony.nr_zmiany = login.ShiftNumber;
            SqlAccess.paragony.wartosc = wartosc;
            SqlAccess.paragony.fv = fv ? 1 : 0;
            SqlAccess.paragony.pid_klienta = pid_klienta;
            SqlAccess.paragony.nip = nip;
            SqlAccess.paragony.fiscal_no = fiscalNo;
            SqlAccess.paragony.nr_fv = fv ? nr : 0;
            SqlAccess.paragony.pid_parag = 0;
            SqlAccess.paragony.pid_rabatu = pidRabatEan;
            // For invoices, the client's stored nip replaces the nip argument. PrintReceipt passes
            // an empty nip in that case.
            if (SqlAccess.paragony.fv == 1)
            {
                SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + pid_klienta);
                SqlAccess.paragony.nip = SqlAccess.klienci.nip;
            }
            SqlAccess.Insert<SqlAccess.paragony>();
            // Reloads the row with the highest pid to learn the generated key of the header just
            // inserted. This must happen before any child row is written, because every child row
            // is stamped with that pid.
            SqlAccess.SelectFirst<SqlAccess.paragony>(null, "pid DESC");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Line rows link to their header through the id column, not through pid_parag.
                dt.Rows[i]["id"] = SqlAccess.paragony.pid;
                SqlAccess.Insert<SqlAccess.pozycje>(dt.Rows[i]);
            }
            if (dtPlatnosci != null)
            {
                for (int i = 0; i < dtPlatnosci.Rows.Count; i++)
                {
                    dtPlatnosci.Rows[i]["pid_parag"] = SqlAccess.paragony.pid;
                    SqlAccess.Insert<SqlAccess.platnosci>(dtPlatnosci.Rows[i]);
                }
            }
            // A null totalizery table skips the totals. A null dtPlatnosci skips the payments.
            if (totalizery != null)
                SaveTotalizery(totalizery, SqlAccess.paragony.pid);
            Database.Instance.EndTransaction();
            return SqlAccess.paragony.pid;
        }

        /// <summary>
        /// Stamps each row with the header pid and inserts it. Existing rows are not removed, so
        /// callers that re-save totals delete the old rows first.
        /// </summary>
        public void SaveTotalizery(DataTable totalizery, int pid)
        {
            for (int i = 0; i < totalizery.Rows.Count; i ++)
            {
                totalizery.Rows[i]["pid_parag"] = pid;
                SqlAccess.Insert<SqlAccess.totalizery>(totalizery.Rows[i]);
            }
        }

        /// <summary>
        /// Rewrites an existing header and replaces all of its line, total and payment rows inside
        /// one transaction. The date and cashier are reset to now and the current login.
        /// </summary>
        public void Update(DataTable dt, int pid, decimal wartosc, int rabatTyp, decimal rabat,
            int fiscalNo, DataTable totalizery, DataTable dtPlatnosci, int pidRabatEan, int pid_klienta, int nr)
        {
            Database.Instance.BeginTransaction();
            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);
            SqlAccess.paragony.rabat = rabat;
            SqlAccess.paragony.rabat_typ = rabatTyp;
            SqlAccess.paragony.data = DateTime.Now;
            SqlAccess.paragony.pid_kasjera = login.pid;
            SqlAccess.paragony.wartosc = wartosc;
            SqlAccess.paragony.fiscal_no = fiscalNo;
            SqlAccess.paragony.pid_rabatu = pidRabatEan;
            SqlAccess.paragony.pid_klienta = pid_klienta;
            // A nonzero pid_klienta turns the header into an invoice. Zero turns it back into a
            // receipt.
            SqlAccess.paragony.fv = pid_klienta == 0 ? 0 : 1;
            if (pid_klienta > 0 && SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + pid_klienta))
                SqlAccess.paragony.nip = SqlAccess.klienci.nip;
            // For an invoice with a number, the number moves to nr_fv and nr is cleared.
            if (pid_klienta > 0 && nr > 0)
            {
                SqlAccess.paragony.nr = 0;
                SqlAccess.paragony.nr_fv = nr;
            }
            if (pid_klienta == 0 && nr > 0)
            {
                // For a receipt, only a negative temporary number is replaced. Example: a stored
                // -4 with nr 17 becomes 17, while a stored 12 keeps 12, so a receipt is never
                // renumbered.
                if (SqlAccess.paragony.nr < 0 && nr > 0)
                    SqlAccess.paragony.nr = nr;
            }
            SqlAccess.Update<SqlAccess.paragony>();
            // Lines are deleted and re-inserted rather than matched, so every line in dt gets a
            // new row.
            SqlAccess.Delete<SqlAccess.pozycje>("id = " + pid);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["id"] = pid;
                SqlAccess.Insert<SqlAccess.pozycje>(dt.Rows[i]);
            }
            SqlAccess.Delete<SqlAccess.totalizery>("pid_parag = " + pid);
            // Unlike in Save, this step always runs, so totalizery must be a table here.
            SaveTotalizery(totalizery, SqlAccess.paragony.pid);
            // A negative total is treated as a refund. Its payments become a single cash row for
            // the whole negative amount.
            if (wartosc < 0) //zwrot
            {
                SqlAccess.Delete<SqlAccess.platnosci>("pid_parag = " + pid);
                SqlAccess.platnosci.pid_parag = pid;
                SqlAccess.platnosci.nazwa = "Gotówka";
                SqlAccess.platnosci.kwota = wartosc;
                SqlAccess.Insert<SqlAccess.platnosci>();
            }
            // A given payment table takes precedence: it deletes whatever the refund branch above
            // just wrote.
            if (dtPlatnosci != null)
            {
                SqlAccess.Delete<SqlAccess.platnosci>("pid_parag = " + pid);
                for (int i = 0; i < dtPlatnosci.Rows.Count; i++)
                {
                    dtPlatnosci.Rows[i]["pid_parag"] = pid;
                    SqlAccess.Insert<SqlAccess.platnosci>(dtPlatnosci.Rows[i]);
                }
            }
            Database.Instance.EndTransaction();
        }

        /// <summary>
        /// Loads the header by pid and sets its state to Wydrukowany. The change is not part of a
        /// transaction.
        /// </summary>
        public void SetFlagPrinted(int pid)
        {
            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);
            SqlAccess.paragony.wydrukowany = (int)SqlAccess.paragony.Stan.Wydrukowany;
            SqlAccess.Update<SqlAccess.paragony>();
        }

        /// <summary>
        /// Prints one receipt or invoice and stores it. The database record is written after the
        /// lines and payments are printed but before the printer closes the receipt. Any printer
        /// error shows a message and returns false, leaving transactionOk false for RestoreReceipt.
        /// A failed system.IfVatOk also returns false, without printing.
        /// </summary>
        public bool PrintReceipt(DataTable dt, decimal total, decimal gotowka, decimal karta, decimal inne,
            decimal przelew, string termin, decimal reszta, decimal rabatProcentowy, decimal rabatKwotowy, DataTable dtPlatnosci, string nip, int pid, 
            DataTable totalizery, int pidRabatuEan, Klient klient, string nrZamowienia)
        {
            bool fv = klient != null;
            // For invoices the buyer's nip comes from the client record in Save or Update, so the
            // argument is cleared. This also keeps the NIP lines below from printing.
            if (fv) nip = "";
            fiskalPrint ff = new fiskalPrint();
            int pid_klienta = fv ? klient.pid : 0;
            if (system.IfVatOk())
            {
                var pozycje = dt.Rows.Cast<DataRow>().Select(dr => dr);
                ff.GetCodePage();
                bool win1250 = ff.win1250;
                // Both branches send the same commands. They differ only in the cashier code: the
                // login number padded to two digits (7 gives "07"), or "00" when no cashier number
                // is set.
                if (login.CashierNumber > 0)
                {
                    if (Error(ff.Init()))
                        return false;
                    // With extraNip on and a nip given, the buyer's NIP is sent to the printer in
                    // place of the cashier number.
                    if (konfig.Settings.extraNip && !String.IsNullOrEmpty(nip))
                    {
                        if (Error(ff.NIPnabywcy(nip)))
                            return false;
                    }
                    else
                    {
                        if (Error(ff.NoCashier(login.CashierNumber.ToString().PadLeft(2, '0'), false)))
                            return false;
                    }
                }
                else
                {
                    if (Error(ff.Init()))
                        return false;
                    if (konfig.Settings.extraNip && !String.IsNullOrEmpty(nip))
                    {
                        if (Error(ff.NIPnabywcy(nip)))
                            return false;
                    }
                    else
                    {
                        if (Error(ff.NoCashier("00", false)))
                            return false;
                    }
                }
                // Reads the printer's last receipt or invoice counter into ff.lastFiscalNo. The
                // crash bookkeeping below uses it.
                if (!fv)
                {
                    if (Error(ff.GetLastFiscalNo(false)))
                        return false;
                }
                else
                {
                    if (Error(ff.GetLastFVNo(false)))
                        return false;
                }

                if (konfig.Settings.drukarkaTyp != 9)
                {
                    // Lines with usluga 2 are packages. A sale made only of packages saves -1,
                    // because stock levels cannot be restored from the last fiscal number.
                    var uslugi = dt.Rows.Cast<DataRow>().Where(dr => (int)dr["usluga"] == 2);
                    if (uslugi.Count() != dt.Rows.Count)
                    {
                        // The expected number and transactionOk = false are saved to the config
                        // before anything is printed. If the program stops mid-receipt,
                        // RestoreReceipt can compare this number with the printer counter.
                        konfig.Settings.lastFiscalNo = ff.lastFiscalNo + 1;
                        konfig.Settings.transactionOk = false;
                        konfig.Save(new { konfig.Settings.transactionOk });
                    }
                    else
                    {
                        konfig.Settings.lastFiscalNo = -1; //nie da sie zrestorowac stanow magazynowych na podstawie ostatniego nr fisk
                    }
                    konfig.Save(new { konfig.Settings.lastFiscalNo });
                }

                // The shop's own sequential number comes from the database, separate from the
                // printer counter. It is also printed as the receipt ID.
                int nr = GetLastNr(fv ? Paragony.TypParag.Faktury : Paragony.TypParag.Paragony) + 1;
                if (nr <= 0) nr = 1;
                fiskalPrint.brakPapieru = false;
                if (fv)
                {
                    if (Error(ff.BeginFV(nr.ToString(), klient)))
                        return false;
                }
                else
                {
                    if (Error(ff.Begin()))
                        return false;
                }
                // Without extraNip, the NIP is printed as an ID line.
                if (!String.IsNullOrEmpty(nip) && !konfig.Settings.extraNip)
                {
                    if (Error(ff.PrintID("NIP:" + nip)))
                        return false;
                }
                if (!fv)
                {
                    if (String.IsNullOrEmpty(nrZamowienia))
                    {
                        if (Error(ff.PrintID(nr.ToString())))
                            return false;
                    }
                    else
                    {
                        if (Error(ff.PrintID(nrZamowienia)))
                            return false;
                    }
                }
                else //FV
                {
                    // On invoices the payments are printed as extra text lines, not as fiscal
                    // payment commands.
                    if (gotowka > 0) if (Error(ff.ExtraLines(0, "Gotówką: " + gotowka))) return false;
                    if (karta > 0) if (Error(ff.ExtraLines(0, "Kartą: " + karta))) return false;
                    if (inne > 0) if (Error(ff.ExtraLines(0, "Inną: " + inne))) return false;
                    if (przelew > 0) if (Error(ff.ExtraLines(0, "Przelewem: " + przelew + " " + termin))) return false;
                }
                // With rabatKwotowy on, each item prints at its list price followed by a separate
                // Discount line. Otherwise the discounted price is printed and only the plus flag
                // marks the discount.
                bool detal = konfig.Settings.rabatKwotowy;
                foreach (var p in pozycje)
                {
                    decimal rabat = (decimal)p["rabat"];
                    int rabat_typ = (int)p["rabat_typ"];
                    decimal cena = (decimal)p["cena"];
                    decimal cena_po = (decimal)p["cena_po"];
                    decimal ilosc = (decimal)p["ilosc"];
                    int pid_ = (int)p["pid_towaru"];
                    bool opakowanie = (int)p["usluga"] == 2;
                    bool plus = false;
                    if (!detal && rabat > 0)
                    {
                        plus = true;
                    }
                    if (!opakowanie)
                    {
                        if (Error(ff.PrintItem(p["nazwa"].ToString(), (int)p["id_vat"], ilosc, p["jm"].ToString(),
                            detal ? cena : cena_po, plus, win1250, (int)p["mp"])))
                            return false;
                    }
                    else
                    {
                        // A package is identified to the printer by pid_towaru modulo 65535 (pid
                        // 70000 gives 4465). A negative quantity signals a returned package, and
                        // the absolute quantity is converted to a whole number.
                        uint pw = (uint)pid_;
                        pw %= 65535;
                        if (Error(ff.PrintPackage(ilosc < 0, (int)pw, Convert.ToInt32(Math.Abs(ilosc)), cena)))
                            return false;
                    }
                    if (detal && rabat > 0)
                    {
                        // rabat_typ 0 takes the price difference times quantity, rounded to cents
                        // away from zero. Example: cena 10.00, cena_po 8.50 and ilosc 3 give 4.50.
                        // Any other type treats rabat as an amount per unit: 1.20 × 2 gives 2.40.
                        if (rabat_typ == 0)
                        {
                            rabat = Math.Round((cena - cena_po) * (decimal)p["ilosc"], 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            rabat = rabat * ilosc;
                        }
                        if (Error(ff.Discount(rabat)))
                            return false;
                    }
                }
                if (!fv)
                {
                    // Payment forms 1–4 are cash, card, other and transfer. Change is reported
                    // only with cash.
                    if (gotowka > 0) if (Error(ff.Payment(1, "gotówka:", gotowka, reszta))) return false;
                    if (karta > 0) if (Error(ff.Payment(2, "karta:", karta, 0))) return false;
                    if (inne > 0) if (Error(ff.Payment(3, "inne:", inne, 0))) return false;
                    if (przelew > 0) if (Error(ff.Payment(4, "przelew:", przelew, 0))) return false;
                }

                if (pidRabatuEan > 0)
                {
                    SqlAccess.SelectFirst<SqlAccess.rabaty>("pid = " + pidRabatuEan);
                    // An EAN discount's data is printed as extra lines of type 17, built by
                    // system.CodeEanRabat from the rabaty row.
                    if (Error(ff.ExtraLines(17, system.CodeEanRabat(SqlAccess.rabaty.nazwa, SqlAccess.rabaty.wartosc, SqlAccess.rabaty.syg, SqlAccess.rabaty.rodzaj))))
                        return false;
                }

                // A new sale passes nr to Save. An existing record keeps its pid, and Update may
                // renumber it. Both store konfig.Settings.lastFiscalNo as fiscal_no, which
                // RestoreReceipt searches by.
                if (pid == 0)
                {
                    pid = Save(dt, nr, total, rabatKwotowy > 0 ? 1 : 0, Math.Max(rabatKwotowy, rabatProcentowy), dtPlatnosci, nip, konfig.Settings.lastFiscalNo,
                        totalizery, pidRabatuEan, pid_klienta);
                }
                else
                {
                    Update(dt, pid, total, rabatKwotowy > 0 ? 1 : 0, Math.Max(rabatKwotowy, rabatProcentowy), konfig.Settings.lastFiscalNo, totalizery, dtPlatnosci,
                        pidRabatuEan, pid_klienta, nr);
                }

                // End2 is used only when elekroniczna is set and a flat discount was given. The
                // printer's VAT totals then replace the totals passed by the caller.
                if (!konfig.Settings.elekroniczna || rabatKwotowy == 0)
                {
                    if (Error(ff.End(Math.Max(rabatProcentowy, rabatKwotowy), rabatKwotowy > 0 ? 1 : 0)))
                        return false;
                }
                else
                {
                    if (Error(ff.End2(Math.Max(rabatProcentowy, rabatKwotowy), rabatKwotowy > 0 ? 1 : 0)))
                        return false;
                    // Rows are rebuilt as {id_vat, zw, brutto} for every VAT slot t1–t7 with a
                    // positive total. zw is 1 only on the slot whose number equals the id of the
                    // VAT rate marked zw = 1.
                    totalizery.Clear();
                    SqlAccess.SelectFirst<SqlAccess.VatRate>("zw = 1");
                    int idVatZw = SqlAccess.VatRate.id;
                    if (fiskalPrint.Totalizery.t1 > 0)
                        totalizery.Rows.Add(new object[] { 1, idVatZw == 1 ? 1 : 0, fiskalPrint.Totalizery.t1 });
                    if (fiskalPrint.Totalizery.t2 > 0)
                        totalizery.Rows.Add(new object[] { 2, idVatZw == 2 ? 1 : 0, fiskalPrint.Totalizery.t2 });
                    if (fiskalPrint.Totalizery.t3 > 0)
                        totalizery.Rows.Add(new object[] { 3, idVatZw == 3 ? 1 : 0, fiskalPrint.Totalizery.t3 });
                    if (fiskalPrint.Totalizery.t4 > 0)
                        totalizery.Rows.Add(new object[] { 4, idVatZw == 4 ? 1 : 0, fiskalPrint.Totalizery.t4 });
                    if (fiskalPrint.Totalizery.t5 > 0)
                        totalizery.Rows.Add(new object[] { 5, idVatZw == 5 ? 1 : 0, fiskalPrint.Totalizery.t5 });
                    if (fiskalPrint.Totalizery.t6 > 0)
                        totalizery.Rows.Add(new object[] { 6, idVatZw == 6 ? 1 : 0, fiskalPrint.Totalizery.t6 });
                    if (fiskalPrint.Totalizery.t7 > 0)
                        totalizery.Rows.Add(new object[] { 7, idVatZw == 7 ? 1 : 0, fiskalPrint.Totalizery.t7 });
                    SqlAccess.Delete<SqlAccess.totalizery>("pid_parag = " + pid);
                    SaveTotalizery(totalizery, SqlAccess.paragony.pid);
                }

                // Marked printed only after the printer has closed the receipt. An error in End or
                // End2 therefore leaves the record unprinted for RestoreReceipt.
                SetFlagPrinted(pid);

                konfig.Settings.transactionOk = true;
                konfig.Save(new { konfig.Settings.transactionOk });

                // The results of these last two printer calls are not checked, so the sale already
                // counts as complete.
                ff.NoCashier(login.CashierNumber.ToString().PadLeft(2, '0'), true);

                ff.OpenDrawer();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The fiskalPrint calls return an object whose ok flag reports the last command. On
        /// failure this shows the printer's full error message and returns true, so callers can
        /// return false in one step.
        /// </summary>
        private bool Error(fiskalPrint fp)
        {
            if (!fp.ok)
            {
                fp.ShowFullErrorMesage("Wystąpił błąd wydruku paragonu", null);
                return true;
            }
            return false;
        }

        /// <summary>
        /// wuyuka operacji z pliku konfigu jezeli transactionOk jest false i przywraca parametry lastFiscalNo 
        /// jezeli sie dobrze skoni
        /// </summary>
        public static void RestoreReceipt()
        {
            // A completed previous sale leaves the flag true, and nothing is done.
            if (konfig.Settings.transactionOk) return;

            fiskalPrint ff = new fiskalPrint();
            ff.Init();
            // If the printer cannot be reached, the flag stays false, so the check repeats on the
            // next call.
            if (!ff.ok) return;

            // The kind of the last stored header decides whether the invoice counter or the
            // receipt counter is compared with the saved number.
            SqlAccess.SelectLast<SqlAccess.paragony>();
            if (SqlAccess.paragony.fv == 1)
            {
                ff.GetLastFVNo(false);
            }
            else
            {
                ff.GetLastFiscalNo(false);
            }
            
            if (!ff.ok) return;
            // A counter divisible by 10000 (for example 20000) cannot be compared. The header with
            // the saved number is given state 2 instead.
            if (ff.lastFiscalNo % 10000 == 0)
            {
                // na drukarce byl przeniesiony punkt zerujacy
                if (SqlAccess.SelectFirst<SqlAccess.paragony>("fiscal_no = " + konfig.Settings.lastFiscalNo))
                {
                    if (SqlAccess.paragony.wydrukowany != 2)  // anulowy
                    {
                        SqlAccess.paragony.wydrukowany = 2;
                        SqlAccess.Update<SqlAccess.paragony>();
                    }
                }

                konfig.Settings.transactionOk = true;
                konfig.Save(new { konfig.Settings.transactionOk });
            }
            else
            {
                // A saved number above the printer counter means the printer never completed that
                // receipt. Example: saved 1235 and printer 1234. The user is asked to reopen and
                // reprint it.
                if (konfig.Settings.lastFiscalNo > ff.lastFiscalNo)
                {
                    if (SqlAccess.SelectFirst<SqlAccess.paragony>("fiscal_no = " + konfig.Settings.lastFiscalNo))
                    {
                        MessageBox.Show("Ostatni paragon został anulowany na drukarce\n\nWejdź do nie go i wydrukuj go ponownie");
                    }
                }
                // Equal numbers mean the printer reached the receipt. The printer is told to
                // resume, and a header still in the not-printed state is marked printed.
                if (konfig.Settings.lastFiscalNo == ff.lastFiscalNo)
                {
                    ff.ResumeReceipt(false);

                    if (SqlAccess.SelectFirst<SqlAccess.paragony>("fiscal_no = " + konfig.Settings.lastFiscalNo))
                    {
                        if (SqlAccess.paragony.wydrukowany == (int)SqlAccess.paragony.Stan.Niewydrukowany) // nieanulowany
                        {
                            SqlAccess.paragony.wydrukowany = (int)SqlAccess.paragony.Stan.Wydrukowany;
                            SqlAccess.Update<SqlAccess.paragony>();
                        }
                    }
                }
                // Reached even when neither condition holds, for example when the printer counter
                // is past the saved number. Any comparable outcome clears the flag.
                konfig.Settings.transactionOk = true;
                konfig.Save(new { konfig.Settings.transactionOk });
            }
        }

        /// <summary>
        /// Creates a refund header linked to the original receipt, copies the returned lines with
        /// adjusted prices, and records VAT totals and one cash payment. Returns the refund header
        /// pid, or -1 when the printer is unavailable. dtZwrot rows carry pid, ilosc, cena_po,
        /// id_vat and zgodna, with negative quantities.
        /// </summary>
        public int Zwrot(int pid, DataTable dtZwrot)
        {
            // Rows are added with three values, so only id_vat, zw and brutto are filled at first.
            // pid_parag is set before insert.
            DataTable totalizery = new DataTable();
            totalizery.Columns.Add("id_vat", typeof(int));
            totalizery.Columns.Add("zw", typeof(int));
            totalizery.Columns.Add("brutto", typeof(decimal));
            totalizery.Columns.Add("pid_parag", typeof(int));
            totalizery.Columns.Add("pid", typeof(int));

            fiskalPrint ff = new fiskalPrint();
            // The printer must answer before any database change. The refund is refused without
            // it.
            ff.GetLastFiscalNo(true); //aby uzyskac totalizery kumulatywne 
            if (!ff.ok)
            {
                ff.ShowFullErrorMesage("Do wykonania zwrotu potrzebna jest podłączona drukarka", null);
                return -1;
            }

            Database.Instance.BeginTransaction();
            int nr = GetLastNr(Paragony.TypParag.Zwroty) + 1;
            // The original header is loaded and altered in the buffer, then inserted as a new row.
            // The fields not set here, including rabat, rabat_typ and wartosc, are copied from the
            // original.
            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);
            SqlAccess.paragony.nr = nr;
            SqlAccess.paragony.pid_parag = pid;
            SqlAccess.paragony.data = DateTime.Now;
            SqlAccess.paragony.fv = 2;
            SqlAccess.paragony.nr_zmiany = login.ShiftNumber;
            SqlAccess.paragony.pid_kasjera = login.pid;
            SqlAccess.paragony.wydrukowany = (int)SqlAccess.paragony.Stan.Wydrukowany;
            if (SqlAccess.paragony.pid_klienta > 0)
            {
                SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + SqlAccess.paragony.pid_klienta);
                SqlAccess.paragony.nip = SqlAccess.klienci.nip;
            }
            SqlAccess.Insert<SqlAccess.paragony>();
            var dt = SqlAccess.Select<SqlAccess.pozycje>("id = " + pid);

            #region Rozliczenie wewnatrz paragonu zwrotu rabatu

            // When the original had a header discount, each VAT group in the refund is checked
            // against the original lines. A matching group can later take its exact share of the
            // original VAT total.
            if (SqlAccess.paragony.rabat > 0)
            {
                var org = dt.Rows.Cast<DataRow>().Select(dr => new { ilosc = dr.Field<decimal>("ilosc"), cena = dr.Field<decimal>("cena_po"), idVat = dr.Field<int>("id_vat") });
                var zr = dtZwrot.Rows.Cast<DataRow>().Select(dr => new { ilosc = dr.Field<decimal>("ilosc"), cena = dr.Field<decimal>("cena_po"), idVat = dr.Field<int>("id_vat") });
                var grupy = dtZwrot.Rows.Cast<DataRow>().GroupBy(dr => dr.Field<int>("id_vat")).Select(g => g);
                foreach (var g in grupy)
                {
                    decimal netto = 0;
                    var grupa = zr.Where(p => p.idVat == g.Key);
                    bool ok = true;
                    foreach (var v in grupa)
                    {
                        try
                        {
                            // First throws when no original line has the opposite quantity and the
                            // same cena_po. The catch marks the whole group as not matching.
                            org.First(p => p.ilosc == -v.ilosc && p.cena == v.cena);
                            netto += Math.Round(-v.ilosc * v.cena, 2, MidpointRounding.AwayFromZero);
                        }
                        catch
                        {
                            ok = false;
                            break;
                        }
                    }
                    var ww = dtZwrot.Select("id_vat = " + g.Key);
                    // Each returned row of the group ends up with zgodna true only if every
                    // returned line matched and the group has as many returned lines as the
                    // original has for that VAT rate.
                    if (ok)
                    {
                        ok = netto == org.Where(p => p.idVat == g.Key).Sum(p => Math.Round(p.ilosc * p.cena, 2, MidpointRounding.AwayFromZero));
                        ok = zr.Where(p => p.idVat == g.Key).Count() == org.Where(p => p.idVat == g.Key).Count();
                    }
                    foreach (DataRow d in ww)
                        d["zgodna"] = ok;
                }
            }
            #endregion


            // Reloads the newest header, the refund just inserted, to get its pid. From here on
            // the buffer holds the refund header, whose discount fields still carry the original's
            // values until they are zeroed below.
            SqlAccess.SelectFirst<SqlAccess.paragony>(null, "pid DESC");
            var paragonZwrotu = SqlAccess.paragony.pid;
            decimal wartosc = 0;
            DataView dv = new DataView(dt);
            dv.Sort = "id_vat";
            // The original lines are processed sorted by VAT rate.
            dt = dv.ToTable();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    // Original lines with no returned row make the index throw, and the catch
                    // skips them. Only returned lines are copied.
                    var w = dtZwrot.Select("pid = " + Convert.ToInt32(dt.Rows[i]["pid"]))[0];
                    SqlAccess.SelectFirst<SqlAccess.pozycje>("pid = " + w["pid"]);
                    SqlAccess.pozycje.id = paragonZwrotu;
                    SqlAccess.pozycje.ilosc = (decimal)w["ilosc"];
                    SqlAccess.pozycje.cena = SqlAccess.pozycje.cena_po = (decimal)w["cena_po"];
                    SqlAccess.pozycje.pid_powiazany = 0;
                    decimal odejmij = Math.Round(SqlAccess.pozycje.ilosc * SqlAccess.pozycje.cena, 2, MidpointRounding.AwayFromZero);
                    // Package lines and undiscounted receipts keep their full value.
                    if (SqlAccess.paragony.rabat > 0 && SqlAccess.pozycje.usluga != 2)
                    {
                        if ((bool)w["zgodna"]) //zwracam calosc przechowujemy proprcje w totalizerach
                        {
                            SqlAccess.SelectFirst<SqlAccess.totalizery>("pid_parag = " + pid + " AND id_vat = " + SqlAccess.pozycje.id_vat);
                            var dw = dtZwrot.Rows.Cast<DataRow>().Where(r => r.Field<int>("id_vat") == SqlAccess.pozycje.id_vat);
                            decimal sum = dw.Sum(p => Math.Round(p.Field<decimal>("ilosc") * p.Field<decimal>("cena_po"), 2, MidpointRounding.AwayFromZero));
                            // For a fully returned group, the line takes its proportion of the
                            // original VAT total. Example: returned lines of -20.00 and -30.00
                            // against a total of 45.00 give -(20/50 × 45) = -18.00.
                            odejmij = -Math.Round((odejmij / sum) * SqlAccess.totalizery.brutto, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            if (SqlAccess.paragony.rabat_typ == 0)
                            {
                                // A percentage discount reduces the line directly. For example,
                                // -50.00 at 10% gives -45.00.
                                odejmij = odejmij - Math.Round(odejmij * SqlAccess.paragony.rabat / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // A flat discount is applied as its share of the pre-discount
                                // total. Example: wartosc 90 and rabat 10 give 10/100, so -50.00
                                // becomes -45.00.
                                odejmij = odejmij - Math.Round(odejmij * SqlAccess.paragony.rabat / (SqlAccess.paragony.wartosc + SqlAccess.paragony.rabat), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        // The unit price is set back so that quantity times price equals the
                        // discounted line value.
                        SqlAccess.pozycje.cena = SqlAccess.pozycje.cena_po = odejmij / SqlAccess.pozycje.ilosc;
                    }
                    wartosc += odejmij;
                    SqlAccess.Insert<SqlAccess.pozycje>();
                    if (SqlAccess.pozycje.usluga != 2)
                    {
                        // Totals are accumulated per VAT rate from the adjusted values of
                        // non-package lines only.
                        DataRow[] drTot = totalizery.Select("id_vat = " + SqlAccess.pozycje.id_vat);
                        if (drTot.Length == 0)
                        {
                            totalizery.Rows.Add(new object[] { SqlAccess.pozycje.id_vat, SqlAccess.pozycje.vat_zw, odejmij });
                        }
                        else
                        {
                            drTot[0].SetField<decimal>("brutto", drTot[0].Field<decimal>("brutto") + odejmij);
                        }
                    }
                }
                catch
                {
                    continue;
                }
            }
            
            // The refund header stores the summed negative value and no discount, because the
            // discount is already spread over the lines.
            SqlAccess.paragony.wartosc = wartosc;
            SqlAccess.paragony.rabat_typ = 0;
            SqlAccess.paragony.rabat = 0;
            SqlAccess.Update<SqlAccess.paragony>();
            for (int i = 0; i < totalizery.Rows.Count; i++)
            {
                totalizery.Rows[i]["pid_parag"] = SqlAccess.paragony.pid;
                SqlAccess.Insert<SqlAccess.totalizery>(totalizery.Rows[i]);
            }
            // The whole refund is paid out as a single cash row.
            SqlAccess.platnosci.pid_parag = SqlAccess.paragony.pid;
            SqlAccess.platnosci.nazwa = "Gotówka";
            SqlAccess.platnosci.kwota = wartosc;
            SqlAccess.Insert<SqlAccess.platnosci>();
            Database.Instance.EndTransaction();
            return paragonZwrotu;
        }


    }
}

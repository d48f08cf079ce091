/*
 * Builds three printed documents from database records: an invoice for a receipt, a return
 * document, and a combined VAT report over a range of day numbers. Each method loads records
 * through SqlAccess, which leaves the loaded row in static members such as SqlAccess.paragony, so
 * a field read there belongs to the most recent SelectFirst of that type and the order of loads
 * matters. Page content is collected as text cells, boxes and tables in a print.Report, placed by
 * a running vertical position, and handed to print.Go. Wherever VAT is computed, it is taken out
 * of a gross amount as gross × rate / (100 + rate), rounded to cents away from zero, with net as
 * gross minus VAT.
 */
using System;
using System.Drawing;
using System.Data;
using static pos.classes.konfig;
using System.Windows.Forms;
using System.Linq;

namespace pos.classes
{
    /// <summary>
    /// Holds no instance state, only the static row limit; each public method builds and prints one
    /// complete document on its own, reading settings from konfig.Settings and records through
    /// SqlAccess.
    /// </summary>
    public class ReceiptPrinter
    {
        /// <summary>
        /// Number of item rows PrintFV puts on a page before it prints that page and starts a new
        /// one. It is public and static, so a change applies to every instance and every later
        /// call.
        /// </summary>
        public static int noRowsPerPage = 30;

        /// <summary>
        /// Prints the invoice for the receipt with the given pid. When seller data is incomplete it
        /// shows a message box and stops. Otherwise it lays out the header, the seller and buyer
        /// boxes, the payments, the item table (split into pages by noRowsPerPage), the VAT summary
        /// by rate, the total in figures and in words, and the signature box, then prints.
        /// </summary>
        public void PrintFV(int pid)
        {
            // An empty seller name is replaced with DEMO in the shared settings before the check
            // below, so the name alone never blocks printing, and the replacement stays in place
            // for later calls.
            if (Settings.nazwa == "") Settings.nazwa = "DEMO";

            // Every seller field printed on the invoice must be filled except bdo and konto, which
            // are printed even when empty.
            if (Settings.kod == "" || Settings.miasto == "" || Settings.miejsce == "" || Settings.nazwa == "" || Settings.nip == "" || Settings.ulica == "" || Settings.wystawil == "")
            {
                MessageBox.Show("Uzupełnij dane do FV w ustawieniach");
                return;
            }
            // Loads the receipt into SqlAccess.paragony. The next line reads pid_klienta from it
            // to load the buyer into SqlAccess.klienci, so these two loads must stay in this
            // order.
            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);
            SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + SqlAccess.paragony.pid_klienta);

            print.Report r = new print.Report();

            // tableH is the running vertical position; each section adds its own height before the
            // next one is placed. x1 is the left margin and later moves to the buyer column.
            int tableH = 60;
            int x1 = 60;

            #region nagłówek

            print.SquareCell sc = new print.SquareCell(300, 50, 250, 70, 5);
            r.TextCell.Add(new print.TextCell("Faktura", new Font("Arial", 18, FontStyle.Bold), print.Align.center, sc));

            sc = new print.SquareCell(x1, 50, 232, 35, 1);
            // The invoice number is zero-padded to five digits, so 42 prints as Nr: 00042.
            string no = "Nr: " + SqlAccess.paragony.nr_fv.ToString().PadLeft(5, '0');
            r.TextCell.Add(new print.TextCell(no, new Font("Arial", 12, FontStyle.Bold), print.Align.center, sc));

            // Only when fv is 0, a second box under the invoice number shows the receipt's own nr,
            // padded the same way.
            if (SqlAccess.paragony.fv == 0)
            {
                string doparagonu = "Do paragonu nr: " + SqlAccess.paragony.nr.ToString().PadLeft(5, '0');
                sc = new print.SquareCell(x1, 87, 232, 35, 1);
                r.TextCell.Add(new print.TextCell(doparagonu, new Font("Arial", 9, FontStyle.Bold), print.Align.center, sc));
            }
            // The issue date is today's date rather than a stored one, so a later reprint shows a
            // different issue date. The sale date below comes from the receipt record.
            sc = new print.SquareCell(558, 50, 232, 33, 1);
            r.TextCell.Add(new print.TextCell(DateTime.Today.ToShortDateString() + " " + Settings.miejsce, new Font("Arial", 10, FontStyle.Regular), print.Align.topCenter, sc));
            // Two text cells share one box: the value aligned top-centre and its caption
            // bottom-centre.
            r.TextCell.Add(new print.TextCell("data i miejsce wystawienia", new Font("Arial", 7, FontStyle.Regular), print.Align.buttomCenter, sc));

            sc = new print.SquareCell(558, 87, 232, 33, 1);
            r.TextCell.Add(new print.TextCell(SqlAccess.paragony.data.ToShortDateString(), new Font("Arial", 10, FontStyle.Regular), print.Align.topCenter, sc));
            r.TextCell.Add(new print.TextCell("data sprzedaży", new Font("Arial", 7, FontStyle.Regular), print.Align.buttomCenter, sc));


            // Moves below the header boxes. The seller and buyer boxes start here and are 65 high,
            // with their captions 14 above.
            tableH += 80;
            int width2 = 363;
            r.TextCell.Add(new print.TextCell(x1, tableH - 14, "Sprzedawaca:", new Font("Arial", 8, FontStyle.Bold)));
            r.SquareCell.Add(new print.SquareCell(x1, tableH, width2, 65, 1));
            // The name area starts 6 above the box top and is 30 high, which leaves the lines at
            // +28 to +52 for address, tax numbers and account.
            sc = new print.SquareCell(x1 + 2, tableH - 6, 358, 30, 0);
            r.TextCell.Add(new print.TextCell(Settings.nazwa, new Font("Arial", 8, FontStyle.Regular), print.Align.leftOnlyText, sc));
            r.TextCell.Add(new print.TextCell(x1 + 4, tableH + 28, Settings.kod + " " + Settings.miasto + ", " + Settings.ulica, new Font("Arial", 8, FontStyle.Regular)));
            r.TextCell.Add(new print.TextCell(x1 + 4, tableH + 39, "NIP: ", new Font("Arial", 9)));
            r.TextCell.Add(new print.TextCell(x1 + 130, tableH + 39, "BDO: ", new Font("Arial", 9)));
            r.TextCell.Add(new print.TextCell(x1 + 40, tableH + 39, Settings.nip, new Font("Arial", 9, FontStyle.Bold)));
            r.TextCell.Add(new print.TextCell(x1 + 170, tableH + 39, Settings.bdo, new Font("Arial", 9)));
            r.TextCell.Add(new print.TextCell(x1 + 4, tableH + 52, "Konto: ", new Font("Arial", 8, FontStyle.Regular)));
            r.TextCell.Add(new print.TextCell(x1 + 40, tableH + 52, Settings.konto, new Font("Arial", 8, FontStyle.Regular)));


            // The buyer box sits to the right of the seller box with a 4-unit gap: 60 + 363 + 4 =
            // 427.
            x1 = x1 + width2 + 4;
            r.TextCell.Add(new print.TextCell(x1, tableH - 14, "Odbiorca:", new Font("Arial", 8, FontStyle.Bold)));
            r.SquareCell.Add(new print.SquareCell(x1, tableH, width2, 65, 1));
            sc = new print.SquareCell(x1 + 2, tableH - 6, 358, 30, 0);
            r.TextCell.Add(new print.TextCell(SqlAccess.klienci.nazwa, new Font("Arial", 8, FontStyle.Regular), print.Align.leftOnlyText, sc));
            r.TextCell.Add(new print.TextCell(x1 + 4, tableH + 33, SqlAccess.klienci.kod + " " + SqlAccess.klienci.miasto + ", " + SqlAccess.klienci.ulica, new Font("Arial", 8, FontStyle.Regular)));
            r.TextCell.Add(new print.TextCell(x1 + 4, tableH + 48, "NIP: ", new Font("Arial", 10)));
            r.TextCell.Add(new print.TextCell(x1 + 35, tableH + 48, SqlAccess.klienci.nip, new Font("Arial", 10, FontStyle.Bold)));
            r.TextCell.Add(new print.TextCell(x1 + 120, tableH + 50, "Uwaga:" + SqlAccess.klienci.uwagi, new Font("Arial", 8, FontStyle.Regular)));


            #endregion

            #region totalizery

            // Payment rows for this receipt. reszta sums the rows named Reszta. suma sums every
            // row except Przelew, so Reszta rows are included in it. doZaplaty sums the Przelew
            // rows and is shown as the amount still to pay.
            DataTable tot = SqlAccess.Select<SqlAccess.platnosci>("pid_parag = " + pid);
            decimal suma = default, reszta = default, doZaplaty = default;

            reszta = tot.AsEnumerable().Where(p => p.Field<string>("nazwa") == "Reszta").Sum(p => p.Field<decimal>("kwota"));
            suma = tot.AsEnumerable().Where(p => p.Field<string>("nazwa") != "Przelew").Sum(p => p.Field<decimal>("kwota"));
            doZaplaty = tot.AsEnumerable().Where(p => p.Field<string>("nazwa") == "Przelew").Sum(p => p.Field<decimal>("kwota"));


            // The payment line goes 84 below the top of the seller and buyer boxes, which clears
            // their 65-unit height; its two captions sit 15 above it.
            tableH += 84;

            int totalizeryX = 60;

            r.TextCell.Add(new print.TextCell(totalizeryX, tableH - 15, $"Zapłacono: {suma.ToString("N2")}zł", new Font("Arial", 10, FontStyle.Bold)));
            r.TextCell.Add(new print.TextCell(480, tableH - 15, $"Pozostało do zapłaty: {doZaplaty.ToString("N2")}zł", new Font("Arial", 10, FontStyle.Bold)));
            // Moves 4 down. The individual payment entries below all share this single line.
            tableH += 4;

            // Each of the first three payment rows, unless it is Przelew, is printed on the line.
            // An entry moves right by 110 per earlier printed row, by 25 more for Gotówka, and by
            // 160 more after a row with a due date. Other than the first Przelew row, rows past
            // the third are not shown.
            decimal wartoscTotalizera = default;

            // tot.Rows[0] is read without a count check, so the receipt must have at least one
            // payment row.
            if (tot.Rows[0]["nazwa"].ToString() != "Przelew")
            {
                r.TextCell.Add(new print.TextCell(totalizeryX, tableH, tot.Rows[0]["nazwa"].ToString() + ":", new Font("Arial", 10)));
                wartoscTotalizera = (decimal)tot.Rows[0]["kwota"];

                // For cash, the change sum reszta is added to the row's amount before display, and
                // the value is shifted 25 further right.
                if (tot.Rows[0]["nazwa"].ToString() == "Gotówka")
                {
                    totalizeryX += 25;
                    wartoscTotalizera += reszta;
                }

                // termin is the row's due date as text. When present, it is appended after the
                // amount and pushes the next entry 160 to the right.
                string termin = tot.Rows[0]["termin"].ToString();
                r.TextCell.Add(new print.TextCell(totalizeryX + 40, tableH, wartoscTotalizera.ToString("N2") + "zł" + (string.IsNullOrEmpty(termin) ? "" : " - termin płatności: " + termin), new Font("Arial", 10, FontStyle.Bold)));
                if (!string.IsNullOrEmpty(termin))
                    totalizeryX += 160;
            }
            // Second payment row, following the same rules but only when it exists. Its label is
            // placed after the shifts, so the 25 for cash moves label and value together; in row 0
            // the label is placed before that shift.
            if (tot.Rows.Count > 1 && tot.Rows[1]["nazwa"].ToString() != "Przelew")
            {
                totalizeryX += 110;
                wartoscTotalizera = (decimal)tot.Rows[1]["kwota"];

                if (tot.Rows[1]["nazwa"].ToString() == "Gotówka")
                {
                    totalizeryX += 25;
                    wartoscTotalizera += reszta;
                }

                string termin = tot.Rows[1]["termin"].ToString();
                r.TextCell.Add(new print.TextCell(totalizeryX, tableH, tot.Rows[1]["nazwa"].ToString() + ":", new Font("Arial", 10)));
                r.TextCell.Add(new print.TextCell(totalizeryX + 40, tableH, wartoscTotalizera.ToString("N2") + "zł" + (string.IsNullOrEmpty(termin) ? "" : " - termin płatności: " + termin), new Font("Arial", 10, FontStyle.Bold)));
                if (!string.IsNullOrEmpty(termin))
                    totalizeryX += 160;
            }
            // Third payment row, handled the same way as the second.
            if (tot.Rows.Count > 2 && tot.Rows[2]["nazwa"].ToString() != "Przelew")
            {
                totalizeryX += 110;
                wartoscTotalizera = (decimal)tot.Rows[2]["kwota"];

                if (tot.Rows[2]["nazwa"].ToString() == "Gotówka")
                {
                    totalizeryX += 25;
                    wartoscTotalizera += reszta;
                }

                string termin = tot.Rows[2]["termin"].ToString();
                r.TextCell.Add(new print.TextCell(totalizeryX, tableH, tot.Rows[2]["nazwa"].ToString() + ":", new Font("Arial", 10)));
                r.TextCell.Add(new print.TextCell(totalizeryX + 40, tableH, wartoscTotalizera.ToString("N2") + "zł" + (string.IsNullOrEmpty(termin) ? "" : " - termin płatności: " + termin), new Font("Arial", 10, FontStyle.Bold)));
                if (!string.IsNullOrEmpty(termin))
                    totalizeryX += 160;
            }

            // Only the first Przelew row is printed, at a fixed x of 480 with its value 60 further
            // right, on the same line as the other payments.
            DataRow[] rows = tot.Select("nazwa='Przelew'");
            if (rows.Count() > 0)
            {
                totalizeryX = 480;
                wartoscTotalizera = (decimal)rows[0]["kwota"];
                string termin = rows[0]["termin"].ToString();
                r.TextCell.Add(new print.TextCell(totalizeryX, tableH, rows[0]["nazwa"].ToString() + ":", new Font("Arial", 10)));
                r.TextCell.Add(new print.TextCell(totalizeryX + 60, tableH, wartoscTotalizera.ToString("N2") + "zł" + (string.IsNullOrEmpty(termin) ? "" : " - termin płatności: " + termin), new Font("Arial", 10, FontStyle.Bold)));
            }


            #endregion
            // Leaves 20 units below the payment line before the item table.
            tableH += 15;
            tableH += 5;


            //tabela towarów
            print.Table tTowary = new print.Table();
            // The item table starts at the left margin directly below the payments, with a 35-high
            // title row.
            tTowary.heightTitle = 35;
            tTowary.fontTitle = new Font("Arial", 9, FontStyle.Bold);
            tTowary.x1Table = 60;
            tTowary.y1Table = tableH;

            tTowary.columns.Add(new print.TableColumn("Lp.", "@lp", 30, print.Align.center, print.Align.center));
            tTowary.columns.Add(new print.TableColumn("Nazwa", "nazwa", 245, print.Align.center, print.Align.left));
            tTowary.columns.Add(new print.TableColumn("PKWiU", "pkwiu", 80, print.Align.center, print.Align.left));
            tTowary.columns.Add(new print.TableColumn("Ilość", "ilosc", 50, print.Align.center, print.Align.right));
            tTowary.columns.Add(new print.TableColumn("JM", "jm", 30, print.Align.center, print.Align.left));
            // x records 495, the left edge of Cena, reached as 60 + 30 + 245 + 80 + 50 + 30. The
            // totals row is later placed relative to x, and the columns end at 791 after 50, 67,
            // 45, 67, 67.
            int x = 495; tTowary.columns.Add(new print.TableColumn("Cena", "cena_po", 50, print.Align.center, print.Align.right));
            tTowary.columns.Add(new print.TableColumn("Wartość brutto", "wart_brutto", 67, print.Align.topCenter, print.Align.right));
            tTowary.columns.Add(new print.TableColumn("Stawka VAT%", "stawka", 45, print.Align.topCenter, print.Align.right));
            tTowary.columns.Add(new print.TableColumn("Kwota VAT", "wart_vat", 67, print.Align.center, print.Align.right));
            tTowary.columns.Add(new print.TableColumn("Wartość Netto", "wart_netto", 67, print.Align.topCenter, print.Align.right));

            // The table is registered with the report now and filled later. It stays in r.tables
            // across page breaks, because only the cells are cleared there.
            r.tables.Add(tTowary);


            // Adds computed columns set to 0.00 and an empty stawka, so the loop below can fill
            // gross, VAT, net and the printed rate for each item.
            DataTable dtTowary = SqlAccess.Select<SqlAccess.pozycje>(true, "0.00 wart_brutto, 0.00 AS wart_vat, 0.00 AS wart_netto, '' AS stawka", "id = " + pid);
            DataTable dtTotalizery = system.CopyTab(dtTowary);
            // dtT collects one row per VAT rate: the summed gross, VAT and net filled in later,
            // the rate key as text (zw for exempt) and lp, which is the integer rate or -1 and is
            // used only to sort the summary.
            DataTable dtT = new DataTable();
            dtT.Columns.Add("brutto", typeof(decimal));
            dtT.Columns.Add("vat", typeof(decimal));
            dtT.Columns.Add("netto", typeof(decimal));
            dtT.Columns.Add("stawka", typeof(string));
            dtT.Columns.Add("lp", typeof(int));

            // i walks the items, ostatniaLinia remembers where the current page began, and
            // przekroczony marks that a page break was just taken at this i.
            print printer = new print();
            int i = 0, ostatniaLinia = 0;
            bool przekroczony = false;

            while (i < dtTotalizery.Rows.Count)
            {

                // At each multiple of noRowsPerPage, the finished page's rows go into the table,
                // the page is printed, and the cells are cleared so the next page has no header;
                // the table then restarts at y 50. continue skips i++, so przekroczony must be
                // set, or the same i would break again endlessly. With 30, at i 30 FillRows gets
                // the range 0 to 30 and ostatniaLinia becomes 30.
                if (i > 0 && i % noRowsPerPage == 0 && !przekroczony)//nowa strona
                {
                    tTowary.FillRows(dtTotalizery, i - noRowsPerPage, i);
                    printer.Go(r);
                    r.SquareCell.Clear();
                    r.TextCell.Clear();
                    tableH = tTowary.y1Table = 50;
                    ostatniaLinia = i;
                    przekroczony = true;
                    continue;
                }
                // Cleared for every processed row, so a later multiple of noRowsPerPage can break
                // again.
                przekroczony = false;

                // A null rate counts as 0, which gives zero VAT and a net equal to gross.
                decimal stawka = dtTotalizery.Rows[i]["vat"] == DBNull.Value ? 0M : (decimal)dtTotalizery.Rows[i]["vat"];
                // Gross is quantity × price rounded to cents, and VAT is taken out of gross. For
                // example, 2 × 61.50 = 123.00 at 23 gives 123.00 × 23 / 123 = 23.00 VAT and 100.00
                // net.
                dtTotalizery.Rows[i]["wart_brutto"] = Math.Round((decimal)dtTotalizery.Rows[i]["ilosc"] * (decimal)dtTotalizery.Rows[i]["cena_po"], 2, MidpointRounding.AwayFromZero);
                dtTotalizery.Rows[i]["wart_vat"] = Math.Round((decimal)dtTotalizery.Rows[i]["wart_brutto"] * stawka / (100 + stawka), 2, MidpointRounding.AwayFromZero);
                dtTotalizery.Rows[i]["wart_netto"] = (decimal)dtTotalizery.Rows[i]["wart_brutto"] - (decimal)dtTotalizery.Rows[i]["wart_vat"];

                // Exempt items show zw. in the printed rate column; other items show their numeric
                // rate.
                if ((int)dtTotalizery.Rows[i]["vat_zw"] == 1)
                {
                    dtTotalizery.Rows[i]["stawka"] = "zw.";
                }
                else
                {
                    dtTotalizery.Rows[i]["stawka"] = dtTotalizery.Rows[i]["vat"];
                }


                // Adds the item's gross to the summary row for its rate, creating that row the
                // first time the rate appears. All exempt items share one row keyed zw with lp -1,
                // so that row sorts last.
                if ((int)dtTotalizery.Rows[i]["vat_zw"] == 1)
                {
                    if (!dtT.Select("stawka = 'zw'").Any())//zw.
                    {
                        DataRow r1 = dtT.NewRow();
                        r1["brutto"] = dtTotalizery.Rows[i]["wart_brutto"];
                        r1["stawka"] = "zw";
                        r1["lp"] = -1;
                        dtT.Rows.Add(r1);
                    }
                    else
                    {
                        DataRow r1 = dtT.Select("stawka = 'zw'").First();
                        r1["brutto"] = (decimal)r1["brutto"] + (decimal)dtTotalizery.Rows[i]["wart_brutto"];
                    }
                }
                else
                {
                    // Non-exempt rows are keyed by the text form of the rate, and lookups use a
                    // filter string built from it. lp is the rate converted to int, so 23.00
                    // becomes 23.
                    if (!dtT.Select("stawka = '" + dtTotalizery.Rows[i]["vat"] + "'").Any())//wartość
                    {
                        DataRow r1 = dtT.NewRow();
                        r1["brutto"] = dtTotalizery.Rows[i]["wart_brutto"];
                        r1["stawka"] = dtTotalizery.Rows[i]["vat"];
                        r1["lp"] = Convert.ToInt32(dtTotalizery.Rows[i]["vat"]);
                        dtT.Rows.Add(r1);
                    }
                    else
                    {
                        DataRow r1 = dtT.Select("stawka = '" + dtTotalizery.Rows[i]["vat"] + "'").First();
                        r1["brutto"] = (decimal)r1["brutto"] + (decimal)dtTotalizery.Rows[i]["wart_brutto"];
                    }
                }

                i++;
            }

            // After a page break, only the rows from the last break onward are filled; otherwise
            // the whole table is filled. The value FillRows returns is added to tableH to move
            // below the table.
            if (ostatniaLinia > 0)
            {

                tableH += tTowary.FillRows(dtTotalizery, ostatniaLinia, dtTotalizery.Rows.Count);
                // Adds 20 units of extra space, only after a table that spanned pages.
                tableH += 20;
            }
            else
            {
                tableH += tTowary.FillRows(dtTotalizery);
            }

            //sumaryczne kwoty do zaplaty na podstawie stawki vat

            //kupony rabatowe
            if (SqlAccess.paragony.rabat > 0)
            {
                // When the receipt has a discount, the per-rate sums built from the items are
                // discarded and rebuilt from the receipt's totalizery rows: one summary row per
                // row there, using its brutto and the rate of its id_vat.
                dtT.Clear();
                DataTable platnosci = SqlAccess.Select<SqlAccess.totalizery>("pid_parag=" + SqlAccess.paragony.pid);
                foreach (DataRow rw in platnosci.Rows)
                {
                    string stawka = "";
                    // Loads the rate into SqlAccess.VatRate, which is read right after. zw equal
                    // to 1 marks an exempt rate.
                    SqlAccess.SelectFirst<SqlAccess.VatRate>("pid=" + rw["id_vat"]);
                    if (SqlAccess.VatRate.zw == 1)
                    {
                        stawka = "zw";
                    }
                    else
                    {
                        stawka = SqlAccess.VatRate.wartosc.ToString();
                    }
                    // Values map by position to brutto, vat, netto, stawka and lp. Exempt rows are
                    // stored with stawka 0 rather than zw, so the loop below computes a VAT of 0
                    // for them through the rate formula, and lp -1 keeps them last.
                    dtT.Rows.Add(rw["brutto"], 0, 0, stawka == "zw" ? "0" : stawka, stawka == "zw" ? -1 : Convert.ToInt32(stawka));

                }
            }

            // Totals across all rate rows. razem is the gross payable and is printed in the RAZEM
            // row, in the payable box and in words.
            decimal razem = default, razemVat = default, nettoRazem = default;
            tableH += tTowary.heightTitle;

            // VAT is recomputed from each rate's summed gross rather than added up from the item
            // rows, so the two can differ through rounding. For example, 50.00 at 8 gives 50.00 ×
            // 8 / 108 = 3.7037, which rounds to 3.70, with 46.30 net.
            for (i = 0; i < dtT.Rows.Count; i++)
            {
                if (dtT.Rows[i]["stawka"].ToString() != "zw")
                {
                    // Parses the rate text back into a number.
                    decimal proc = Convert.ToDecimal(dtT.Rows[i]["stawka"]);
                    dtT.Rows[i]["vat"] = Math.Round((decimal)dtT.Rows[i]["brutto"] * proc / (100 + proc), 2, MidpointRounding.AwayFromZero);
                }
                else
                    dtT.Rows[i]["vat"] = 0;

                dtT.Rows[i]["netto"] = (decimal)dtT.Rows[i]["brutto"] - (decimal)dtT.Rows[i]["vat"];

                razem += (decimal)dtT.Rows[i]["brutto"];
                razemVat += (decimal)dtT.Rows[i]["vat"];
                nettoRazem += (decimal)dtT.Rows[i]["netto"];
            }
            // x becomes 465, the left edge of JM. The 80-wide RAZEM cell then ends at 545, where
            // Wartość brutto starts, so the 67, 45, 67, 67 cells line up under the item columns.
            x -= 30;
            tableH += 2;

            x1 = x;

            sc = new print.SquareCell(x1, tableH, 80, 20, 1);
            r.TextCell.Add(new print.TextCell("RAZEM:", new Font("Arial", 9, FontStyle.Bold), print.Align.center, sc));
            x1 = x1 + 80;

            sc = new print.SquareCell(x1, tableH, 67, 20, 1);
            r.TextCell.Add(new print.TextCell(razem.ToString("N2"), new Font("Arial", 9), print.Align.right, sc));
            x1 = x1 + 67;

            sc = new print.SquareCell(x1, tableH, 45, 20, 1);
            r.TextCell.Add(new print.TextCell("", new Font("Arial", 9), print.Align.center, sc));
            x1 = x1 + 45;

            sc = new print.SquareCell(x1, tableH, 67, 20, 1);
            r.TextCell.Add(new print.TextCell(razemVat.ToString("N2"), new Font("Arial", 9), print.Align.right, sc));
            x1 = x1 + 67;

            sc = new print.SquareCell(x1, tableH, 67, 20, 1);
            r.TextCell.Add(new print.TextCell(nettoRazem.ToString("N2"), new Font("Arial", 9), print.Align.right, sc));



            // Per-rate summary rows with no title, starting at 545 under the gross column and
            // using the same widths as the item table.
            print.Table t3 = new print.Table();
            tableH += 20;
            t3.heightTitle = 0;
            t3.x1Table = x + 80;
            t3.y1Table = tableH;

            t3.columns.Add(new print.TableColumn("", "brutto", 67, print.Align.right, print.Align.right));
            t3.columns.Add(new print.TableColumn("", "stawka", 45, print.Align.right, print.Align.right));
            t3.columns.Add(new print.TableColumn("", "vat", 67, print.Align.right, print.Align.right));
            t3.columns.Add(new print.TableColumn("", "netto", 67, print.Align.right, print.Align.right));

            r.tables.Add(t3);

            // Sorts by lp descending, so the highest rate comes first and the exempt row (-1)
            // comes last. dtT now refers to the sorted copy.
            System.Data.DataView dv = new System.Data.DataView(dtT);
            dv.Sort = "lp DESC";
            dtT = dv.ToTable();

            tableH += t3.FillRows(dtT);
            tableH += t3.heightTitle;

            // rabat_typ 1 prints the discount as an amount in zł; any other value prints it as a
            // percent.
            r.TextCell.Add(new print.TextCell(430, tableH + 5, "Rabat:", new Font("Arial", 10, FontStyle.Bold)));
            r.TextCell.Add(new print.TextCell(480, tableH + 5, SqlAccess.paragony.rabat.ToString("N2") + (SqlAccess.paragony.rabat_typ == 1 ? " zł" : " %"), new Font("Arial", 10, FontStyle.Bold)));

            // The payable box starts 10 above the current position, beside the discount line.
            tableH -= 10;

            r.SquareCell.Add(new print.SquareCell(60, tableH, 270, 35, 1));
            r.TextCell.Add(new print.TextCell(65, tableH + 10, "Razem do zapłaty:", new Font("Arial", 10, FontStyle.Bold)));
            r.TextCell.Add(new print.TextCell(190, tableH + 10, razem.ToString("N2") + " PLN", new Font("Arial", 10, FontStyle.Bold)));


            // Moves past the 35-high box plus 5, and by 10 more per summary row when there is more
            // than one rate.
            tableH += 35;
            tableH += 5;
            if (dtT.Rows.Count > 1)
                tableH += 10 * dtT.Rows.Count;



            #region słownie
            // Converts the N2-formatted total into the text printed after Słownie.
            string slownie = pos.slownie.Change(razem.ToString("N2"));
            r.SquareCell.Add(new print.SquareCell(60, tableH, 730, 35, 1));
            r.TextCell.Add(new print.TextCell(65, tableH + 10, "Słownie:", new Font("Arial", 10, FontStyle.Bold)));
            r.TextCell.Add(new print.TextCell(130, tableH + 10, slownie, new Font("Arial", 10)));

            tableH += 35;
            #endregion

            tableH += 10;

            #region podpisy
            // Signature box with the issuer name from settings along its bottom edge.
            r.SquareCell.Add(new print.SquareCell(60, tableH, 270, 70, 1));
            r.TextCell.Add(new print.TextCell(65, tableH + 55, "Wystawił: " + Settings.wystawil, new Font("Arial", 9)));

            tableH += 70;
            #endregion

            // Prints the last or only page; earlier pages were printed inside the item loop.
            printer.Go(r);
        }

        /// <summary>
        /// Prints a return document for the return record with the given pid, either on the fiscal
        /// device with one call per item, or as a page for the regular printer. The return's
        /// pid_parag points to the original receipt, and SqlAccess.paragony is reloaded several
        /// times to switch between the two, so the order of loads decides which record each field
        /// comes from.
        /// </summary>
        public void PrintZwrot(int pid)
        {
            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);

            //sprawdz czy drukować na fiskale

            if (konfig.Settings.numerFormatkiZwrotu > 0 && !konfig.Settings.zwrotyNaLaser)
            {
                // Fiscal path, taken when a return form number is set and returns are not sent to
                // the laser printer. It builds no page and returns after the items.
                fiskalPrint fp = new fiskalPrint();
                // The cashier load uses the return's pid_kasjera, so it must run before the
                // receipt is reloaded.
                SqlAccess.SelectFirst<SqlAccess.kasjerzy>("pid = " + SqlAccess.paragony.pid_kasjera);
                // Switches to the original receipt to read its sale date and fiscal_no, then
                // reloads the return so SqlAccess.paragony holds the return again.
                SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + SqlAccess.paragony.pid_parag);
                DateTime data = SqlAccess.paragony.data;
                int fiscalNo = SqlAccess.paragony.fiscal_no;
                SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);

                DataTable pozycje = SqlAccess.Select<SqlAccess.pozycje>("id = " + pid);
                for (int i = 0; i < pozycje.Rows.Count; i++)
                {
                    // Each item's gross is its stored quantity × price, rounded to cents. The rate
                    // is passed as ZW for exempt items, otherwise as the N2 text of the rate, such
                    // as 23.00.
                    decimal wartosc = Math.Round((decimal)pozycje.Rows[i]["ilosc"] * (decimal)pozycje.Rows[i]["cena_po"], 2, MidpointRounding.AwayFromZero);

                    fp.Zwrot(
                        pid,
                        pozycje.Rows[i]["nazwa"].ToString(),
                        data,
                        wartosc,
                        ((int)pozycje.Rows[i]["vat_zw"] == 1) ? "ZW" : ((decimal)pozycje.Rows[i]["vat"]).ToString("N2"),
                        fiscalNo
                    );
                }

                return;
            }

            // Laser path. It uses the same layout scheme as PrintFV, with tableH as the running
            // vertical position.
            print.Report r = new print.Report();

            int tableH = 60;
            int x1 = 60;

            #region nagłówek

            print.SquareCell sc = new print.SquareCell(300, 50, 250, 70, 5);
            r.TextCell.Add(new print.TextCell("ZWROT", new Font("Arial", 18, FontStyle.Bold), print.Align.center, sc));

            sc = new print.SquareCell(x1, 50, 232, 35, 1);
            // Number of the return itself, taken from the record loaded at the top of the method.
            string no = "Nr: " + SqlAccess.paragony.nr.ToString().PadLeft(5, '0');
            r.TextCell.Add(new print.TextCell(no, new Font("Arial", 12, FontStyle.Bold), print.Align.center, sc));

            // Switches to the original receipt. Its rabat decides the column set, its fv picks
            // between the receipt and invoice caption, and its nr and date are printed.
            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + SqlAccess.paragony.pid_parag);
            bool rabat = SqlAccess.paragony.rabat > 0;

            string doparagonu = (SqlAccess.paragony.fv == 0 ? "Do paragonu: " : "Do faktury: ") + SqlAccess.paragony.nr.ToString().PadLeft(5, '0');
            sc = new print.SquareCell(x1, 87, 232, 35, 1);
            r.TextCell.Add(new print.TextCell(doparagonu, new Font("Arial", 12, FontStyle.Bold), print.Align.center, sc));


            sc = new print.SquareCell(558, 50, 242, 33, 1);
            r.TextCell.Add(new print.TextCell(SqlAccess.paragony.data.ToShortDateString(), new Font("Arial", 10, FontStyle.Regular), print.Align.topCenter, sc));
            r.TextCell.Add(new print.TextCell("data sprzedaży", new Font("Arial", 7, FontStyle.Regular), print.Align.buttomCenter, sc));

            // Back to the return record, for the return date.
            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);
            sc = new print.SquareCell(558, 87, 242, 33, 1);
            r.TextCell.Add(new print.TextCell(SqlAccess.paragony.data.ToShortDateString(), new Font("Arial", 10, FontStyle.Regular), print.Align.topCenter, sc));
            r.TextCell.Add(new print.TextCell("data zwrotu", new Font("Arial", 7, FontStyle.Regular), print.Align.buttomCenter, sc));

            tableH += 70;
            #endregion

            #region towary

            // ilosc is selected negated, so quantities and every value computed from them have the
            // opposite sign of the stored ones.
            DataTable dtTowary = SqlAccess.Select<SqlAccess.pozycje>(true, "0.00 wart_brutto, 0.00 AS wart_vat, 0.00 AS wart_netto, -ilosc AS ilosc", "id = " + pid);
            DataTable dtTotalizery = system.CopyTab(dtTowary);

            tableH += 5;


            //tabela towarów
            print.Table tTowary = new print.Table();
            tTowary.heightTitle = 35;
            tTowary.fontTitle = new Font("Arial", 9, FontStyle.Bold);
            tTowary.x1Table = x1;
            tTowary.y1Table = tableH;

            tTowary.columns.Add(new print.TableColumn("Lp.", "@lp", 30, print.Align.center, print.Align.center));
            // With a discount, Cena is dropped and Nazwa widens by 50. Either way the columns
            // before the gross column add up to 485, so it starts at 545, where the totals cells
            // are placed below.
            tTowary.columns.Add(new print.TableColumn("Nazwa", "nazwa", 325 + (rabat ? 50 : 0), print.Align.center, print.Align.left));
            tTowary.columns.Add(new print.TableColumn("Ilość", "ilosc", 50, print.Align.center, print.Align.right));
            tTowary.columns.Add(new print.TableColumn("JM", "jm", 30, print.Align.center, print.Align.left));
            // x is 495 as in PrintFV, so the totals row again starts at 465 and its 80-wide label
            // cell ends at 545.
            int x = 495;
            if (!rabat)
            {
                tTowary.columns.Add(new print.TableColumn("Cena", "cena_po", 50, print.Align.center, print.Align.right));
            }
            tTowary.columns.Add(new print.TableColumn("Wartość brutto", "wart_brutto", 70, print.Align.topCenter, print.Align.right));
            // This column shows the vat field directly; unlike PrintFV, there is no separate label
            // for exempt items.
            tTowary.columns.Add(new print.TableColumn("Stawka VAT%", "vat", 45, print.Align.topCenter, print.Align.right));
            tTowary.columns.Add(new print.TableColumn("Kwota VAT", "wart_vat", 70, print.Align.center, print.Align.right));
            tTowary.columns.Add(new print.TableColumn("Wartość Netto", "wart_netto", 70, print.Align.topCenter, print.Align.right));

            r.tables.Add(tTowary);


            // Per-rate summary as in PrintFV: one row per rate, plus a single zw row with lp -1.
            DataTable dtT = new DataTable();
            dtT.Columns.Add("brutto", typeof(decimal));
            dtT.Columns.Add("vat", typeof(decimal));
            dtT.Columns.Add("netto", typeof(decimal));
            dtT.Columns.Add("stawka", typeof(string));
            dtT.Columns.Add("lp", typeof(int));

            // No paging here; all items are computed and placed on one page.
            for (int i = 0; i < dtTotalizery.Rows.Count; i++)
            {
                decimal stawka = dtTotalizery.Rows[i]["vat"] == DBNull.Value ? 0M : (decimal)dtTotalizery.Rows[i]["vat"];
                // Convert.ToDecimal, rather than a direct cast, accepts whatever numeric type the
                // negated column comes back as, since unboxing with (decimal) needs an exact
                // decimal.
                dtTotalizery.Rows[i]["wart_brutto"] = Math.Round(Convert.ToDecimal(dtTotalizery.Rows[i]["ilosc"]) * (decimal)dtTotalizery.Rows[i]["cena_po"], 2, MidpointRounding.AwayFromZero);
                dtTotalizery.Rows[i]["wart_vat"] = Math.Round((decimal)dtTotalizery.Rows[i]["wart_brutto"] * stawka / (100 + stawka), 2, MidpointRounding.AwayFromZero);
                dtTotalizery.Rows[i]["wart_netto"] = (decimal)dtTotalizery.Rows[i]["wart_brutto"] - (decimal)dtTotalizery.Rows[i]["wart_vat"];

                if ((int)dtTotalizery.Rows[i]["vat_zw"] == 1)
                {
                    if (!dtT.Select("stawka = 'zw'").Any())//zw.
                    {
                        DataRow r1 = dtT.NewRow();
                        r1["brutto"] = dtTotalizery.Rows[i]["wart_brutto"];
                        r1["stawka"] = "zw";
                        r1["lp"] = -1;
                        dtT.Rows.Add(r1);
                    }
                    else
                    {
                        DataRow r1 = dtT.Select("stawka = 'zw'").First();
                        r1["brutto"] = (decimal)r1["brutto"] + (decimal)dtTotalizery.Rows[i]["wart_brutto"];
                    }
                }
                else
                {
                    if (!dtT.Select("stawka = '" + dtTotalizery.Rows[i]["vat"] + "'").Any())//wartość
                    {
                        DataRow r1 = dtT.NewRow();
                        r1["brutto"] = dtTotalizery.Rows[i]["wart_brutto"];
                        r1["stawka"] = dtTotalizery.Rows[i]["vat"];
                        r1["lp"] = Convert.ToInt32(dtTotalizery.Rows[i]["vat"]);
                        dtT.Rows.Add(r1);
                    }
                    else
                    {
                        DataRow r1 = dtT.Select("stawka = '" + dtTotalizery.Rows[i]["vat"] + "'").First();
                        r1["brutto"] = (decimal)r1["brutto"] + (decimal)dtTotalizery.Rows[i]["wart_brutto"];
                    }
                }
            }

            // Fills the whole table at once.
            tTowary.FillRows(dtTotalizery);

            decimal razem = default, razemVat = default, nettoRazem = default;

            // Height is taken as 20 per item row plus the title instead of using FillRows' return
            // value, so each row is assumed to be 20 high.
            tableH += (dtTotalizery.Rows.Count * 20) + tTowary.heightTitle;

            // Per-rate VAT is computed from the summed gross, and exempt rows get 0. Because
            // quantities were negated, these totals carry the same sign as the item values.
            for (int i = 0; i < dtT.Rows.Count; i++)
            {
                if (dtT.Rows[i]["stawka"].ToString() != "zw")
                {
                    decimal proc = Convert.ToDecimal(dtT.Rows[i]["stawka"]);
                    dtT.Rows[i]["vat"] = Math.Round((decimal)dtT.Rows[i]["brutto"] * proc / (100 + proc), 2, MidpointRounding.AwayFromZero);
                }
                else
                    dtT.Rows[i]["vat"] = 0;

                dtT.Rows[i]["netto"] = (decimal)dtT.Rows[i]["brutto"] - (decimal)dtT.Rows[i]["vat"];
                razem += (decimal)dtT.Rows[i]["brutto"];
                razemVat += (decimal)dtT.Rows[i]["vat"];
                nettoRazem += (decimal)dtT.Rows[i]["netto"];
            }

            // Same 465 start as PrintFV; the cells here are 80, 70, 45, 70 and 70 wide.
            x -= 30;
            tableH += 2;

            x1 = x;

            // Footnote 40 below the totals, printed when the original receipt had a whole-receipt
            // discount; it explains why prices of the returned items are left out.
            if (rabat)
            {
                r.TextCell.Add(new print.TextCell(60, tableH + 40, "*)w przypadku udzielenia rabatu na cały paragon, ceny zwracanych towarów nie są drukowane", new Font("Arial", 7)));
            }

            sc = new print.SquareCell(x1, tableH, 80, 20, 1);
            r.TextCell.Add(new print.TextCell("RAZEM:", new Font("Arial", 9, FontStyle.Bold), print.Align.center, sc));
            x1 = x1 + 80;

            sc = new print.SquareCell(x1, tableH, 70, 20, 1);
            r.TextCell.Add(new print.TextCell(razem.ToString("N2"), new Font("Arial", 9), print.Align.right, sc));
            x1 = x1 + 70;

            sc = new print.SquareCell(x1, tableH, 45, 20, 1);
            r.TextCell.Add(new print.TextCell("", new Font("Arial", 9), print.Align.center, sc));
            x1 = x1 + 45;

            sc = new print.SquareCell(x1, tableH, 70, 20, 1);
            r.TextCell.Add(new print.TextCell(razemVat.ToString("N2"), new Font("Arial", 9), print.Align.right, sc));
            x1 = x1 + 70;

            sc = new print.SquareCell(x1, tableH, 70, 20, 1);
            r.TextCell.Add(new print.TextCell(nettoRazem.ToString("N2"), new Font("Arial", 9), print.Align.right, sc));




            // Per-rate rows start at 545 under the gross column, with widths matching the item
            // table.
            print.Table t3 = new print.Table();
            tableH += 20;
            t3.heightTitle = 0;
            t3.x1Table = x + 80;
            t3.y1Table = tableH;

            t3.columns.Add(new print.TableColumn("", "brutto", 70, print.Align.right, print.Align.right));
            t3.columns.Add(new print.TableColumn("", "stawka", 45, print.Align.right, print.Align.right));
            t3.columns.Add(new print.TableColumn("", "vat", 70, print.Align.right, print.Align.right));
            t3.columns.Add(new print.TableColumn("", "netto", 70, print.Align.right, print.Align.right));

            r.tables.Add(t3);

            // Highest rate first, exempt row last.
            System.Data.DataView dv = new System.Data.DataView(dtT);
            dv.Sort = "lp DESC";
            dtT = dv.ToTable();

            t3.FillRows(dtT);
            // Again 20 per row. heightTitle is 0 here, so only the rows count.
            tableH += (dtT.Rows.Count * 20) + t3.heightTitle;

            tableH += 20;


            // Two signature boxes: the seller's on the left with the issuer name from settings
            // appended, and the buyer's on the right at 530.
            r.SquareCell.Add(new print.SquareCell(60, tableH, 270, 70, 1));
            r.TextCell.Add(new print.TextCell(65, tableH + 55, "podpis sprzedawcy" + konfig.Settings.wystawil, new Font("Arial", 9)));




            r.SquareCell.Add(new print.SquareCell(530, tableH, 270, 70, 1));
            r.TextCell.Add(new print.TextCell(535, tableH + 55, "podpis nabywcy", new Font("Arial", 9)));
            #endregion


            #region podpisy

            // Prints the single return page.
            print pr = new print();
            pr.Go(r);

            #endregion
        }

        /// <summary>
        /// Prints a combined sales report for records whose fiscal_no divided by 10000 lies between
        /// doba1 and doba2, inclusive. One query sums gross per day number, fv, rate and rate
        /// label. VAT and net are derived here, then grouped by rate label and fv into positive-net
        /// sales and negative-net returns, each printed as a table with a totals line. These are
        /// followed by sales minus returns per rate and three document counts.
        /// </summary>
        public void LacznyVAT(int doba1, int doba2)
        {
            print.Report r = new print.Report();
            int rowH = 50;
            int x = 60;


            #region  tytuł
            // Title box 740 wide, starting at x 60.
            print.SquareCell sc = new print.SquareCell(60, 50, 730 + 10, 30, 1);
            r.TextCell.Add(new print.TextCell("Raport łączny sprzedaży", new Font("Arial", 12, FontStyle.Bold), print.Align.centerOnlyText, sc));

            rowH += 30;
            #endregion

            rowH += 10;

            #region subtitle
            // The range bounds are shown zero-padded to five digits.
            r.TextCell.Add(new print.TextCell(x, rowH, "Numer od: ", new Font("Arial", 11)));
            r.TextCell.Add(new print.TextCell(x + 80, rowH, doba1.ToString().PadLeft(5, '0'), new Font("Arial", 11, FontStyle.Bold)));
            r.TextCell.Add(new print.TextCell(x + 200, rowH, "Numer do: ", new Font("Arial", 11)));
            r.TextCell.Add(new print.TextCell(x + 280, rowH, doba2.ToString().PadLeft(5, '0'), new Font("Arial", 11, FontStyle.Bold)));
            #endregion

            rowH += 10;


            // For integer values, fiscal_no / 10000 drops the last four digits, so 1230045 becomes
            // 123; that number is compared with the bounds and grouped on. Exempt rows get the
            // label ZW and other rows the rate as text. kwota_vat and netto are zero columns
            // filled below, and doba1 and doba2 are concatenated into the SQL as ints.
            string sql = @"SELECT
                    TOTAL(totalizery.brutto) AS brutto,
                    0.00 AS kwota_vat,
                    CASE totalizery.zw WHEN 1 THEN 'ZW' ELSE CAST(vat.wartosc AS TEXT) END AS stawka,
                    0.00 AS netto,
                    fv,
                    vat.wartosc AS vat
                FROM
                    paragony,
                    totalizery,
                    vat
                WHERE
                    paragony.pid = totalizery.pid_parag AND
                    totalizery.id_vat = vat.id AND
                    fiscal_no / 10000 >= " + doba1 + @" AND
                    fiscal_no / 10000 <= " + doba2 + @"
                GROUP BY fiscal_no/10000, fv , vat, stawka 
                ORDER BY fiscal_no/10000, data";


            // The result is copied into dt, and the loop below writes the computed values into it.
            DataTable dt = system.CopyTab(Database.Instance.GetDTFromDB(sql));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Convert.ToDecimal throws for the ZW label. The empty catch then leaves kwota_vat
                // at 0.00, so exempt rows get a net equal to gross.
                try
                {
                    decimal stawka = Convert.ToDecimal(dt.Rows[i]["stawka"]);
                    dt.Rows[i]["kwota_vat"] = Math.Round((decimal)dt.Rows[i]["brutto"] * stawka / (100 + stawka), 2, MidpointRounding.AwayFromZero);
                }
                catch
                {

                }
                dt.Rows[i]["netto"] = (decimal)dt.Rows[i]["brutto"] - (decimal)dt.Rows[i]["kwota_vat"];
            }




            // Sums per rate label and fv across all day numbers. lp is -1 for ZW, otherwise the
            // group's first numeric rate truncated to int, and is used only for ordering. The
            // query runs again each time it is enumerated below, always against the same dt.
            var q = from rows in dt.Rows.Cast<DataRow>()
                    group rows by new { stawka = rows.Field<string>("stawka"), fv = rows.Field<int>("fv") } into g
                    select new { netto = g.Sum(p => p.Field<decimal>("netto")), kwota_vat = g.Sum(p => p.Field<decimal>("kwota_vat")), brutto = g.Sum(p => p.Field<decimal>("brutto")), stawka = g.Key.stawka, lp = g.Key.stawka == "ZW" ? -1 : (int)g.First().Field<decimal>("vat") };


            // Clone copies only the columns. Rows.Add with four values fills brutto, kwota_vat,
            // stawka and netto in that order and leaves fv and vat at their defaults.
            DataTable dtFiskal = dt.Clone();
            // Groups with positive net go into the sales table, highest rate first. A group whose
            // net is exactly 0 appears in neither this table nor the returns table, but still
            // counts in the combined one.
            foreach (var v in q.Where(p => p.netto > 0).OrderByDescending(p => p.lp))
            {
                dtFiskal.Rows.Add(v.brutto, v.kwota_vat, v.stawka, v.netto);
            }

            #region tabelka fiskalna




            #region subtitle
            rowH += 25;

            r.TextCell.Add(new print.TextCell(x, rowH, "Sprzedaż fiskalna (wg raportów dobowych)", new Font("Arial", 11)));
            rowH += 25;
            #endregion



            // The tables sit at the left margin. Below each one, rowH moves by 20 per row plus its
            // title height.
            print.Table tb1 = new print.Table();
            tb1.x1Table = x;
            tb1.y1Table = rowH;
            tb1.heightTitle = 45;

            tb1.columns.Add(new print.TableColumn("Netto", "netto", 100, print.Align.center, print.Align.right));
            tb1.columns.Add(new print.TableColumn("Stawka VAT", "stawka", 65, print.Align.topCenter, print.Align.right));
            tb1.columns.Add(new print.TableColumn("Kwota VAT", "kwota_vat", 100, print.Align.center, print.Align.right));
            tb1.columns.Add(new print.TableColumn("Brutto", "brutto", 100, print.Align.center, print.Align.right));
            r.tables.Add(tb1);


            tb1.FillRows(dtFiskal);
            rowH += (dtFiskal.Rows.Count * 20) + tb1.heightTitle;


            rowH += 3;
            // Untitled one-row table under the sales table, holding the column sums with an empty
            // rate cell.
            print.Table tb11 = new print.Table();
            tb11.heightTitle = 0;

            tb11.x1Table = x;
            tb11.y1Table = rowH;

            tb11.columns.Add(new print.TableColumn("", "netto", 100, print.Align.center, print.Align.right));
            tb11.columns.Add(new print.TableColumn("", "stawka", 65, print.Align.topCenter, print.Align.right));
            tb11.columns.Add(new print.TableColumn("", "kwota_vat", 100, print.Align.center, print.Align.right));
            tb11.columns.Add(new print.TableColumn("", "brutto", 100, print.Align.center, print.Align.right));


            r.tables.Add(tb11);

            // dtFiskal is reused: once the sales table has been filled from it, it is cleared and
            // refilled with the single sum row.
            dtFiskal.Clear();
            dtFiskal.Rows.Add(
                q.Where(p => p.netto > 0).Sum(p => p.brutto),
                q.Where(p => p.netto > 0).Sum(p => p.kwota_vat),
                "",
                q.Where(p => p.netto > 0).Sum(p => p.netto)
                );

            tb11.FillRows(dtFiskal);
            rowH += 20;

            #endregion

            #region tabelka nienfiskalna
            #region subtitle
            // Returns are the negative-net groups, with their signs flipped so they print as
            // positive amounts.
            dtFiskal.Clear();
            foreach (var v in q.Where(p => p.netto < 0).OrderByDescending(p => p.lp))
            {
                dtFiskal.Rows.Add(-v.brutto, -v.kwota_vat, v.stawka, -v.netto);
            }


            rowH += 25;

            r.TextCell.Add(new print.TextCell(x, rowH, "Zwroty niefiskalne (wg zwrotów w raportach dobowych)", new Font("Arial", 11)));
            rowH += 25;
            #endregion

            print.Table tb2 = new print.Table();
            tb2.x1Table = x;
            tb2.y1Table = rowH;
            tb2.heightTitle = 45;

            tb2.columns.Add(new print.TableColumn("Netto", "netto", 100, print.Align.center, print.Align.right));
            tb2.columns.Add(new print.TableColumn("Stawka VAT", "stawka", 65, print.Align.topCenter, print.Align.right));
            tb2.columns.Add(new print.TableColumn("Kwota VAT", "kwota_vat", 100, print.Align.center, print.Align.right));
            tb2.columns.Add(new print.TableColumn("Brutto", "brutto", 100, print.Align.center, print.Align.right));
            r.tables.Add(tb2);

            tb2.FillRows(dtFiskal);
            rowH += (dtFiskal.Rows.Count * 20) + tb2.heightTitle;

            rowH += 3;

            print.Table tb12 = new print.Table();
            tb12.heightTitle = 0;

            tb12.x1Table = x;
            tb12.y1Table = rowH;

            tb12.columns.Add(new print.TableColumn("", "netto", 100, print.Align.center, print.Align.right));
            tb12.columns.Add(new print.TableColumn("", "stawka", 65, print.Align.topCenter, print.Align.right));
            tb12.columns.Add(new print.TableColumn("", "kwota_vat", 100, print.Align.center, print.Align.right));
            tb12.columns.Add(new print.TableColumn("", "brutto", 100, print.Align.center, print.Align.right));


            r.tables.Add(tb12);

            dtFiskal.Clear();
            dtFiskal.Rows.Add(
                -q.Where(p => p.netto < 0).Sum(p => p.brutto),
                -q.Where(p => p.netto < 0).Sum(p => p.kwota_vat),
                "",
                -q.Where(p => p.netto < 0).Sum(p => p.netto)
                );

            tb12.FillRows(dtFiskal);
            rowH += 20;

            #endregion

            #region razem
            // Combines sales and returns per rate label across fv values, so each rate shows sales
            // plus the negative returns. lp comes from the first group with that label.
            var qRazem = q.GroupBy(p => p.stawka).Select(g => new { netto = g.Sum(p => p.netto), kwota_vat = g.Sum(p => p.kwota_vat), brutto = g.Sum(p => p.brutto), stawka = g.Key, lp = g.First().lp });


            dtFiskal.Clear();
            foreach (var v in qRazem.OrderByDescending(p => p.lp))
            {
                dtFiskal.Rows.Add(v.brutto, v.kwota_vat, v.stawka, v.netto);
            }

            #region subtitle
            rowH += 25;

            r.TextCell.Add(new print.TextCell(x, rowH, "Sprzedaż - Zwroty", new Font("Arial", 11)));
            rowH += 25;
            #endregion

            print.Table tb3 = new print.Table();
            tb3.x1Table = x;
            tb3.y1Table = rowH;
            tb3.heightTitle = 45;


            tb3.columns.Add(new print.TableColumn("Netto", "netto", 100, print.Align.center, print.Align.right));
            tb3.columns.Add(new print.TableColumn("Stawka VAT", "stawka", 65, print.Align.topCenter, print.Align.right));
            tb3.columns.Add(new print.TableColumn("Kwota VAT", "kwota_vat", 100, print.Align.center, print.Align.right));
            tb3.columns.Add(new print.TableColumn("Brutto", "brutto", 100, print.Align.center, print.Align.right));
            r.tables.Add(tb3);


            tb3.FillRows(dtFiskal);
            rowH += (dtFiskal.Rows.Count * 20) + tb3.heightTitle;

            rowH += 3;
            print.Table tb13 = new print.Table();
            tb13.heightTitle = 0;

            tb13.x1Table = x;
            tb13.y1Table = rowH;

            tb13.columns.Add(new print.TableColumn("", "netto", 100, print.Align.center, print.Align.right));
            tb13.columns.Add(new print.TableColumn("", "stawka", 65, print.Align.topCenter, print.Align.right));
            tb13.columns.Add(new print.TableColumn("", "kwota_vat", 100, print.Align.center, print.Align.right));
            tb13.columns.Add(new print.TableColumn("", "brutto", 100, print.Align.center, print.Align.right));


            r.tables.Add(tb13);

            // Grand totals of the combined table.
            dtFiskal.Clear();
            dtFiskal.Rows.Add(
                qRazem.Sum(p => p.brutto),
                qRazem.Sum(p => p.kwota_vat),
                "",
                qRazem.Sum(p => p.netto)
                );

            tb13.FillRows(dtFiskal);
            rowH += 20;







            #endregion
            rowH += 20;

            // Counts documents in the range by fv: 0 is shown as Ilość paragonów, 2 as Ilość
            // zwrotów and 1 as Ilość faktur. Each inner query groups matching item rows by
            // pozycje.id, so the outer COUNT is the number of documents with at least one item
            // whose usluga is not 2.
            int ilParagonyNiefyskalne = 0, iLZwrotuNiefiskalne = 0;
            int ilFakturNieFiskalnych = 0;

            #region paragony itd
            // A failing query is swallowed by the empty catch, and its count stays 0.
            try
            {
                ilParagonyNiefyskalne = Convert.ToInt32(Database.Instance.GetValueSQL("SELECT " +
                    "COUNT(c) AS c " +
                    "FROM(SELECT COUNT (paragony.pid) AS c " +
                        "FROM paragony, pozycje " +
                        "WHERE fiscal_no / 10000 >= " + doba1 + " AND fiscal_no / 10000 <= " + doba2 + " AND fv = 0 AND paragony.pid = pozycje.id AND usluga <> 2 GROUP BY pozycje.id)"));
            }
            catch { }

            try
            {
                iLZwrotuNiefiskalne = Convert.ToInt32(Database.Instance.GetValueSQL("SELECT " +
                    "COUNT(c) AS c " +
                    "FROM(SELECT COUNT (paragony.pid) AS c " +
                        "FROM paragony, pozycje " +
                        "WHERE fiscal_no / 10000 >= " + doba1 + " AND fiscal_no / 10000 <= " + doba2 + " AND fv = 2 AND paragony.pid = pozycje.id AND usluga <> 2 GROUP BY pozycje.id)"));
            }
            catch { }

            try
            {
                ilFakturNieFiskalnych = Convert.ToInt32(Database.Instance.GetValueSQL("SELECT " +
                    "COUNT(c) AS c " +
                    "FROM(SELECT COUNT (paragony.pid) AS c " +
                        "FROM paragony, pozycje " +
                        "WHERE fiscal_no / 10000 >= " + doba1 + " AND fiscal_no / 10000 <= " + doba2 + " AND fv = 1 AND paragony.pid = pozycje.id AND usluga <> 2 GROUP BY pozycje.id)"));
            }
            catch { }

            // Counts are printed one under another, 15 apart, with the values at x + 130.
            r.TextCell.Add(new print.TextCell(x, rowH, "Ilość paragonów: ", new Font("Arial", 11)));
            r.TextCell.Add(new print.TextCell(x + 130, rowH, ilParagonyNiefyskalne.ToString(), new Font("Arial", 11, FontStyle.Bold)));
            rowH += 15;
            r.TextCell.Add(new print.TextCell(x, rowH, "Ilość zwrotów: ", new Font("Arial", 11)));
            r.TextCell.Add(new print.TextCell(x + 130, rowH, iLZwrotuNiefiskalne.ToString(), new Font("Arial", 11, FontStyle.Bold)));
            rowH += 15;
            r.TextCell.Add(new print.TextCell(x, rowH, "Ilość faktur: ", new Font("Arial", 11)));
            r.TextCell.Add(new print.TextCell(x + 130, rowH, ilFakturNieFiskalnych.ToString(), new Font("Arial", 11, FontStyle.Bold)));

            #endregion


            // Prints the whole report as a single page.
            print pr = new print();
            pr.Go(r);
        }
    }
}

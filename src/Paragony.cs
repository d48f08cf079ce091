/*
 * Shows one kind of document from the paragony table (receipts, returns or invoices) in a grid,
 * with a side panel that previews the selected document's items and payments and buttons to open,
 * delete, invoice, print or correct it. Start stores the kind, and that kind decides the WHERE
 * clause in RefreshGrid, the panel caption and which buttons LinkParagon shows. Records are read
 * with SqlAccess.SelectFirst into the shared SqlAccess.paragony record; RowColor and LinkParagon
 * reload that record for other rows, so the other methods select it again just before reading it.
 * Detail screens are placed into MainForm.Instance.ppMain while the list is hidden, and the list
 * is shown again when their Start returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using pos.controls;
using pos.classes;
using System.Threading;

namespace pos
{
    public partial class Paragony : UserControl
    {
        /// <summary>
        /// The kind of list shown; Start stores it in typParag, and RefreshGrid, LinkParagon, Usun
        /// and Drukuj branch on it.
        /// </summary>
        public enum TypParag
        {
            Paragony = 0, // 0
            Zwroty = 1,  // 1
            Faktury = 2  // 2
        }

        public int pid;
        
        /// <summary>
        /// Wraps the same table that RefreshGrid binds to the grid, so Filtruj can narrow the
        /// listed rows by setting its Filter.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds the value set by Start. Every method that builds SQL or picks buttons reads it, so
        /// Start must run before them.
        /// </summary>
        TypParag typParag;

        public Paragony()
        {
            InitializeComponent();

            // The grid calls back into this control: Enter opens the row, ReCount rebuilds the
            // preview and the buttons, and RowColor picks each row's text colour.
            dgParagony.keyEnter = new Func<bool>(Ent);
            dgParagony.ReCount = new Func<bool>(LinkParagon);
            dgParagony.RowColor = new Func<int, Color>(RowColor);

            // The filter box and every button go through the EnterOrClick hook instead of Click,
            // so each one reacts to both Enter and a mouse click.
            fdParag.EnterOrClick = new EventHandler(Filtruj);
            btOtworz.EnterOrClick = new EventHandler(Otworz);
            btWylacz.EnterOrClick = new EventHandler(Ukryj);
            btUsun.EnterOrClick = new EventHandler(Usun);
            btFV.EnterOrClick = new EventHandler(FV);
            btDrukuj.EnterOrClick = new EventHandler(Drukuj);
            btFK.EnterOrClick = new EventHandler(FK);

            panelParagon.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Switching kinds is done by calling Start again with another value. The grid gets a
        /// per-kind name such as "dgFaktury" before InitGrid, so each kind has its own grid setup.
        /// </summary>
        public void Start(TypParag typParag)
        {
            this.typParag = typParag;
            
            Visible = true;
            dgParagony.Name = "dg" + typParag.ToString();
            grids.InitGrid(dgParagony);
            dgParagony.Start();
            fdParag.Start();
            // typParag is already set at this point, so the first load uses the right WHERE
            // clause. The checkboxes keep their designer default (all checked) the first time.
            RefreshGrid();

            switch (typParag)
            {
                case TypParag.Paragony:
                    plParagon.Text1 = "Paragon";
                    break;
                case TypParag.Faktury:
                    plParagon.Text1 = "Faktura";
                    break;
                case TypParag.Zwroty:
                    plParagon.Text1 = "Zwrot";
                    break;
            }

            // Only the invoice list uses the four fv checkboxes. The other kinds hide them, and
            // their WHERE clause ignores them.
            if (typParag == TypParag.Faktury)
            {
                cbFK.Visible = cbDoParag.Visible =cbFiskalne.Visible = cdDoWZ.Visible = true;
            }
            else
            {
                cbFK.Visible = cbDoParag.Visible = cbFiskalne.Visible = cdDoWZ.Visible = false;
            }
            // Builds the preview and the button layout for whatever row the grid has current after
            // the reload.
            LinkParagon();
        }

        /// <summary>
        /// Reloads the list from the database and keeps the user's place. The current row index is
        /// read first and handed back to dgParagony.Start at the end.
        /// </summary>
        private void RefreshGrid()
        {
            int curr = dgParagony.GetCurrentRow();
            string cond = "";
            switch (typParag)
            {
                case TypParag.Paragony:
                    cond = "paragony.fv = 0";
                    break;
                case TypParag.Faktury:
                    // With every box cleared, the code below would drop the "(" and leave
                    // "paragony.fv IN)". So the clause becomes the bare word false.
                    if (!cbDoParag.Checked && !cbFiskalne.Checked && !cdDoWZ.Checked && !cbFK.Checked)
                    {
                        cond = "false";
                        break;
                    }
                    // Each checked box adds its fv code followed by a comma, and Substring cuts
                    // off the last comma. Example: "Do paragonu" and "Do WZ" checked gives
                    // "paragony.fv IN (0,3) AND paragony.nr_fv > 0".
                    cond = "paragony.fv IN (";
                    if (cbDoParag.Checked) cond += "0,";
                    if (cbFiskalne.Checked) cond += "1,";
                    if (cdDoWZ.Checked) cond += "3,";
                    if (cbFK.Checked) cond += "4,";
                    cond = cond.Substring(0, cond.Length - 1);
                    cond += ")";
                    cond += " AND paragony.nr_fv > 0";
                    break;
                case TypParag.Zwroty:
                    cond = "paragony.fv = 2";
                    break;
            }

            try
            {
                // The table is copied with system.CopyTab and assigned to the grid, the binding
                // source and the grid's Table property. For returns, wartosc is made positive. A
                // fiscal_no of 1230045 is shown as "45/123", and -1 as an empty string. The nr
                // column is text chosen by fv: for fv 2, 3 and 4 it gets a "PG:", "WZ:" or "FV:"
                // prefix with the number of the linked paragony row, dokumenty row or invoice.
                dgParagony.DataSource = bs.DataSource = dgParagony.Table = system.CopyTab(Database.Instance.GetDTFromDB(
                    "SELECT 0 AS checkbox, paragony.data, klienci.nazwa AS klient, paragony.wydrukowany, paragony.pid AS pid, paragony.rabat, paragony.rabat_typ, "
                        + (typParag == TypParag.Zwroty ? "CASE WHEN paragony.wartosc < 0 THEN -1.00 * paragony.wartosc ELSE 1.00 * paragony.wartosc END AS wartosc, " : "paragony.wartosc, ")
                        + "CASE paragony.fiscal_no WHEN -1 THEN '' ELSE (CAST(paragony.fiscal_no % 10000 AS TEXT) || '/' || CAST(paragony.fiscal_no / 10000 AS TEXT)) END AS fiscal_no, paragony.nip, "
                        + (typParag == TypParag.Zwroty ? "paragony.nr AS nr_fv, " : "CASE paragony.nr_fv WHEN 0 THEN '' ELSE CAST(paragony.nr_fv AS TEXT) END AS nr_fv, ")
                        + "CASE paragony.fv WHEN 0 THEN " + (typParag == TypParag.Paragony ? "CASE WHEN paragony.nr > 0 THEN CAST(paragony.nr AS TEXT) ELSE '' END " : "CASE WHEN paragony.nr_fv > 0 THEN 'PG: ' || CAST(paragony.nr AS TEXT) ELSE '' END ")
                        + "WHEN 1 THEN '' WHEN 2 THEN 'PG: ' || CAST(X.nr AS TEXT) WHEN 3 THEN 'WZ: ' || CAST(dokumenty.nr AS TEXT) WHEN 4 THEN 'FV: ' || CAST(Y.nr_fv AS TEXT) END AS nr, paragony.fv "
                        + "FROM paragony "
                        + "LEFT JOIN klienci ON paragony.pid_klienta = klienci.pid "
                        + "LEFT JOIN dokumenty ON dokumenty.pid = paragony.pid_parag "
                        + "LEFT JOIN paragony X ON X.pid = paragony.pid_parag "
                        + "LEFT JOIN paragony Y ON Y.pid = paragony.pid_fv "
                        + "WHERE " + cond + " " + (typParag == TypParag.Faktury ? "ORDER BY paragony.nr_fv" : "ORDER BY paragony.nr")));
            }
            catch { }
            // Puts the selection back at the row index saved above, after the new rows are in
            // place.
            dgParagony.Start(curr);
        }

        /// <summary>
        /// Works on the checked rows, not the highlighted row, and goes on only when exactly one
        /// row is checked.
        /// </summary>
        private void Usun(object sender, EventArgs e)
        {
            btUsun.Focus();
            var pidy = grids.GetCheckedRows(dgParagony);
            if (pidy == null) return;

            if (pidy.Count == 0)
            {
                MessageBox.Show("Zaznacz pozycję do usunięcia");
                return;
            }

            if (pidy.Count > 1)
            {
                MessageBox.Show("Wybierz jedną pozycję");
                return;
            }

            if (typParag == TypParag.Zwroty)
            {
                // For returns, the "pozycje"/"id" arguments go to DeleteChecked together with the
                // row, with no extra conditions.
                grids.DeleteChecked<SqlAccess.paragony>(dgParagony, dgParagony.Table, false, null, null, "pozycje", "id");
                return;
            }

            if (typParag == TypParag.Faktury)
            {
                // An invoice with fv 0 is not deleted. Its nr_fv and client are cleared, so the
                // row no longer meets the "nr_fv > 0" rule of the invoice list and is removed from
                // the grid by hand.
                SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pidy[0]);
                if (SqlAccess.paragony.fv == 0)
                {
                    if (MessageBox.Show("Czy usunąć fakturę?", "", MessageBoxButtons.YesNo) == DialogResult.No) return;
                    // The record is loaded again after the dialog, so the Update below writes the
                    // row that was checked.
                    SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pidy[0]);
                    SqlAccess.paragony.nr_fv = 0;
                    SqlAccess.paragony.pid_klienta = 0;
                    SqlAccess.Update<SqlAccess.paragony>();
                    dgParagony.Rows.Remove(dgParagony.CurrentRow);
                    return;
                }
                // For fv 4, DeleteChecked is called without the "pozycje"/"id" arguments used in
                // the other branches.
                if (SqlAccess.paragony.fv == 4)
                {
                    grids.DeleteChecked<SqlAccess.paragony>(dgParagony, dgParagony.Table, false);
                    return;
                }
            }

            // The condition is true for a row that is printed and has fv 1. The matching message
            // function builds the text shown for such a row and includes its nr value.
            grids.DeleteChecked<SqlAccess.paragony>(dgParagony, dgParagony.Table, false,
                new List<Func<DataGridViewRow, bool>>()
                {
                    new Func<DataGridViewRow, bool>((p) => (int)p.Cells["wydrukowany"].Value == (int)SqlAccess.paragony.Stan.Wydrukowany && (int)p.Cells["fv"].Value == 1)
                },
                new List<Func<DataGridViewRow, string>>() 
                { 
                    new Func<DataGridViewRow,string>((q) => "Tylko nie wydrukowane można usuwać" + "\n\nNr: " + q.Cells["nr"].Value) 
                }
             , "pozycje", "id");
        }

        /// <summary>
        /// Enter in the grid does the same as the Otworz button.
        /// </summary>
        private bool Ent()
        {
            Otworz(null, null);
            return false;
        }

        /// <summary>
        /// Toggles the preview. Hiding it widens pp4 by the panel width plus 10 (688 + 292 + 10 =
        /// 990) and moves the toggle button up near the filter box. Showing it takes the same 302
        /// pixels back and puts the button at the bottom edge of pp4.
        /// </summary>
        private void Ukryj(object sender, EventArgs e)
        {
            if (plParagon.Visible)
            {
                plParagon.Visible = panelParagon.Visible = false;
                pp4.Size = new Size(pp4.Size.Width + panelParagon.Size.Width + 10, pp4.Size.Height);
                btWylacz.Location = new Point(btWylacz.Location.X, fdParag.Location.Y + 15);
                btWylacz.Text1 = "Włącz podgląd";
            }
            else
            {
                plParagon.Visible = panelParagon.Visible = true;
                pp4.Size = new Size(pp4.Size.Width - panelParagon.Size.Width - 10, pp4.Size.Height);
                btWylacz.Location = new Point(btWylacz.Location.X, pp4.Location.Y + pp4.Size.Height - btWylacz.Size.Height);
                btWylacz.Text1 = "Wyłącz podgląd";
            }
        }

        /// <summary>
        /// Opens the highlighted row (GetPid), unlike Usun and Drukuj, which use the checked rows.
        /// </summary>
        private void Otworz(object sender, EventArgs e)
        {
            var pidy = dgParagony.GetPid();

            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pidy);
            // Passing a null sender tells FK to open the record that this row's pid_fv points to,
            // not the row itself.
            if (SqlAccess.paragony.fv == 4) //faktura kasowa
            {
                FK(null, null);
                return;
            }

            Paragon paragon = new Paragon();

            paragon.Dock = DockStyle.Fill;
            paragon.pid = pidy;
            // When there is no row (pid 0 or less), nothing opens. Otherwise the other main panels
            // are hidden, the Paragon control is hosted in ppMain and removed again once its Start
            // returns.
            if (pidy > 0)
            {
                MainForm.Instance.Klienci.Visible = MainForm.Instance.Cennik.Visible = MainForm.Instance.magazyn.Visible = MainForm.Instance.Raporty.Visible = MainForm.Instance.Kasjerzy.Visible = MainForm.Instance.settings1.Visible = false;
                MainForm.Instance.listyParag.Visible = false;
                MainForm.Instance.ppMain.Controls.Add(paragon);
                paragon.Start(true, typParag, true);
                MainForm.Instance.ppMain.Controls.Remove(paragon);
                MainForm.Instance.listyParag.Visible = true;
                // Reloads the record after the document screen has closed, so changes to wartosc
                // and data show in the selected grid row without a full RefreshGrid. The catch
                // covers the case where no row is selected.
                SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pidy);
                try
                {
                    dgParagony.SelectedRows[0].Cells["wartosc"].Value = SqlAccess.paragony.wartosc;
                    dgParagony.SelectedRows[0].Cells["data"].Value = SqlAccess.paragony.data;
                }
                catch { }
            }
        }

        /// <summary>
        /// Issues or reprints an invoice. It works for a receipt in the receipt list, or for an
        /// invoice-list row that already has an nr_fv; any other row does nothing.
        /// </summary>
        private void FV(object sender, EventArgs e)
        {
            var pidy = dgParagony.GetPid();
            if (SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pidy))
            {
                if (typParag == TypParag.Paragony || (typParag == TypParag.Faktury && SqlAccess.paragony.nr_fv > 0))
                {
                    // A receipt with no client first needs a client chosen in the client list. If
                    // the user picks none (Klienci.pid 0), the method stops.
                    if (SqlAccess.paragony.pid_klienta == 0)
                    {
                        MainForm.Instance.listyParag.Visible = false;
                        MainForm.Instance.Klienci.selectMode = true;
                        MainForm.Instance.Klienci.Start(true);
                        MainForm.Instance.listyParag.Visible = true;
                        if (MainForm.Instance.Klienci.pid == 0) return;
                        SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pidy);

                        // NIPs are compared with the dashes removed, so "123-456-78-90" matches
                        // "1234567890". A null or empty client NIP skips the check, but an empty
                        // receipt NIP against a filled client NIP blocks the invoice.
                        if (SqlAccess.klienci.nip != null)
                            if (SqlAccess.klienci.nip.Replace("-", "") != (SqlAccess.paragony.nip ?? "").Replace("-", "") && SqlAccess.klienci.nip.Replace("-", "") != "")
                            {
                                MessageBox.Show(string.Format("Niezgodny NIP!\n\nNIP na paragonie: {0}\nNIP na fakturze: {1}", SqlAccess.paragony.nip, SqlAccess.klienci.nip));
                                return;
                            }
                    }
                    // The receipt number is padded to five digits in the prompt, so nr 42 is shown
                    // as "00042".
                    if (MessageBox.Show("Wydrukować FV dla paragonu - NUMER: " + SqlAccess.paragony.nr.ToString().PadLeft(5, '0'), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pidy);
                        // Only a receipt that still has no client gets the chosen client, that
                        // client's NIP and the next invoice number (last number plus one).
                        // RefreshGrid then shows the new nr_fv.
                        if (SqlAccess.paragony.pid_klienta == 0)
                        {
                            SqlAccess.paragony.pid_klienta = MainForm.Instance.Klienci.pid;
                            SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + SqlAccess.paragony.pid_klienta);
                            SqlAccess.paragony.nip = SqlAccess.klienci.nip;
                            SqlAccess.paragony.nr_fv = receipt.GetLastNr(TypParag.Faktury) + 1;
                            SqlAccess.Update<SqlAccess.paragony>();
                            RefreshGrid();
                        }
                        ReceiptPrinter f = new ReceiptPrinter();
                        f.PrintFV(pidy);
                    }
                }
            }
            else
            {
                MessageBox.Show("Wybierz paragon");
            }
        }

        /// <summary>
        /// A null sender comes from Otworz and opens the record named by the row's pid_fv. A button
        /// click opens the selected row's own pid.
        /// </summary>
        private void FK(object sender, EventArgs e)
        {
            var pidy = dgParagony.GetPid();
            CorrectiveInvoiceForm FK = new CorrectiveInvoiceForm();
            FK.Dock = DockStyle.Fill;
            if (sender == null)
            {
                SqlAccess.SelectFirst<SqlAccess.paragony>(string.Format("pid={0}", pidy));
                FK.pid = SqlAccess.paragony.pid_fv;
            }
            else
            {
                FK.pid = pidy;
            }

            // Hosts the form in ppMain the same way Otworz hosts Paragon, then reloads the whole
            // list, because the form may have added or changed rows.
            if (pidy > 0)
            {
                MainForm.Instance.Klienci.Visible = MainForm.Instance.Cennik.Visible = MainForm.Instance.magazyn.Visible = MainForm.Instance.Raporty.Visible = MainForm.Instance.Kasjerzy.Visible = MainForm.Instance.settings1.Visible = false;
                MainForm.Instance.listyParag.Visible = false;
                MainForm.Instance.ppMain.Controls.Add(FK);
                FK.Start();
                MainForm.Instance.ppMain.Controls.Remove(FK);
                MainForm.Instance.listyParag.Visible = true;
                RefreshGrid();
            } 
        }

        /// <summary>
        /// Prints every checked row in grid order, one at a time.
        /// </summary>
        private void Drukuj(object sender, EventArgs e)
        {
            var pidy = grids.GetCheckedRows(dgParagony);
            if (pidy == null) return;
            foreach (int pid in pidy)
            {
                SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);
                // An fv 4 row is printed by CorrectiveInvoiceForm and skips the other printing
                // paths and the pause at the end of the loop.
                if (SqlAccess.paragony.fv == 4) //faktura kasowa
                {
                    new CorrectiveInvoiceForm().PrintInvoice(pid);
                    continue;
                }
                fiskalPrint drukarka = new classes.fiskalPrint();

                // A receipt, or an invoice with fv 1, that is already printed may get a duplicate
                // from the fiscal printer. The duplicate is found by fiscal_no, and the second
                // argument is true for every list other than receipts.
                if ((typParag == TypParag.Paragony) || (typParag == TypParag.Faktury && SqlAccess.paragony.fv == 1))
                {
                    if (SqlAccess.paragony.wydrukowany == (int)SqlAccess.paragony.Stan.Wydrukowany)
                    {
                        if (MessageBox.Show("Czy drukować na drukarce fiskalnej?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);
                            drukarka.PrintDuplicate(SqlAccess.paragony.fiscal_no, typParag != TypParag.Paragony);
                            if (!drukarka.ok)
                            {
                                drukarka.ShowFullErrorMesage("Błąd wydruku kopii paragonu");
                            }
                        }
                    }
                }

                // Reloaded because the fiscal-printer branch may have been skipped or may have
                // changed the shared record.
                SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pid);
                if (typParag == TypParag.Zwroty)
                {
                    ReceiptPrinter fv = new ReceiptPrinter();
                    fv.PrintZwrot(pid);
                }

                // Invoice rows get the invoice printout. Rows from the receipt list get only the
                // fiscal duplicate handled above.
                if (typParag == TypParag.Faktury && SqlAccess.paragony.nr_fv > 0 && SqlAccess.paragony.fv != 4)
                {
                    ReceiptPrinter fv = new ReceiptPrinter();
                    fv.PrintFV(pid);
                }
                // Waits three seconds on the UI thread after each non-fv-4 document, so three
                // checked rows hold the screen for about nine seconds.
                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Rebuilds the preview panel for the highlighted row and then sets which buttons show and
        /// where. The grid calls it through ReCount, and Start calls it too.
        /// </summary>
        private bool LinkParagon()
        {
            var pidy = dgParagony.GetPid();

            // Removing from the last index down keeps the remaining indexes valid while the
            // collection shrinks.
            for (int a = panelParagon.Controls.Count - 1; a >= 0; a--)
            {
                panelParagon.Controls.RemoveAt(a);
            }

            if (pidy > 0)
            {
                // Item rows are stacked down from y = 20, each placed one row height below the one
                // before. For returns, quantities are shown as positive.
                DataTable dt = SqlAccess.Select<SqlAccess.pozycje>("id = " + pidy);
                int top = 20;
                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    controls.receiptRow receiptRow = new controls.receiptRow();
                    receiptRow.nazwa = dt.Rows[a]["nazwa"].ToString();
                    receiptRow.mp = (int)dt.Rows[a]["mp"];
                    receiptRow.ilosc = typParag == TypParag.Zwroty ? Math.Abs((decimal)dt.Rows[a]["ilosc"]) : (decimal)dt.Rows[a]["ilosc"];
                    receiptRow.cena = (decimal)dt.Rows[a]["cena_po"];
                    receiptRow.Location = new Point(5, top);
                    top += receiptRow.Size.Height;
                    panelParagon.Controls.Add(receiptRow);

                    decimal cena = (decimal)dt.Rows[a]["cena"];
                    decimal cena_po = receiptRow.cena;
                    decimal ilosc = receiptRow.ilosc;

                    // When the list price differs from the price after discount, a discount line
                    // follows the item. Its amount is (cena_po - cena) * ilosc, rounded to 2
                    // places away from zero. Example: cena 10.00, cena_po 8.50 and ilosc 3 give
                    // -4.50.
                    if (cena != receiptRow.cena)
                    {
                        receiptRow = new controls.receiptRow();
                        receiptRow.rabat = true;
                        receiptRow.nazwa = "       RABAT:";
                        receiptRow.ilosc = 1;
                        receiptRow.cena = Math.Round((cena_po - cena) * ilosc, 2, MidpointRounding.AwayFromZero);
                        receiptRow.mp = 1;
                        receiptRow.Location = new Point(5, top);
                        top += receiptRow.Size.Height;
                        panelParagon.Controls.Add(receiptRow);
                    }
                }

                dt = SqlAccess.Select<SqlAccess.platnosci>("pid_parag = " + pidy);

                // Payments, the total and the discount line are added only when the payments query
                // returns a table.
                if (dt != null)
                {
                    top += 15;
                    Label lb = new Label();
                    lb.Location = new Point(5, top);
                    lb.AutoSize = true;
                    lb.Text = "------------------------------------------------------------------------------------------------------------------------";
                    panelParagon.Controls.Add(lb);
                    top += 10;
                    for (int a = 0; a < dt.Rows.Count; a++)
                    {
                        controls.platnoscRow platnoscRow = new controls.platnoscRow();
                        platnoscRow.nazwa = dt.Rows[a]["nazwa"].ToString() + ":";
                        platnoscRow.kwota = typParag == TypParag.Zwroty ? Math.Abs((decimal)dt.Rows[a]["kwota"]) : (decimal)dt.Rows[a]["kwota"];
                        platnoscRow.Location = new Point(5, top);
                        top += platnoscRow.Size.Height;
                        panelParagon.Controls.Add(platnoscRow);
                    }
                    top += 5;
                    lb = new Label();
                    lb.Location = new Point(5, top);
                    lb.Text = "-------------------------------------------------------------------------------------------------------------------------";
                    lb.AutoSize = true;
                    panelParagon.Controls.Add(lb);
                    top += 10;

                    controls.platnoscRow razem = new controls.platnoscRow();
                    razem.nazwa = "RAZEM:";
                    // The total comes from the grid row's wartosc, not from adding up the items
                    // shown above.
                    razem.kwota = typParag == TypParag.Zwroty ? Math.Abs((decimal)dgParagony.GetValue("wartosc")) : (decimal)dgParagony.GetValue("wartosc");
                    razem.Location = new Point(5, top);
                    panelParagon.Controls.Add(razem);

                    try
                    {
                        // The discount line shows only when rabat is positive. rabat_typ 0 is
                        // labelled "%", and any other value "zł". A missing or non-decimal cell
                        // skips the line.
                        decimal rabat = typParag == TypParag.Zwroty ? Math.Abs((decimal)dgParagony.GetValue("rabat")) : (decimal)dgParagony.GetValue("rabat");
                        if (rabat > 0)
                        {
                            top += 20;
                            platnoscRow pr = new platnoscRow();
                            pr.nazwa = "RABAT " + "[" + ((int)dgParagony.GetValue("rabat_typ") == 0 ? "%" : "zł") + "]:";
                            pr.kwota = rabat;
                            pr.Location = new Point(5, top);
                            panelParagon.Controls.Add(pr);
                        }
                    }
                    catch { }
                }
            }

            // Stays false when the grid has no current row or the cell cannot be cast.
            bool wydrukowany = false;
            try
            {
                if ((int)dgParagony.GetValue("wydrukowany") == (int)SqlAccess.paragony.Stan.Wydrukowany)
                {
                    wydrukowany = true;
                }
                else
                {
                    wydrukowany = false;
                }
            }
            catch { }

            // btFV and btUsun share a spot in the layout. Each branch below that shows one of them
            // hides the other or both.
            if (typParag == TypParag.Paragony)
            {
                if (wydrukowany)
                {
                    btFV.Visible = true;
                    btUsun.Visible = false;
                    btFK.Visible = false;

                    if (classes.konfig.Settings.elekroniczna)
                    {
                        btDrukuj.Visible = true;
                        // Centres Otworz between FV and Drukuj. With the designer positions 10 and
                        // 593, that is (593 - 10) / 2 + 10 = 301.
                        btOtworz.Location = new Point((btDrukuj.Location.X - btFV.Location.X) / 2 + btFV.Location.X, btFV.Location.Y);
                    }
                    else
                    {
                        btDrukuj.Visible = false;
                        btOtworz.Location = btDrukuj.Location;
                    }
                }
                else
                {
                    btFV.Visible = btDrukuj.Visible = btFK.Visible = false;
                    btUsun.Visible = true;
                    btOtworz.Location = btDrukuj.Location;
                }
            }

            // Loads the highlighted row's record for the invoice and return branches. These blocks
            // run in order, and a later one overrides an earlier one.
            SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pidy);
            if (typParag == TypParag.Faktury && SqlAccess.paragony.fv == 4)
            {
                btFV.Visible = btFK.Visible = false;
                btDrukuj.Visible = btOtworz.Visible = btUsun.Visible = true;
                btOtworz.Location = new Point((btDrukuj.Location.X - btFV.Location.X) / 2 + btFV.Location.X, btFV.Location.Y);
            }

            if (typParag == TypParag.Faktury && SqlAccess.paragony.fv == 1)
            {
                btFV.Visible = btUsun.Visible = false;
                btFK.Visible = true;

                if (wydrukowany && classes.konfig.Settings.elekroniczna)
                {
                    btDrukuj.Visible = true;
                }
                else
                {
                    btDrukuj.Visible = false;
                }
                // For fv 1, FK takes the centre spot and Otworz moves to FV's hidden spot at the
                // left.
                btFK.Location = new Point((btDrukuj.Location.X - btFV.Location.X) / 2 + btFV.Location.X, btFV.Location.Y);
                btOtworz.Location = btFV.Location;
            }

            if ((typParag == TypParag.Faktury && (SqlAccess.paragony.fv == 0 || SqlAccess.paragony.fv == 3)) || typParag == TypParag.Zwroty)
            {
                btFV.Visible = false;
                btDrukuj.Visible = btUsun.Visible = true;
                
                if (typParag == TypParag.Faktury && (SqlAccess.paragony.fv == 0 || SqlAccess.paragony.fv == 3))
                {
                    btFK.Visible = true;
                    // Three buttons are spread in thirds across the FV-to-Drukuj span. With 10 and
                    // 593, integer division puts Otworz at 583 / 3 + 10 = 204 and FK at 1166 / 3 +
                    // 10 = 398.
                    btOtworz.Location = new Point((btDrukuj.Location.X - btFV.Location.X) / 3 + btFV.Location.X, btFV.Location.Y);
                    btFK.Location = new Point(2* (btDrukuj.Location.X - btFV.Location.X) / 3 + btFV.Location.X, btFV.Location.Y);
                }
                else
                {
                    btOtworz.Location = new Point((btDrukuj.Location.X - btFV.Location.X) / 2 + btFV.Location.X, btFV.Location.Y);
                    btFK.Visible = false;
                }
            }

            // Runs last, so it can only hide Usun. Usun stays visible only when the cashier's
            // sales rights include the msUsun bit.
            if (btUsun.Visible) btUsun.Visible = (Kasjer.PrawaKasjera.sprzedaz & Kasjer.msUsun) > 0; //prawa kasjera

            return false;
        }

        /// <summary>
        /// Loads the record for each row the grid asks about and picks a text colour from its
        /// wydrukowany state. An unknown state or any error gives Color.Empty, which means the
        /// normal colour.
        /// </summary>
        private Color RowColor(int row)
        {
            try
            {
                int pidr = Convert.ToInt32(dgParagony["pid", row].Value);

                SqlAccess.SelectFirst<SqlAccess.paragony>("pid = " + pidr);
                switch (SqlAccess.paragony.wydrukowany)
                {
                    case (int)SqlAccess.paragony.Stan.Niewydrukowany: //niewydrukowany
                        return classes.Theme.Colors.ExtraStatus.Fore;

                    case (int)SqlAccess.paragony.Stan.Wydrukowany: //wydrukowany
                        return Color.Empty;

                    case (int)SqlAccess.paragony.Stan.Nieznany: //nieznany
                        return classes.Theme.Colors.ExtraStatus.Unknown;

                    default:
                        return Color.Empty;
                }
            }
            catch
            {
                return Color.Empty;
            }
        }

        /// <summary>
        /// Input that looks like a NIP written with dashes (2 or 3 digits, then a dash, then up to
        /// three more groups of up to three digits) is matched anywhere in the nip column. Example:
        /// "123-45" gives nip LIKE '*123-45*'. Other input must equal the whole nr text, so "12"
        /// does not match "PG: 12".
        /// </summary>
        private void Filtruj(object sender, EventArgs e)
        {
            if (fdParag.Text1.Trim() != "")
            {
                try
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(fdParag.Text1, "^[0-9]{2,3}-([0-9]{1,3})?-?([0-9]{1,3})?-?([0-9]{1,3})?$")) //znajduje pocz od 2-3 cyfr, myslnika, potem jeszcze 0-3 cyfry, myslnik, znowu cyfry, znowu myslnik i cyfry
                    {
                        bs.Filter = "nip LIKE '*" + fdParag.Text1 + "*'";
                    }
                    else
                    {
                        bs.Filter = "nr = '" + fdParag.Text1 + "'";
                    }
                }
                catch
                {
                    MessageBox.Show("Wpisz numer paragonu lub nip z kreskami");
                }
            }
            else
            {
                // Blank or whitespace-only input removes the filter and shows all loaded rows
                // again.
                bs.Filter = "";
            }
        }

        /// <summary>
        /// Each fv checkbox reloads the list, because the set of codes in the IN clause is built
        /// only when RefreshGrid runs.
        /// </summary>
        private void cbFiskalne_CheckedChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void cbDoParag_CheckedChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void cdDoWZ_CheckedChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void cbFK_CheckedChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }
    }
}

/*
 * Keeps a column layout for each grid in an XML file beside the executable, and provides row
 * actions that several grids share. InitGrid writes a layout file for a known grid name only when
 * no file exists yet. It writes one section per column, each holding name, header, wide, visable,
 * sizeable and type values. The Conver methods later load such files with LINQ to XML and append
 * column sections under a root element named start. DeleteChecked, UpdateChecked and
 * GetCheckedRows choose their rows from ticks in a column named checkbox, or from the grid
 * selection instead, and work with each row's pid value. The first two ask the user to confirm,
 * then delete or update database records through SqlAccess inside Database.Instance transactions;
 * GetCheckedRows only returns the pids.
 */
using pos.controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace pos.classes
{
    partial class grids
    {
        /// <summary>
        /// Holds 4, the same number as the last conversion method, Conver4. It is public and
        /// static, so code anywhere in the program can read or change it.
        /// </summary>
        public static int Version = 4;

        /// <summary>
        /// Powtarza metody z tworzenia grida, aby dac mozliwosc aktualizacji w przyszlosci
        /// </summary>
        public static void InitGrid(DataGridView dg)
        {
            // The layout file lives in the program's startup folder and is named after the grid,
            // so a grid named dgCennik maps to dgCennik.xml there. The Name is used exactly as it
            // is, so two grids with the same Name share one file.
            string file = Application.StartupPath + "\\" + dg.Name + ".xml";
            // InitGrid never rewrites an existing file. An edit to the column blocks below
            // therefore reaches only machines that do not have the file yet. Existing files change
            // only through code such as the Conver methods, which append sections to them.
            if (File.Exists(file)) return;

            
            // XmlStore is driven as a forward-only writer: each column is one WriteSection, then
            // six WriteParam calls with string values, then WriteEndSection, in that order. The
            // Conver methods expect these files to have a root named start holding colN elements,
            // each with child elements of the same six names.
            XmlStore writer = new XmlStore();
            // The writer is opened before the grid name is checked. A name that matches none of
            // the blocks below still goes through open and close, with no column sections written
            // in between.
            writer.OpenToWrite(file);

                    // Each grid name has its own if block. The blocks are not chained with else,
                    // but every compared name is different and string equality is exact and
                    // case-sensitive, so at most one block writes. dgPozycje gets twelve columns.
                    // Six are visable: checkbox 30, nazwa 150, ean 100, ilosc 50, cena_po 80 and
                    // wartosc 80, which sum to 490. The other six (info, jm, rabat, vat, nazwa2
                    // and cena) are written hidden, and only nazwa is sizeable.
                    if (dg.Name == "dgPozycje")
            {
                // Every block opens with this same col1: a bool column named checkbox, 30 wide,
                // with an empty header and not sizeable. Only its visable value differs between
                // grids. The name matters, because DeleteChecked, UpdateChecked and GetCheckedRows
                // look up a cell named checkbox in each row.
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "150");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "info");
                writer.WriteParam("header", "Opcja");
                writer.WriteParam("wide", "100");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "ean");
                writer.WriteParam("header", "EAN");
                writer.WriteParam("wide", "100");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "ilosc");
                writer.WriteParam("header", "Ilość");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                // The type token num?01 appears here, on stan in dgCennik, on ilosc in dgFV and
                // dgFK, and on the stan column that Conver1 appends. Like every other value, it is
                // written as a plain string.
                writer.WriteParam("type", "num?01");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "jm");
                writer.WriteParam("header", "JM");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col7");
                writer.WriteParam("name", "cena_po");
                writer.WriteParam("header", "Cena");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col8");
                writer.WriteParam("name", "rabat");
                writer.WriteParam("header", "Rabat");
                writer.WriteParam("wide", "70");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col9");
                writer.WriteParam("name", "wartosc");
                writer.WriteParam("header", "Wartość");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col10");
                writer.WriteParam("name", "vat");
                writer.WriteParam("header", "VAT");
                writer.WriteParam("wide", "35");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col11");
                writer.WriteParam("name", "nazwa2");
                writer.WriteParam("header", "Pełna nazwa");
                writer.WriteParam("wide", "150");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col12");
                writer.WriteParam("name", "cena");
                writer.WriteParam("header", "Cena przed rab.");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();
            }

            // dgCennik gets fourteen columns. Always visible are checkbox 30, nazwa 200, nazwa2
            // 100, info 100, ean 100, jm 50, cena 50 and stan 50, which sum to 680. cena_zak and
            // marza (50 each) become visible when the license check passes, for a total of 780.
            // rabat, vat, rodzaj and grupa are hidden. Here nazwa2 is the only sizeable column,
            // not nazwa.
            if (dg.Name == "dgCennik")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa fiskalna");
                writer.WriteParam("wide", "200");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "nazwa2");
                writer.WriteParam("header", "Nazwa pełna");
                writer.WriteParam("wide", "100");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "info");
                writer.WriteParam("header", "Opcja");
                writer.WriteParam("wide", "100");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "ean");
                writer.WriteParam("header", "Kod");
                writer.WriteParam("wide", "100");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "jm");
                writer.WriteParam("header", "JM");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col7");
                writer.WriteParam("name", "cena_zak");
                writer.WriteParam("header", "Cena zak.");
                writer.WriteParam("wide", "50");
                // The visable value for cena_zak is fixed from
                // MainForm.Instance.license.isMagazyn() at the moment the file is written. Because
                // existing files are not rewritten, a later change of license does not change this
                // stored value.
                writer.WriteParam("visable", (MainForm.Instance.license.isMagazyn()) ? "true" : "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col8");
                writer.WriteParam("name", "marza");
                writer.WriteParam("header", "Marża[%]");
                writer.WriteParam("wide", "50");
                // marza uses the same license check as cena_zak, so these two columns are shown or
                // hidden together. Here marza has type num0, while the dgPozPZ block writes it as
                // num2 and always visible.
                writer.WriteParam("visable", (MainForm.Instance.license.isMagazyn()) ? "true" : "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col9");
                writer.WriteParam("name", "cena");
                writer.WriteParam("header", "Cena");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col10");
                writer.WriteParam("name", "rabat");
                writer.WriteParam("header", "Rabat");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col11");
                writer.WriteParam("name", "vat");
                writer.WriteParam("header", "VAT");
                writer.WriteParam("wide", "70");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col12");
                writer.WriteParam("name", "rodzaj");
                writer.WriteParam("header", "Typ");
                writer.WriteParam("wide", "70");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col13");
                writer.WriteParam("name", "grupa");
                writer.WriteParam("header", "Grupa tow.");
                writer.WriteParam("wide", "90");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col14");
                writer.WriteParam("name", "stan");
                writer.WriteParam("header", "Stan");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num?01");
                writer.WriteEndSection();
            }

                    // dgParagony gets eight columns. Visible are checkbox 30, nr 55, wartosc 70,
                    // data 90, klient 300 and nr_fv 55, which sum to 600; fiscal_no and nip are
                    // hidden. klient is the only sizeable column, and data is written with type
                    // string rather than a numeric type.
                    if (dg.Name == "dgParagony")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nr");
                writer.WriteParam("header", "Nr");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "wartosc");
                writer.WriteParam("header", "Wartość");
                writer.WriteParam("wide", "70");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "data");
                writer.WriteParam("header", "Data sprzedaży");
                writer.WriteParam("wide", "90");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "klient");
                writer.WriteParam("header", "Klient");
                writer.WriteParam("wide", "300");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "fiscal_no");
                writer.WriteParam("header", "Nr fiskalny");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col7");
                writer.WriteParam("name", "nip");
                writer.WriteParam("header", "NIP");
                writer.WriteParam("wide", "90");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col8");
                writer.WriteParam("name", "nr_fv");
                writer.WriteParam("header", "Nr FV");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

            }


                    // dgFaktury gets eight columns with the same eight names as dgParagony, in a
                    // different order: nr_fv moves to col2, and nr moves to col6 with the header
                    // "Do dok:". The visible wide values again sum to 600 (30+55+70+90+300+55).
                    // fiscal_no and nip are hidden, and klient alone is sizeable.
                    if (dg.Name == "dgFaktury")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nr_fv");
                writer.WriteParam("header", "Nr FV");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "wartosc");
                writer.WriteParam("header", "Wartość");
                writer.WriteParam("wide", "70");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "data");
                writer.WriteParam("header", "Data sprzedaży");
                writer.WriteParam("wide", "90");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "klient");
                writer.WriteParam("header", "Klient");
                writer.WriteParam("wide", "300");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "nr");
                writer.WriteParam("header", "Do dok:");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col7");
                writer.WriteParam("name", "fiscal_no");
                writer.WriteParam("header", "Nr fiskalny");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col8");
                writer.WriteParam("name", "nip");
                writer.WriteParam("header", "NIP");
                writer.WriteParam("wide", "90");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

            }

                    // dgZwroty gets seven columns. nr_fv (col2, header "Nr Zwrotu") has type
                    // string and nr (col7, header "Do PG:") has type num0, the reverse of their
                    // types in dgFaktury. The visible wide values sum to 600 (30+55+70+90+300+55).
                    // nip is hidden, and klient alone is sizeable.
                    if (dg.Name == "dgZwroty")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nr_fv");
                writer.WriteParam("header", "Nr Zwrotu");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "wartosc");
                writer.WriteParam("header", "Wartość");
                writer.WriteParam("wide", "70");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "data");
                writer.WriteParam("header", "Data zwrotu");
                writer.WriteParam("wide", "90");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "klient");
                writer.WriteParam("header", "Klient");
                writer.WriteParam("wide", "300");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "nip");
                writer.WriteParam("header", "NIP");
                writer.WriteParam("wide", "90");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col7");
                writer.WriteParam("name", "nr");
                writer.WriteParam("header", "Do PG:");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();
            }

                    // dgKasjerzy gets seven columns, with the checkbox column written hidden.
                    // Visible are nr 50, nazwa 150, bo 80, nr_zmiany 70 and otwarta 50, which sum
                    // to 400; tel is hidden. otwarta is a second bool column besides checkbox, so
                    // code looking for ticks must name checkbox explicitly, as the row helpers
                    // further down do.
                    if (dg.Name == "dgKasjerzy")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nr");
                writer.WriteParam("header", "Numer");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwisko");
                writer.WriteParam("wide", "150");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "tel");
                writer.WriteParam("header", "Telefon");
                writer.WriteParam("wide", "100");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "bo");
                writer.WriteParam("header", "Otwarcie zmiany");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "nr_zmiany");
                writer.WriteParam("header", "Nr zmiany");
                writer.WriteParam("wide", "70");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col7");
                writer.WriteParam("name", "otwarta");
                writer.WriteParam("header", "Otwarta");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();
            }

                    // dgKlienci gets seven columns. Only nazwa 150, miasto 100 and ulica 100 are
                    // visible, 350 in all. checkbox, kod, uwagi and nip are written hidden. nazwa
                    // is the only sizeable column.
                    if (dg.Name == "dgKlienci")
            {

                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "150");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "kod");
                writer.WriteParam("header", "Kod");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "miasto");
                writer.WriteParam("header", "Miasto");
                writer.WriteParam("wide", "100");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "ulica");
                writer.WriteParam("header", "Ulica");
                writer.WriteParam("wide", "100");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "uwagi");
                writer.WriteParam("header", "Uwagi");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col7");
                writer.WriteParam("name", "nip");
                writer.WriteParam("header", "NIP");
                writer.WriteParam("wide", "100");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

            }

                    // dgKPiKW gets eight columns. Visible are typ 25, nr 30, data 110, kwota 70
                    // and tytul 100, which sum to 335. checkbox, nr_zmiany and nazwa (header
                    // "Kasjer") are hidden. Both checkbox and typ have an empty header, and tytul
                    // is the only sizeable column.
                    if (dg.Name == "dgKPiKW")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "typ");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "25");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "nr");
                writer.WriteParam("header", "Nr");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "data");
                writer.WriteParam("header", "Data");
                writer.WriteParam("wide", "110");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "kwota");
                writer.WriteParam("header", "Kwota");
                writer.WriteParam("wide", "70");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "tytul");
                writer.WriteParam("header", "Tytuł");
                writer.WriteParam("wide", "100");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col7");
                writer.WriteParam("name", "nr_zmiany");
                writer.WriteParam("header", "Nr zmiany");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col8");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Kasjer");
                writer.WriteParam("wide", "60");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();
            }

                    // dgJM and dgGrupy get the same two columns: checkbox 30 and a sizeable nazwa
                    // 35. Both are visible, 65 in all.
                    if (dg.Name == "dgJM")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "35");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

            }

                    // These are the same two sections as in the dgJM block. A change meant for
                    // both grids has to be made in both blocks.
                    if (dg.Name == "dgGrupy")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "35");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

            }

                    // dgRabaty gets five columns, all written visible: checkbox 30, nazwa 60,
                    // wartosc 55, rodzaj 55 and syg 100, which sum to 300. rodzaj has type num0
                    // here, while in dgCennik a column of that name is a hidden string.
                    if (dg.Name == "dgRabaty")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "60");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "wartosc");
                writer.WriteParam("header", "Wartość");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "rodzaj");
                writer.WriteParam("header", "Rodzaj");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "syg");
                writer.WriteParam("header", "Kod sklepu");
                writer.WriteParam("wide", "100");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "fa;se");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

            }

                    // dgPZ gets five columns, all visible: checkbox 30, nr 50, data 110, klient
                    // 55, and nr_fv 70 with the header "Dok.powiąz.", 315 in all. klient is the
                    // only sizeable column.
                    if (dg.Name == "dgPZ")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nr");
                writer.WriteParam("header", "Nr");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "data");
                writer.WriteParam("header", "Data");
                writer.WriteParam("wide", "110");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "klient");
                writer.WriteParam("header", "Klient");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "nr_fv");
                writer.WriteParam("header", "Dok.powiąz.");
                writer.WriteParam("wide", "70");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();
            }

                    // dgWZ has the same five names and types as dgPZ. Only nr_fv differs: it is 50
                    // wide with the header "Nr FV", so the visible total is 295.
                    if (dg.Name == "dgWZ")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nr");
                writer.WriteParam("header", "Nr");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "data");
                writer.WriteParam("header", "Data");
                writer.WriteParam("wide", "110");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "klient");
                writer.WriteParam("header", "Klient");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "nr_fv");
                writer.WriteParam("header", "Nr FV");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

            }

                    // dgRW, dgPW, dgKR and dgIW all get the same four visible columns: checkbox
                    // 30, nr 50, data 110 and a sizeable klient 55, 245 in all. This is the dgPZ
                    // layout without its nr_fv column.
                    if (dg.Name == "dgRW")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nr");
                writer.WriteParam("header", "Nr");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "data");
                writer.WriteParam("header", "Data");
                writer.WriteParam("wide", "110");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "klient");
                writer.WriteParam("header", "Klient");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();
            }

                    // Identical to the dgRW block, column for column.
                    if (dg.Name == "dgPW")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nr");
                writer.WriteParam("header", "Nr");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "data");
                writer.WriteParam("header", "Data");
                writer.WriteParam("wide", "110");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "klient");
                writer.WriteParam("header", "Klient");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();
            }

            // Identical to the dgRW block, column for column.
            if (dg.Name == "dgKR")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nr");
                writer.WriteParam("header", "Nr");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "data");
                writer.WriteParam("header", "Data");
                writer.WriteParam("wide", "110");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "klient");
                writer.WriteParam("header", "Klient");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();
            }

            // Also identical to the dgRW block, column for column.
            if (dg.Name == "dgIW")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nr");
                writer.WriteParam("header", "Nr");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "data");
                writer.WriteParam("header", "Data");
                writer.WriteParam("wide", "110");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "klient");
                writer.WriteParam("header", "Klient");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();
            }

                    // dgPozPZ gets eight columns. Visible are checkbox 30, nazwa 50, jm 35, ilosc
                    // 55, cena_zak 55, marza 50 and cena 65, which sum to 340; vat is hidden.
                    // Unlike in dgCennik, cena_zak and marza are always visible here and do not
                    // depend on the license check.
                    if (dg.Name == "dgPozPZ")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "jm");
                writer.WriteParam("header", "JM");
                writer.WriteParam("wide", "35");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "ilosc");
                writer.WriteParam("header", "ilosc");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                // The type num3 appears only in the six dgPoz blocks: on ilosc in all six, and on
                // stara in dgPozKR and dgPozIW.
                writer.WriteParam("type", "num3");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "cena_zak");
                writer.WriteParam("header", "Cena zak");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "marza");
                writer.WriteParam("header", "Marża[%]");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col7");
                writer.WriteParam("name", "cena");
                writer.WriteParam("header", "Cena");
                writer.WriteParam("wide", "65");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col8");
                writer.WriteParam("name", "vat");
                writer.WriteParam("header", "VAT[%]");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num0");
                writer.WriteEndSection();

            }

                    // dgPozWZ, dgPozRW and dgPozPW each get the first four columns of dgPozPZ
                    // unchanged: checkbox 30, a sizeable nazwa 50, jm 35 and ilosc 55. All four
                    // are visible, 170 in all.
                    if (dg.Name == "dgPozWZ")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "jm");
                writer.WriteParam("header", "JM");
                writer.WriteParam("wide", "35");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "ilosc");
                writer.WriteParam("header", "ilosc");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num3");
                writer.WriteEndSection();

            }

                    // Identical to the dgPozWZ block.
                    if (dg.Name == "dgPozRW")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "jm");
                writer.WriteParam("header", "JM");
                writer.WriteParam("wide", "35");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "ilosc");
                writer.WriteParam("header", "ilosc");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num3");
                writer.WriteEndSection();

            }

                    // Identical to the dgPozWZ block.
                    if (dg.Name == "dgPozPW")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "jm");
                writer.WriteParam("header", "JM");
                writer.WriteParam("wide", "35");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "ilosc");
                writer.WriteParam("header", "ilosc");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num3");
                writer.WriteEndSection();

            }

                    // dgPozKR gets the four dgPozWZ columns plus stara (65 wide, num3), so five
                    // visible columns summing to 235.
                    if (dg.Name == "dgPozKR")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "jm");
                writer.WriteParam("header", "JM");
                writer.WriteParam("wide", "35");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "ilosc");
                writer.WriteParam("header", "ilosc");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num3");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "stara");
                writer.WriteParam("header", "Stara ilość");
                writer.WriteParam("wide", "65");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num3");
                writer.WriteEndSection();

            }

                    // dgPozIW gets the five dgPozKR columns plus cena_zak 55 (num2), so six
                    // visible columns summing to 290.
                    if (dg.Name == "dgPozIW")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "jm");
                writer.WriteParam("header", "JM");
                writer.WriteParam("wide", "35");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "ilosc");
                writer.WriteParam("header", "ilosc");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num3");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "stara");
                writer.WriteParam("header", "Stara ilość");
                writer.WriteParam("wide", "65");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num3");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "cena_zak");
                writer.WriteParam("header", "Cena zak");
                writer.WriteParam("wide", "55");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

            }

                    // dgZakupJPK gets six columns, all visible: checkbox 30, nr_dok 80,
                    // data_zakupu 80, nazwa 150, netto 150 and pz 50, 540 in all. Only nazwa is
                    // sizeable. data_zakupu and pz are strings, and netto is the only num2 column.
                    if (dg.Name == "dgZakupJPK")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nr_dok");
                writer.WriteParam("header", "Nr dokumentu");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "data_zakupu");
                writer.WriteParam("header", "Data wystawienia");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa firmy");
                writer.WriteParam("wide", "150");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "netto");
                writer.WriteParam("header", "Kwota netto");
                writer.WriteParam("wide", "150");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "pz");
                writer.WriteParam("header", "PZ");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

            }

                    // dgFV gets seven columns, with the checkbox written hidden. Visible are nazwa
                    // 150, ilosc 50, vat 60, jm 80, cena_po 80 and wartosc 80, which sum to 500.
                    // nazwa is the only sizeable column, and vat is typed string here.
                    if (dg.Name == "dgFV")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "150");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "ilosc");
                writer.WriteParam("header", "Ilość");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num?01");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "vat");
                writer.WriteParam("header", "VAT");
                writer.WriteParam("wide", "60");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "jm");
                writer.WriteParam("header", "JM");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "cena_po");
                writer.WriteParam("header", "Cena");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col7");
                writer.WriteParam("name", "wartosc");
                writer.WriteParam("header", "Wartość");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

            }

            // dgFK has the same widths, headers and order as dgFV, so its visible total is also
            // 500. The difference is that col4 is id_vat instead of vat, and both id_vat and jm
            // have type combobox, which no other block uses.
            if (dg.Name == "dgFK")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "150");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "ilosc");
                writer.WriteParam("header", "Ilość");
                writer.WriteParam("wide", "50");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num?01");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "id_vat");
                writer.WriteParam("header", "VAT");
                writer.WriteParam("wide", "60");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "combobox");
                writer.WriteEndSection();

                writer.WriteSection("col5");
                writer.WriteParam("name", "jm");
                writer.WriteParam("header", "JM");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "combobox");
                writer.WriteEndSection();

                writer.WriteSection("col6");
                writer.WriteParam("name", "cena_po");
                writer.WriteParam("header", "Cena");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col7");
                writer.WriteParam("name", "wartosc");
                writer.WriteParam("header", "Wartość");
                writer.WriteParam("wide", "80");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

            }

                    // dgSkladniki gets four columns, with the checkbox hidden. Visible are nazwa
                    // 250, ilosc 65 and cena 65, 380 in all. nazwa is sizeable, and ilosc is num2
                    // here rather than num3 or num?01 as in other grids.
                    if (dg.Name == "dgSkladniki")
            {
                writer.WriteSection("col1");
                writer.WriteParam("name", "checkbox");
                writer.WriteParam("header", "");
                writer.WriteParam("wide", "30");
                writer.WriteParam("visable", "false");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "bool");
                writer.WriteEndSection();

                writer.WriteSection("col2");
                writer.WriteParam("name", "nazwa");
                writer.WriteParam("header", "Nazwa");
                writer.WriteParam("wide", "250");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "true");
                writer.WriteParam("type", "string");
                writer.WriteEndSection();

                writer.WriteSection("col3");
                writer.WriteParam("name", "ilosc");
                writer.WriteParam("header", "Ilość");
                writer.WriteParam("wide", "65");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();

                writer.WriteSection("col4");
                writer.WriteParam("name", "cena");
                writer.WriteParam("header", "Cena");
                writer.WriteParam("wide", "65");
                writer.WriteParam("visable", "true");
                writer.WriteParam("sizeable", "false");
                writer.WriteParam("type", "num2");
                writer.WriteEndSection();
            }

            
            // Closes the writer after whichever block ran, or right after opening when no block
            // matched.
            writer.Close();

        }
        /// <summary>
        /// Appends three columns to dgCennik.xml and two to dgPozDok.xml, saving each file after
        /// its additions. Both files must already exist in the startup folder; otherwise
        /// XDocument.Load throws before that file is changed. If the first save succeeds and the
        /// second load fails, dgCennik.xml keeps its new sections.
        /// </summary>
        public static void Conver1()
        {
            string file = Application.StartupPath + "\\dgCennik.xml";
            XDocument doc = XDocument.Load(file);
            // doc.Element("start") returns the root only when the root is named start; otherwise
            // it returns null and Add throws. Add places the new element after all existing
            // children and does not check for an existing col12 or a column already named stan, so
            // running this method twice appends the columns twice.
            doc.Element("start").Add(new XElement("col12",
            new XElement("name", "stan"),
            new XElement("header", "Stan"),
            new XElement("wide", "50"),
            new XElement("visable", (MainForm.Instance.license.isMagazyn()) ? "true" : "false"),
            new XElement("sizeable", "false"),
            new XElement("type", "num?01")));

            // cena_zak is appended as col13, 65 wide. Like the other two columns here, its visable
            // value is fixed by the license check at the time of conversion.
            doc.Element("start").Add(new XElement("col13",
            new XElement("name", "cena_zak"),
            new XElement("header", "Cena zak."),
            new XElement("wide", "65"),
            new XElement("visable", (MainForm.Instance.license.isMagazyn()) ? "true" : "false"),
            new XElement("sizeable", "false"),
            new XElement("type", "num2")));

            // marza is appended as col14, typed num0 as in the dgCennik block of InitGrid.
            doc.Element("start").Add(new XElement("col14",
            new XElement("name", "marza"),
            new XElement("header", "Marża[%]"),
            new XElement("wide", "65"),
            new XElement("visable", (MainForm.Instance.license.isMagazyn()) ? "true" : "false"),
            new XElement("sizeable", "false"),
            new XElement("type", "num0")));

            // Writes the whole document back over dgCennik.xml before the second file is touched.
            doc.Save(file);

            // The doc variable is reused for the second file. The dgCennik document is already
            // saved, so replacing it loses nothing.
            file = Application.StartupPath + "\\dgPozDok.xml";
            doc = XDocument.Load(file);

            // dgPozDok.xml gets marza as col7 and cena as col8. Both are 65 wide and both are
            // shown only when the license check passes. Conver3 later appends col9 after them.
            doc.Element("start").Add(new XElement("col7",
            new XElement("name", "marza"),
            new XElement("header", "Marża[%]"),
            new XElement("wide", "65"),
            new XElement("visable", (MainForm.Instance.license.isMagazyn()) ? "true" : "false"),
            new XElement("sizeable", "false"),
            new XElement("type", "num0")));

            doc.Element("start").Add(new XElement("col8",
            new XElement("name", "cena"),
            new XElement("header", "Cena"),
            new XElement("wide", "65"),
            new XElement("visable", (MainForm.Instance.license.isMagazyn()) ? "true" : "false"),
            new XElement("sizeable", "false"),
            new XElement("type", "num2")));

            doc.Save(file);

        }

        /// <summary>
        /// Appends nr_fv as col8 to dgParagony.xml, written hidden, and saves the file. Like
        /// Conver1, it needs the file to exist and its root to be named start, and it does not
        /// check whether a col8 is already present.
        /// </summary>
        public static void Conver2()
        {
            string file = Application.StartupPath + "\\dgParagony.xml";
            XDocument doc = XDocument.Load(file);
            doc.Element("start").Add(new XElement("col8",
            new XElement("name", "nr_fv"),
            new XElement("header", "Nr FV"),
            new XElement("wide", "55"),
            new XElement("visable", "false"),
            new XElement("sizeable", "false"),
            new XElement("type", "num0")));

            doc.Save(file);

        }

        /// <summary>
        /// Appends a hidden vat column (50 wide, num0) as col9 to dgPozDok.xml and saves it. It
        /// follows the col7 and col8 that Conver1 adds to the same file.
        /// </summary>
        public static void Conver3()
        {
            string file = Application.StartupPath + "\\dgPozDok.xml";
            XDocument doc = XDocument.Load(file);
            doc.Element("start").Add(new XElement("col9",
            new XElement("name", "vat"),
            new XElement("header", "VAT[%]"),
            new XElement("wide", "50"),
            new XElement("visable", "false"),
            new XElement("sizeable", "false"),
            new XElement("type", "num0")));

            doc.Save(file);

        }

        /// <summary>
        /// Appends a hidden nr_fv column (50 wide, num0) as col5 to dgDok.xml and saves it. A
        /// missing file makes XDocument.Load throw.
        /// </summary>
        public static void Conver4()
        {
            string file = Application.StartupPath + "\\dgDok.xml";
            XDocument doc = XDocument.Load(file);
            doc.Element("start").Add(new XElement("col5",
            new XElement("name", "nr_fv"),
            new XElement("header", "Nr FV"),
            new XElement("wide", "50"),
            new XElement("visable", "false"),
            new XElement("sizeable", "false"),
            new XElement("type", "num0")));

            doc.Save(file);

        }

        /// <summary>
        /// Shortest overload: deletes from both the grid and the database (onlyDt false), with no
        /// rules blocking rows and no extra table.
        /// </summary>
        public static bool DeleteChecked<T>(myGrid dg, DataTable dt)
        {
            return DeleteChecked<T>(dg, dt, false);          
        }

        /// <summary>
        /// Adds the onlyDt choice and passes null for the blocking rules and their messages.
        /// </summary>
        public static bool DeleteChecked<T>(myGrid dg, DataTable dt, bool onlyDt)
        {
            return DeleteChecked<T>(dg, dt, onlyDt, null, null);
        }

        /// <summary>
        /// Adds the blocking rules and passes null for table and where, so no extra DELETE runs.
        /// </summary>
        public static bool DeleteChecked<T>(myGrid dg, DataTable dt, bool onlyDt, List<Func<DataGridViewRow, bool>> NotAllow, List<Func<DataGridViewRow, string>> msgNoAllow)
        {
            return DeleteChecked<T>(dg, dt, onlyDt, NotAllow, msgNoAllow, null, null);
        }

        /// <summary>
        /// Deletes the ticked rows, or the selected rows when none is ticked, once every blocking
        /// rule passes and the user confirms. It returns false when nothing was chosen, a rule
        /// blocked a row, or the user answered No. Otherwise it returns true, even if deleting some
        /// rows threw. The grid must have a checkbox column. A pid column is optional; without it,
        /// only grid rows are removed.
        /// </summary>
        public static bool DeleteChecked<T>(myGrid dg, DataTable dt, bool onlyDt, List<Func<DataGridViewRow, bool>> NotAllow, List<Func<DataGridViewRow, string>> msgNoAllow, string table, string where)
        {
            // The edit is ended first: under Mono a tick still being edited is not in the cell yet.
            dg.EndEdit();

            // Ticked rows. A DBNull value counts as unticked, and Convert.ToBoolean turns a null
            // value into false, so untouched rows are skipped. The rows are ordered from the
            // highest index down. The query is lazy and runs again over dg.Rows each time rows is
            // counted or enumerated.
            var rows1 = (from DataGridViewRow gridRow in dg.Rows
                         where gridRow.Cells["checkbox"].Value != DBNull.Value && Convert.ToBoolean(gridRow.Cells["checkbox"].Value)
                         orderby gridRow.Index descending
                         select gridRow);

            // Selected rows count only when rows1 is empty, so ticks always take priority. With
            // rows 2 and 5 ticked and row 7 selected, only rows 5 and 2 are taken. With no ticks
            // and rows 1 and 3 selected, rows 1 and 3 are taken.
            var rows2 = (from DataGridViewRow gridRow in dg.Rows
                         where gridRow.Selected && rows1.Count() == 0
                         select gridRow);

            // One of the two sets is always empty, so Union simply yields the other one and its
            // duplicate check never has anything to drop.
            var rows = rows1.Union(rows2);


            // An empty choice shows a message and deletes nothing.
            if (rows.Count() == 0)
            {
                MessageBox.Show("Wybierz pozycje");
                return false;
            }

            // Rules are tried in list order against all chosen rows. The first rule that matches
            // any row stops the whole delete and shows the message built by the msgNoAllow entry
            // at the same index, applied to the first matching row. msgNoAllow must therefore pair
            // with NotAllow index by index.
            if (NotAllow != null)
            {
                for (int i = 0; i < NotAllow.Count; i++)
                {
                    if (rows.Where(NotAllow[i]).Any())
                    {
                        var r1 = rows.Where(NotAllow[i]).First();
                        MessageBox.Show(msgNoAllow[i](r1));
                        return false;
                    }
                }
            }

            // The two questions differ only in singular or plural wording. Answering No returns
            // false with nothing removed.
            if (rows.Count() == 1)
            {
                if (MessageBox.Show("Czy usunąć zaznaczoną pozycje?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    return false;
            }
            else
            {
                if (MessageBox.Show("Czy usunąć zaznaczone pozycje?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    return false;
            }

            // The chosen rows are copied into a list before anything is deleted. rows is a lazy
            // query over dg.Rows and would give a different result once rows start leaving the
            // grid.
            List<DataGridViewRow> rowsToDelete = new List<DataGridViewRow>();
            foreach (DataGridViewRow r in rows)
                rowsToDelete.Add(r);
            // Each row's pid and DataRowView are taken before any row goes, and the grid leaves its
            // current cell: under Mono a delete can rebind the grid's rows, and a current cell on a
            // deleted row stays behind and throws on the next click.
            var pids = rowsToDelete.ToDictionary(r => r, r => dg.Columns.Contains("pid") ? r.Cells["pid"].Value : null);
            // DataBoundItem is a DataRowView only when the grid is bound to a DataTable or
            // DataView. An unbound row gives null here and is removed by index further down.
            var views = rowsToDelete.ToDictionary(r => r, r => r.DataBoundItem as DataRowView);
            dg.CurrentCell = null;

            // Each row is handled in its own try. A failure on one row is swallowed, and the loop
            // carries on with the next.
            foreach (DataGridViewRow row in rowsToDelete)  //usuwam tylko czesci, ktore sa zaznaczone.
            {                
                try
                {
                    // pid stays 0 when the grid has no pid column, because Convert.ToInt32 of null
                    // is 0. It also stays 0 when the value cannot be converted, such as DBNull or
                    // non-numeric text, which throws and is caught here. A pid of 0 or less skips
                    // the database step.
                    int pid = 0;
                    try
                    {
                        pid = Convert.ToInt32(pids[row]);
                    }
                    catch { }

                    // The index is read just before removal, because earlier removals in this loop
                    // may already have shifted later rows.
                    var rowIndex = row.Index;
                    // The grid row is removed before the database step, so the grid is changed
                    // even when the database step throws; the outer catch then carries on with the
                    // next row.
                    // A bound row is deleted through its DataRowView, so its DataRow leaves the
                    // table as well (under Mono RemoveAt on a bound grid leaves it there).
                    if (views[row] != null) views[row].Delete(); else dg.Rows.RemoveAt(rowIndex);
                    // With onlyDt true, or without a positive pid, only the grid and its bound
                    // table change. Otherwise SqlAccess.Delete<T> removes the record for pid. Each
                    // row gets its own BeginTransaction and EndTransaction pair rather than one
                    // pair around the whole loop.
                    if (!onlyDt && pid > 0)
                    {
                        Database.Instance.BeginTransaction();
                        SqlAccess.Delete<T>(pid);
                        // This runs only when table is neither null nor empty, so a caller passing
                        // a table must also pass a where column.
                        if (!String.IsNullOrEmpty(table))
                        {
                            // table and where go into the SQL text as they are, with where naming
                            // a column. For example, table t, where c and pid 12 give DELETE FROM
                            // t WHERE c = 12.
                            Database.Instance.SQLCmd("DELETE FROM " + table + " WHERE " + where + " = " + pid);
                        }
                        Database.Instance.EndTransaction();
                    }
                }
                catch
                {
                }               
                
            }
            // The myGrid header tick box is cleared after the loop, whether or not every row
            // succeeded.
            dg.HeaderCheckBox.Checked = false;

            return true;
        }

        /// <summary>
        /// Overload with no blocking rules.
        /// </summary>
        public static int UpdateChecked<T>(myGrid dg, string set, string msg)
        {
            return UpdateChecked<T>(dg, set, msg, null, null);
        }

        /// <summary>
        /// Runs the SQL SET text given in set against the database record of each chosen row. It
        /// returns the lowest grid index among those rows, or -1 when nothing was chosen, a rule
        /// blocked a row, or the user answered No. It chooses between ticked and selected rows by
        /// count rather than always preferring ticks.
        /// </summary>
        public static int UpdateChecked<T>(myGrid dg, string set, string msg, List<Func<DataGridViewRow, bool>> NotAllow, List<Func<DataGridViewRow, string>> msgNoAllow)
        {
            // Ticked rows in grid order. The test is the same as in DeleteChecked, but without the
            // descending sort.
            var rows1 = (from DataGridViewRow gridRow in dg.Rows
                        where gridRow.Cells["checkbox"].Value != DBNull.Value && Convert.ToBoolean(gridRow.Cells["checkbox"].Value)
                        select gridRow);

            // Selected rows, taken regardless of ticks. Both queries are lazy and run again each
            // time they are counted.
            var rows2 = (from DataGridViewRow gridRow in dg.Rows
                         where gridRow.Selected
                         select gridRow);

            var rows = rows1;

            // Whichever set is larger is used, and a tie keeps the ticked rows. For example, 2
            // ticked and 3 selected uses the 3 selected rows, 3 ticked and 1 selected uses the
            // ticked rows, and 0 of each leaves an empty set.
            if (rows2.Count() > rows1.Count())
            {
                rows = rows2;
            }

            // Nothing chosen: a message, -1, and no database call.
            if (rows.Count() == 0)
            {
                MessageBox.Show("Wybierz pozycje");
                return -1;
            }

            // Same rule check as in DeleteChecked: the first matching rule wins, its paired
            // message is shown for the first matching row, and -1 is returned.
            if (NotAllow != null)
            {
                for (int i = 0; i < NotAllow.Count; i++)
                {
                    if (rows.Where(NotAllow[i]).Any())
                    {
                        var r1 = rows.Where(NotAllow[i]).First();
                        MessageBox.Show(msgNoAllow[i](r1));
                        return -1;
                    }
                }
            }

            // The caller's msg is followed by a blank line and the number of chosen rows; with 4
            // rows, the text ends in "Zaznaczono pozycji: 4". Answering No returns -1.
            if (MessageBox.Show(msg + "\n\nZaznaczono pozycji: " + rows.Count(), "", MessageBoxButtons.YesNo) == DialogResult.No)
                return -1;

            // rows enumerates dg.Rows in order, so its first element has the lowest index among
            // the chosen rows. The index is read before any update.
            int index = rows.First().Index;

            // One transaction wraps the updates of all chosen rows, unlike DeleteChecked, which
            // opens one per row.
            Database.Instance.BeginTransaction();
            foreach (DataGridViewRow row in rows)
            {
                // Every chosen row must hold a pid that converts to an int. There is no catch
                // around this line or the update, so a bad value ends the method with an
                // exception.
                int pid = Convert.ToInt32(row.Cells["pid"].Value);
                // The condition is built from the pid alone, so pid 42 gives the text "pid = 42";
                // set is passed through unchanged.
                SqlAccess.Update<T>(set, "pid = " + pid);
                // Clearing a row's selection inside the loop does not disturb the enumeration,
                // because that row has already been yielded. The ticks in the checkbox column are
                // left as they are.
                row.Selected = false;
                try
                {
                    // Clears only the selection state of the checkbox cell, not its value. Any
                    // exception here is ignored.
                    row.Cells["checkbox"].Selected = false;
                }
                catch
                {
                }
            }
            Database.Instance.EndTransaction();

            return index;

        }

        /// <summary>
        /// Returns the pid values of the chosen rows, using the same larger-set rule as
        /// UpdateChecked. It asks for no confirmation and does not touch the database. When nothing
        /// is chosen, it shows a message and returns null, so callers must test for null rather
        /// than for an empty list.
        /// </summary>
        public static List<int> GetCheckedRows(DataGridView dg)
        {
            var rows1 = (from DataGridViewRow gridRow in dg.Rows
                         where gridRow.Cells["checkbox"].Value != DBNull.Value && Convert.ToBoolean(gridRow.Cells["checkbox"].Value)
                         select gridRow);

            var rows2 = (from DataGridViewRow gridRow in dg.Rows
                         where gridRow.Selected
                         select gridRow);

            var rows = rows1;

            // A tie keeps the ticked rows, as in UpdateChecked.
            if (rows2.Count() > rows1.Count())
            {
                rows = rows2;
            }

            if (rows.Count() == 0)
            {
                MessageBox.Show("Wybierz pozycje");
                return null;
            }

            // Each pid must convert to an int, or this throws. The list keeps grid order, so
            // chosen rows with pids 7, 3 and 9 give [7, 3, 9].
            return rows.Select(p => Convert.ToInt32(p.Cells["pid"].Value)).ToList();
        }

    }
}

/*
 * Moves product data to and from the expImp class. Export writes filtered stock rows to
 * produkty.txt and then calls expImp.Export. Import calls expImp.Import and loads the scanned
 * codes from kody.txt into the kody table. Settings in konfig.Settings decide which rows and which
 * price are exported, and whether repeated codes are summed on import. Both text files are
 * tab-separated and are opened by relative path.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using ciph8000;
using System.Threading;

namespace pos.classes
{
    class zebex
    {

        /// <summary>
        /// Import adds an ean (string) column and an ilosc (decimal) column and fills them; callers
        /// read the table after a successful Import.
        /// </summary>
        public DataTable kody = new DataTable();

        public bool IsZebex()
        {
            // The only test is whether this file exists, relative to the current directory.
            if (File.Exists("ciph8000.empty.db"))
            {
                return true;
            }
            else
            {

                return false;
            }
        }

        public void Export()
        {



            // The same three sign flags are passed to DajStany and applied again in the loop, so
            // rows are filtered here whatever the query returns.
            DataTable ZEB = Magazyn.DajStany(0, null, konfig.Settings.dodatnie, konfig.Settings.zerowe, konfig.Settings.ujemne);

            using (StreamWriter sw = new StreamWriter("produkty.txt", false, Encoding.GetEncoding(1250)))
            {
                for (int i = 0; i < ZEB.Rows.Count; i++)
                {
                    string ilosc = ZEB.Rows[i]["stan"].ToString();
                    // Convert.ToDecimal parses with the current culture, so the stan text must use
                    // that culture's decimal separator.
                    decimal il = Convert.ToDecimal(ilosc);

                    if (!konfig.Settings.dodatnie && il > 0)
                    {
                        continue;
                    }
                    if (!konfig.Settings.zerowe && il == 0)
                    {
                        continue;
                    }
                    if (!konfig.Settings.ujemne && il < 0)
                    {
                        continue;
                    }
                        
                    
                    
                    // With zeroIlosc set, every exported quantity is written as 0. The sign filter
                    // above has already used the real stock value.
                    if (konfig.Settings.zeroIlosc)
                    {
                        ilosc = "0";
                    }

                    string cena = "0";

                    // A jakaCena of 1 exports column cena, 0 exports column cena_zak, and any
                    // other value writes 0.
                    switch (konfig.Settings.jakaCena)
                    {
                        case 1:
                            cena = ZEB.Rows[i]["cena"].ToString();
                            break;
                        case 0:
                            cena = ZEB.Rows[i]["cena_zak"].ToString();
                            break;
                        default:
                            cena = "0";
                            break;
                    }

                    // Commas become dots, so 12,50 is written as 12.50. Each line holds ean,
                    // nazwa, quantity and price separated by tabs.
                    sw.WriteLine(ZEB.Rows[i]["ean"] + "\t" + ZEB.Rows[i]["nazwa"] + "\t" + ilosc.Replace(',', '.') + "\t" + cena.Replace(',', '.'));
                    
                }
                sw.Close();
            }

            // The short pause after the file is closed comes before the expImp export call, which
            // receives only switches and no file name.
            Thread.Sleep(100);

            expImp ciph = new expImp();
            ciph.Export(new string[]{"/e", "/1", "/115200"});

        }

        public bool Import(bool iw)
        {
            expImp ciph = new expImp();

            // Columns are added and kody.txt is read only when expImp.Import reports success;
            // otherwise kody is left as it was.
            if (ciph.Import(new string[] { "/i", "/1", "/115200" }))
            {
                kody.Columns.Add("ean", typeof(string));
                kody.Columns.Add("ilosc", typeof(decimal));

                // odczytanie zeskanowanych danych z pliku txt
                using (StreamReader sr = new StreamReader("kody.txt"))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Each line is expected to be a code, a tab and a quantity. A line without
                        // a tab has no zCzytnika[1].
                        string[] zCzytnika = line.Split('\t');

                        // jeżeli zaznaczona opcja sumowania wierszy z identycznym kodem to szukam wiersza w pamięci 
                        // jak nie należy dodać nowy wiersz to sumuje
                        if (konfig.Settings.sklejac | iw)
                        {

                            //szukamu wiersza i dodajem ilości
                            System.Data.DataRow[] find = kody.Select("ean = '" + zCzytnika[0].Replace("'", "''") + "'");
                            if (find.Count() > 0)
                            {
                                 decimal ileZeSkladu = find[0].Field<decimal>("ilosc");
                                 find[0].SetField<decimal>("ilosc", ileZeSkladu + Convert.ToDecimal(zCzytnika[1].Replace('.', ',')));
                                 continue;
                            
                            }
                        }
                        //nowy wiersz
                        DataRow nowy = kody.NewRow();
                        nowy["ean"] = zCzytnika[0];
                        // Dots are turned into commas before parsing, so the conversion expects a
                        // culture whose decimal separator is a comma.
                        nowy["ilosc"] = Convert.ToDecimal(zCzytnika[1].Replace('.',','));
                        kody.Rows.Add(nowy);
                    }
                    sr.Close();
                }

                Thread.Sleep(100);
                // kody.txt is deleted once its rows are loaded, so a later Import does not read
                // the same lines again.
                File.Delete("kody.txt");
                return true;
            }
            else
            {
                return false;
            }

        }


    }
}

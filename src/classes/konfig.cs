/*
 * Keeps the static fields of Settings in a name/value konfig table, matched by field name through
 * reflection. Load reads all rows once, converts each value to its field's type, then rebuilds
 * Theme.coBlue from the colour fields. Both Save overloads and the grid methods write through the
 * static nazwa and wartosc members of SqlAccess.konfig, which serve as a shared buffer. They are
 * set right before Modify is called, and read right after SelectFirst. SaveGrid and SetGrid store
 * and restore a grid's sort column and direction under two keys derived from the grid's name.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace pos.classes
{
    public class konfig
    {
        public static void Load()
        {
            // Reads the whole konfig table once; each field then looks up its row in memory.
            DataTable dt = SqlAccess.Select<SqlAccess.konfig>();

            Type type = typeof(Settings);
            // GetFields returns public fields, which here are all the static settings; the nested
            // enum is a type and is never loaded or saved.
            FieldInfo[] fields = type.GetFields();

            foreach (FieldInfo p in fields)
            {
                try
                {
                    // A missing row makes First throw, and the catch below leaves the field at its
                    // initial value; a value that fails to convert is handled the same way.
                    object o = dt.Select("nazwa = '" + p.Name + "'").First()["wartosc"];

                    // Only DateTime, String, Boolean, Int32 and Decimal fields are converted;
                    // fields of other types keep their values.
                    if (p.FieldType.Name == "DateTime") p.SetValue(null, Convert.ToDateTime(o));
                    if (p.FieldType.Name == "String") p.SetValue(null, o.ToString() );
                    if (p.FieldType.Name == "Boolean") p.SetValue(null, Convert.ToBoolean(o));
                    if (p.FieldType.Name == "Int32") p.SetValue(null, Convert.ToInt32(o));
                    if (p.FieldType.Name == "Decimal") p.SetValue(null, Convert.ToDecimal(o));
                }
                catch
                {
                    // Błąd parsowania
                }
            }

            // Runs after the loop so the colour uses loaded values, or the defaults 46, 65, 83.
            Theme.coBlue = Color.FromArgb(Settings.colorR, Settings.colorG, Settings.colorB);
        }

        /// <summary>
        /// Meant to be called as Save(new { konfig.Settings.nip }): the first property name of the
        /// anonymous type selects the field. The value written comes from the Settings field
        /// itself, not from v.
        /// </summary>
        public static void Save<T>(T v)
        {
            try
            {
                SqlAccess.konfig.nazwa = typeof(T).GetProperties()[0].Name;
                Type type = typeof(Settings);
                // A name that matches no field makes GetField return null, so this line throws and
                // the catch shows the usage message.
                SqlAccess.konfig.wartosc = type.GetField(SqlAccess.konfig.nazwa).GetValue(null).ToString();
                SqlAccess.Modify<SqlAccess.konfig>("nazwa = '" + SqlAccess.konfig.nazwa + "'");
            }
            catch
            {
                MessageBox.Show("error: use Save( new {konfig.Settings.opcja} ) ");
            }
        }

        public static void Save()
        {
            Type type = typeof(Settings);
            FieldInfo[] fields = type.GetFields();

            foreach (FieldInfo p in fields)
            {
                SqlAccess.konfig.nazwa = p.Name;
                // Convert.ToString turns a null field, such as an unset string, into an empty
                // string.
                SqlAccess.konfig.wartosc = Convert.ToString(p.GetValue(null));
                SqlAccess.Modify<SqlAccess.konfig>("nazwa = '" + SqlAccess.konfig.nazwa + "'");
            }
        }

        public static void SaveGrid(DataGridView dg)
        {
            // Keys are "$dg_" + grid name + "1" for the sorted column and + "2" for the direction,
            // e.g. a grid named grid uses "$dg_grid1" and "$dg_grid2".
            String f = "$dg_" + dg.Name + "1";
            SqlAccess.konfig.nazwa = f;
            // An unsorted grid stores an empty column name, which SetGrid treats as nothing to
            // restore.
            if (dg.SortedColumn == null)
            {
                SqlAccess.konfig.wartosc = "";
            }
            else
            {
                SqlAccess.konfig.wartosc = dg.SortedColumn.Name;
            }
            SqlAccess.Modify<SqlAccess.konfig>("nazwa = '" + f +"'");

            f = "$dg_" + dg.Name + "2";
            SqlAccess.konfig.nazwa = f;
            SqlAccess.konfig.wartosc = dg.SortOrder == SortOrder.Descending ? "DESC" : "ASC";
            SqlAccess.Modify<SqlAccess.konfig>("nazwa = '" + f + "'");
        }

        public static void SetGrid(DataGridView dg)
        {
            String f = "$dg_" + dg.Name + "1";
            SqlAccess.SelectFirst<SqlAccess.konfig>("nazwa = '" + f + "'");
            String f1 = SqlAccess.konfig.wartosc;
            // Stops before reading the direction when no column was stored or the value is empty.
            if (String.IsNullOrEmpty(f1)) return;
            f = "$dg_" + dg.Name + "2";
            SqlAccess.SelectFirst<SqlAccess.konfig>("nazwa = '" + f + "'");
            String f2 = SqlAccess.konfig.wartosc;
            
            // Sorting happens only if the stored column still exists; any value other than "DESC"
            // restores ascending order.
            if (dg.Columns.Contains(f1)) dg.Sort(dg.Columns[f1], f2 == "DESC" ? ListSortDirection.Descending : ListSortDirection.Ascending );

        }

        /// <summary>
        /// All members are static and are shared by the whole application; Load fills them from the
        /// database.
        /// </summary>
        public class Settings
        {
            public enum JakaCena
            {
                zakupu,
                sprzedazy,
                zadna
            }

            public static int verXML;
            public static int ver = 1;
            public static int noPos = 1; 
            public static int noCom = 1; 
            public static int baud = 9600; 
            public static int timeOut = 3; 
            public static string nazwaDruk = "Inna";
            public static int maxLenthArtName = 28; 
            public static int minLenthArtName = 10; 
            public static bool rabatKwotowy = false;
            public static int maxFiscalRec = 0;
            public static string noFiscal = "";
            public static bool extraNip = false; 
            public static int lastFiscalNo = -1;  
            public static bool transactionOk = true;
            public static int numerFormatkiZwrotu = 0;
            public static int noComSD = 1;
            public static int drukarkaTyp = -1; 
            public static string ip = ""; 
            public static string drukarkaLaser = "";
            public static bool zwrotyNaLaser = true;
            
            public static string nazwa = "";
            public static string kod = "";
            public static string miasto = "";
            public static string ulica = "";
            public static string nip = "";
            public static string konto = "";

            public static string miejsce = "";
            public static string wystawil = "";

            public static bool jpk = false;
            /// <summary>
            /// Static initializers run in declaration order, so gmina, powiat and poczta copy
            /// miasto while it is still ""; a later change to miasto does not update them.
            /// </summary>
            public static string gmina = miasto;
            public static string powiat = miasto;
            public static string poczta = miasto;
            public static string wojewodztwo = "";
            public static string nrDomu = "";
            public static string kodUrzedu = "";
            public static bool elekroniczna;
            public static int metodaPlat;
            public static bool szkoleniowa; 
            public static int pidFirmyWklientach;
            public static string bdo;
            // zmienne pod wagi
            public static string wazonePrefix = "27";
            public static int wazonePlu = 4;
            public static int comWagi;
            public static int protokolWagi;
            // aparycja ekranu
            public static int colorR = 46;
            public static int colorG = 65;
            public static int colorB = 83;
            public static string font = "Tahoma";
            public static int romiarCzcionki = 1;
            public static int wysokoscWiersza = 1;
            // analiza magazynu
            public static bool dodatnie = true;
            public static bool ujemne = true;
            public static bool zerowe = true;
            public static int jakaCena = 1;
            public static bool oknoLicencjiMag;
            public static bool oknoDetekcjiDrukarki; 
            public static bool zeroIlosc;
            public static bool skladniki;
            public static bool sklejac = true;
            public static string SpareText = "";
        }

    }
}

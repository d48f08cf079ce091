/*
 * Maps classes whose public static fields mirror table columns to SQL statements, and runs them
 * through Database.Instance. Each generic method reflects over typeof(T), so one row of a table is
 * held in the static fields of its class. The select methods copy the first result row into those
 * fields through SetValue, and Insert, Update and Modify read them back to build statement text.
 * Since the fields are static, only one row per type is held at a time, so callers must load or
 * assign the fields before calling Insert, Update(), Modify() or Delete(). Buckup and Restore save
 * and reapply one type's field values through the shared dr field.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace pos.classes
{
	public class SqlAccess
	{
		/// <summary>
		/// Snapshot written by Buckup and read by Restore; a single slot shared by every T, so a
		/// second Buckup overwrites the first whatever its type.
		/// </summary>
		private static DataRow dr;

		/// <summary>
		/// VatRate and NumberSequence map to table names that differ from their class names; any
		/// other type uses its class name, e.g. konfig gives "konfig".
		/// </summary>
		private static string TableName(Type t)
		{
			if (t == typeof(VatRate))
				return "vat";
			if (t == typeof(NumberSequence))
				return "kpiw";
			return t.Name;
		}

		/// <summary>
		/// Runs the query with LIMIT 1 OFFSET no, so no is a zero-based position under orderBy:
		/// no=2 with "pid ASC" loads the third row. When the result is empty, Rows[0] throws, so
		/// the fields are reset by SetToZero and false is returned.
		/// </summary>
		public static bool SelectOne<T>(int no, string orderBy)
		{
			try
			{
				DataTable dt = SqlAccess.Select<T>(false, null, null, null, orderBy, 1, no, null);
				DataRow dr = dt.Rows[0];
				SqlAccess.SetValue<T>(dr);
                return true;
			}
			catch
			{
				SqlAccess.SetToZero<T>();
                return false;
			}
		}
        /// <summary>
        /// Loads the row with the lowest pid.
        /// </summary>
        public static bool SelectFirst<T>()
		{
            return SqlAccess.SelectFirst<T>(null, "pid ASC");
		}
        /// <summary>
        /// With a null orderBy, the row taken first is whatever order the database returns.
        /// </summary>
        public static bool SelectFirst<T>(string where)
		{
            return SqlAccess.SelectFirst<T>(where, null);
		}
        /// <summary>
        /// The whole matching result is fetched without a LIMIT, and only its first row is copied
        /// into the fields.
        /// </summary>
        public static bool SelectFirst<T>(string where, string orderBy)
		{
			
			try
			{
				DataTable dt = SqlAccess.Select<T>(null, where, orderBy, null);
				DataRow dr = dt.Rows[0];
				SqlAccess.SetValue<T>(dr);
                return true;
                
			}
			catch
			{
                SqlAccess.SetToZero<T>();
                return false;
			}
		}
		/// <summary>
		/// Each shorter overload forwards to the eight-parameter Select, where null or empty parts
		/// are left out and -1 for limit or offset means that clause is not added.
		/// </summary>
		public static DataTable Select<T>()
		{
            return SqlAccess.Select<T>(null, null, null, null);
		}
        public static DataTable Select<T>(string select, string where)
        {
            return SqlAccess.Select<T>(select, where, null, null);
        }
        /// <summary>
        /// Forwards null for groupBy, orderBy and table, resolving to the six-argument overload.
        /// </summary>
        public static DataTable Select<T>(bool allFields, string select, string where)
        {
            return SqlAccess.Select<T>(allFields, select, where, null, null, null);
        }
        public static DataTable Select<T>(string where)
        {
            return SqlAccess.Select<T>(null, where, null, null);
        }
        public static DataTable Select<T>(string select, string where, string groupBy, string orderBy, string table)
        {
            return SqlAccess.Select<T>(false, select, where, groupBy, orderBy, -1, -1, table);
        }
        public static DataTable Select<T>(bool allFields, string select, string where, string groupBy, string orderBy, string table)
        {
            return SqlAccess.Select<T>(allFields, select, where, groupBy, orderBy, -1, -1, table);
        }
        public static DataTable Select<T>(string select, string where, string orderBy, string table)
        {
            return SqlAccess.Select<T>(false, select, where, null, orderBy, -1, -1, table);
        }
        /// <summary>
        /// Builds the column list ASQL from every public field of T, then chooses columns: without
        /// allFields, select replaces the list; with allFields, select comes first. Example:
        /// Select&lt;jm&gt;(true, "count(*)", null) gives "SELECT count(*),nazwa,pid FROM jm".
        /// Clauses follow in SQL order: WHERE, GROUP BY, ORDER BY, LIMIT, OFFSET.
        /// </summary>
        public static DataTable Select<T>(bool allFields, string select, string where, string groupBy, string orderBy, int limit, int offset, string table)
		{
			Type t = typeof(T);
			FieldInfo[] fi = t.GetFields();
			string sqlCmd = "SELECT ";
			string ASQL = "";
			foreach (FieldInfo f in fi)
			{
                // Only when both select and a table list are given, any field whose name occurs as
                // a substring of select is left out; being a substring test, field nr is dropped
                // when select mentions nr_zmiany.
                if (!String.IsNullOrEmpty(select) && !String.IsNullOrEmpty(table) && select.Contains(f.Name))
                    continue;

				if (ASQL != "")
				{
					ASQL += ",";
				}
				ASQL += f.Name;
			}
            if(!allFields) 
            {
                if (!String.IsNullOrEmpty(select))
                {
                    sqlCmd += select;
                }
                else
                {
                    sqlCmd += ASQL;
                }
            }
            else 
            {
                sqlCmd += String.IsNullOrEmpty(select) ? ASQL : select + "," + ASQL;
            }
			sqlCmd += " FROM " + TableName(t);

            if (!String.IsNullOrEmpty(table))
            {
                // Extra tables are joined with commas, so any join condition has to come through
                // where.
                string[] tab = table.Split(',');
                foreach (var item in tab)
                {
                    sqlCmd += ", " + item;
                }
            }

			if(!String.IsNullOrEmpty(where))
				sqlCmd += " WHERE " + where;

            if (!String.IsNullOrEmpty(groupBy))
                sqlCmd += " GROUP BY " + groupBy;

            if (!String.IsNullOrEmpty(orderBy))
                sqlCmd += " ORDER BY "+orderBy;

            if (limit != -1)
                sqlCmd += " LIMIT " + limit;

            if (offset != -1)
                sqlCmd += " OFFSET " + offset;

			// The finished text is passed to Database.Instance.GetDTFromDB, whose result is
			// returned.
			return Database.Instance.GetDTFromDB(sqlCmd);
		}

        /// <summary>
        /// Each row is copied into the static fields and then inserted, so after the loop the
        /// fields hold the last row; Insert's results are not checked.
        /// </summary>
        public static void Insert<T>(DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                SqlAccess.Insert<T>(dt.Rows[i]);
            }
        }
        /// <summary>
        /// Loads the row with the highest pid.
        /// </summary>
        public static bool SelectLast<T>()
        {
            return SqlAccess.SelectFirst<T>(null, "pid DESC");
        }
        /// <summary>
        /// Overwrites the static fields of T with the row before inserting them.
        /// </summary>
        public static void Insert<T>(DataRow dr)
        {
            SqlAccess.SetValue<T>(dr);
            SqlAccess.Insert<T>();
        }
		/// <summary>
		/// Builds an INSERT from the current static fields, leaving pid out so the statement never
		/// sets it. Every value is quoted, and null or the text "null" becomes SQL null, which is
		/// why several string fields start as "null". Returns true when the command reports at
		/// least one affected row.
		/// </summary>
		public static bool Insert<T>()
		{
			Type t = typeof(T);
			FieldInfo[] fi = t.GetFields();
			string sqlCmd = "INSERT INTO "+TableName(t)+" (";
			string ASQL = "";
			string Values = "";
            foreach (FieldInfo f in fi)
            {
                if (f.Name == "pid")
                {
                    continue;
                }
                if (ASQL != "")
                {
                    ASQL += ",";
                    Values += ",";
                }
                ASQL += f.Name;
                // A null target reads the static field.
                object val = f.GetValue(null);
                try
                {
                    if (val != null && val.ToString() != "null")
                    {
                        // A decimal printed with a comma separator, e.g. 12,50, is written as
                        // '12.50'.
                        if (f.FieldType.Name == "Decimal")
                            val = val.ToString().Replace(',', '.');
                        if (f.FieldType.Name == "DateTime")
                        {
							// Dates are written to the minute, so seconds are not stored.
							val = Convert.ToDateTime(val).ToString("yyyy-MM-dd HH:mm");
                        }

                        // Single quotes inside the value are doubled before it is wrapped in
                        // quotes.
                        Values += "'" + val.ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        Values += "null";
                    }
                }
                catch 
                {
                    MessageBox.Show("pole: "+ASQL+ " nie może być null");
                }
            }
			sqlCmd += ASQL + ") VALUES(" + Values + ")";

			return (Database.Instance.SQLCmd(sqlCmd) > 0);
		}
        public static void Update<T>(DataRow dr)
        {
            SqlAccess.SetValue<T>(dr);
            SqlAccess.Update<T>();
        }
		/// <summary>
		/// An empty where makes Update target the row whose pid equals the static pid field.
		/// </summary>
		public static bool Update<T>()
		{
            return Update<T>("");
		}
        /// <summary>
        /// Takes set and where as raw SQL text and runs them without reading any field or returning
        /// a result.
        /// </summary>
        public static void Update<T>(string set, string where)
        {
            Type t = typeof(T);
            
            string sqlCmd = "UPDATE " + TableName(t) + " SET " + set + " WHERE " + where;           

            Database.Instance.SQLCmd(sqlCmd);
        }
        /// <summary>
        /// Builds SET from every field but pid, using the same value formatting as Insert, and
        /// keeps pid for the default WHERE. For jm with nazwa "kg" and pid 3 this gives "UPDATE jm
        /// SET nazwa='kg' WHERE pid = 3". Returns true only when a row was affected, which Modify
        /// relies on.
        /// </summary>
        public static bool Update<T>(string where)
		{
			Type t = typeof(T);
			FieldInfo[] fi = t.GetFields();
			string sqlCmd = "UPDATE " + TableName(t) + " SET ";
			int pid = 0;

			foreach (FieldInfo f in fi)
			{
                if (f.Name == "pid")
                {
                    // Unboxes with (int), so a pid field must be an int; a type without pid, such
                    // as NumberSequence, leaves pid at 0.
                    pid = (int)f.GetValue(null);
                }
                else
                {
                    
                    // The command ends in a space only right after "SET ", so a comma is put
                    // before every assignment except the first.
                    if (sqlCmd[sqlCmd.Length-1] != ' ')
                    {
                        sqlCmd += ",";
                    }
                    sqlCmd += f.Name + "=";
                    object val = f.GetValue(null);
                    try
                    {
                        if (val != null && val.ToString() != "null")
                        {
                            if (f.FieldType.Name == "Decimal")
                                val = val.ToString().Replace(',', '.');

							if (f.FieldType.Name == "DateTime")
							{
								val = Convert.ToDateTime(val).ToString("yyyy-MM-dd HH:mm");
							}
							sqlCmd += "'"+val.ToString().Replace("'", "''")+"'";
                        }
                        else
                        {
                            sqlCmd += "null";
                        }
                    }
                    catch
                    {
                        MessageBox.Show("pole: " + f.Name+ " nie może być null");
                    }
                }                
			}
            if(String.IsNullOrEmpty(where))
    			sqlCmd += " WHERE pid = " + pid;
            else
                sqlCmd += " WHERE " + where;
			if (Database.Instance.SQLCmd(sqlCmd) > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
        /// <summary>
        /// Updates by where and inserts the current field values when the update touches no row.
        /// </summary>
        public static void Modify<T>(string where)
        {
            if (!SqlAccess.Update<T>(where))
                SqlAccess.Insert<T>();
        }
        /// <summary>
        /// Updates by the current pid and inserts when no row matches it.
        /// </summary>
        public static void Modify<T>()
        {
            if (!SqlAccess.Update<T>())
                SqlAccess.Insert<T>();
        }
		/// <summary>
		/// A null or empty where deletes every row of the table.
		/// </summary>
		public static void Delete<T>(string where)
		{
			Type t = typeof(T);
			string SqlCmd = "DELETE FROM " + TableName(t);
			if(!String.IsNullOrEmpty(where))
                SqlCmd += " WHERE "+where;
			Database.Instance.SQLCmd(SqlCmd);
		}
		public static void Delete<T>(int pid)
		{
			Type t = typeof(T);
			Database.Instance.SQLCmd("DELETE FROM " + TableName(t) + " WHERE pid = " + pid);
		}
        public static void DeleteAll<T>()
        {
            Type t = typeof(T);
            Database.Instance.SQLCmd("DELETE FROM " + TableName(t));
        }
		/// <summary>
		/// Deletes the row whose pid equals the static pid field, so T must declare a public int
		/// pid.
		/// </summary>
		public static void Delete<T>()
		{
			Type t = typeof(T);
			SqlAccess.Delete<T>((int)t.GetField("pid").GetValue(null));
		}

		/// <summary>
		/// Copies the current field values into dr for a later Restore&lt;T&gt;.
		/// </summary>
		public static void Buckup<T>()
		{
			Type t = typeof(T);
			SqlAccess.GetValue<T>(out dr);
		}
		public static void Restore<T>()
		{
			SqlAccess.SetValue<T>(dr);
		}

		/// <summary>
		/// Builds a one-row DataTable with a column of the field's type for each field; the row is
		/// filled but not added to the table's Rows. Null values and the text "null" become DBNull,
		/// so on Restore such string fields come back as null rather than "null".
		/// </summary>
		private static void GetValue<T>(out DataRow dr)
		{
			Type t = typeof(T);
			FieldInfo[] fi = t.GetFields();
			DataTable dt = new DataTable();
			foreach (FieldInfo f in fi)
			{
				dt.Columns.Add(f.Name, Type.GetType(f.FieldType.FullName));
			}
			dr = dt.NewRow();
			foreach (FieldInfo f in fi)
			{
				if (f.GetValue(null) == null || f.GetValue(null).ToString()=="null")
					dr[f.Name] = DBNull.Value;
				else
					dr[f.Name] = f.GetValue(null);
			}
		}

		/// <summary>
		/// Copies each column of dr into the field of the same name. A missing column or a failed
		/// conversion shows a message for that field and leaves it unchanged, while the remaining
		/// fields are still set. DBNull sets the field to null, and only DateTime, String, Boolean,
		/// Int32 and Decimal fields are converted; fields of other types are left as they are.
		/// </summary>
		private static void SetValue<T>(DataRow dr)
		{
			Type t = typeof(T);
			FieldInfo[] fi = t.GetFields();
			foreach (FieldInfo f in fi)
			{
				try
				{
					if (dr[f.Name] == DBNull.Value)
					{
						f.SetValue(null, null);
						continue;
					}
					if (f.FieldType.Name == "DateTime")
						f.SetValue(null, Convert.ToDateTime(dr[f.Name].ToString()));
					if (f.FieldType.Name == "String")
						f.SetValue(null, dr[f.Name].ToString());
					if (f.FieldType.Name == "Boolean")
						f.SetValue(null, Convert.ToBoolean(dr[f.Name]));
					if (f.FieldType.Name == "Int32")
						f.SetValue(null, Convert.ToInt32(dr[f.Name]));
					if (f.FieldType.Name == "Decimal")
						f.SetValue(null, Convert.ToDecimal(dr[f.Name]));

				}
				catch(Exception ex)
				{
					MessageBox.Show("error sql.SetValue(): " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Used after a failed select; unlike Clear, it sets Int32 fields to -1, so pid reads -1
		/// when no row was loaded.
		/// </summary>
		private static void SetToZero<T>()
		{
			Type t = typeof(T);
			FieldInfo[] fi = t.GetFields();
			foreach (FieldInfo f in fi)
			{
				if (f.FieldType.Name == "DateTime")
					f.SetValue(null, DateTime.MinValue);
				if (f.FieldType.Name == "String")
					f.SetValue(null, "");
				if (f.FieldType.Name == "Boolean")
					f.SetValue(null, false);
				if (f.FieldType.Name == "Int32")
					f.SetValue(null, -1);
				if (f.FieldType.Name == "Decimal")
					f.SetValue(null, 0.00M);
			}
		}

        /// <summary>
        /// Resets all fields to empty values, with Int32 fields set to 0.
        /// </summary>
        public static void Clear<T>()
        {
            Type t = typeof(T);
            FieldInfo[] fi = t.GetFields();
            foreach (FieldInfo f in fi)
            {
                if (f.FieldType.Name == "DateTime")
                    f.SetValue(null, DateTime.MinValue);
                if (f.FieldType.Name == "String")
                    f.SetValue(null, "");
                if (f.FieldType.Name == "Boolean")
                    f.SetValue(null, false);
                if (f.FieldType.Name == "Int32")
                    f.SetValue(null, 0);
                if (f.FieldType.Name == "Decimal")
                    f.SetValue(null, 0.00M);
            }
        }

		/// <summary>
		/// Slużą do definiowania tabel bazy danych:
		/// </summary>

		public class kasjerzy
		{
			public static int nr;
			public static string pin;
			public static string nazwa;
			public static decimal bo;
			public static int otwarta;
			public static int nr_zmiany;
			public static int admin;
            public static int pid;

            public static int paragon;
            public static int sprzedaz;
            public static int cennik;
            public static int magazyn;
            public static int klienci;
            public static int raporty;
            public static int ustawienia;
            public static int logowanie;
            /// <summary>
            /// Starting at "null" makes Insert and Update write SQL null until a value is assigned.
            /// </summary>
            public static string tel = "null";
            public static int jpk;
		}
        /// <summary>
        /// Each nested class below stands for one table, and its public static fields are its
        /// columns.
        /// </summary>
        public class konfig
        {
            public static string nazwa;
            public static string wartosc;
            public static int pid;
        }
        public class paragony
        {
            public static int nr;
            public static DateTime data;
            public static int pid_kasjera;
            public static int rabat_typ;
            public static decimal wartosc;
            public static decimal rabat;
            public static int wydrukowany;
            public static int nr_zmiany;
            public static int pid_klienta; 
            public static int fv;
            public static int typ;
            public static int fiscal_no = 0;
            public static int pid_parag = 0;
            public static string nip = "null";
            public static int nr_fv = 0;
            public static int pid_rabatu = 0;
            public static int pid;
            public static int pid_fv;
            public static string opis;
            /// <summary>
            /// A nested enum is not a field, so GetFields does not turn it into a column.
            /// </summary>
            public enum Stan { Niewydrukowany = 0, Wydrukowany = 1, Nieznany = 2 }

        }
        public class pozycje
        {
            public static int id;
            public static string nazwa;
            public static decimal ilosc;
            public static string jm;
            public static decimal cena;
            public static decimal cena_po;
            public static int rabat_typ = 0;
            public static decimal rabat;
            public static int id_vat;
            public static int vat_zw;
            public static decimal vat;
            public static int pid_towaru;
            public static int usluga = 0;
            public static int pid_powiazany = 0;
            public static int mp;
            /// <summary>
            /// These "null" defaults are written as SQL null by Insert and Update.
            /// </summary>
            public static string nazwa2 = "null";
            public static decimal cena_zak;
            public static decimal cena_po_wszystkich_rab;
            public static string info = "null";
            public static string ean = "null";
            public static string pkwiu = "null";
            public static int pid;
        }
        public class cennik
        {
            public static string nazwa;
            public static string nazwa2 = "null";
            public static string info = "null";
            public static string ean = "null";
            public static string pkwiu = "null";
            public static int mp = 0;
            public static int pid_jm;
            public static decimal cena;
            public static decimal rabat;
            public static int pid_vat;
            public static int nieaktywny;
            public static int usluga;
            public static int pid_waluta;
            public static int rabat_typ;
            public static decimal cena_zak;
            public static decimal marza;
            public static int pid_butelki;
            public static int pid_grupy;
            public static DateTime schodek;
            public static int pid;
        }
        public class jm
        {
            public static string nazwa;
            public static int pid;
        }
        public class grupy
        {
            public static string nazwa;
            public static int pid;
        }
        /// <summary>
        /// Stored in table "vat" through TableName.
        /// </summary>
        public class VatRate
        {
            public static decimal wartosc;
            public static int id;
            public static int zw;
            public static int pid;
        }
        /// <summary>
        /// Stored in table "kpiw" and declares no pid, so pid-based calls such as Delete() and
        /// SelectFirst's "pid ASC" order cannot rely on it.
        /// </summary>
        public class NumberSequence
        {
            public static int nr;
            public static DateTime data;
            public static decimal kwota;
            public static int pid_kasjera;
            public static int nr_zmiany;
            public static int typ;
            public static string tytul = "null";
        }

        public class klienci
        {
            public static string nazwa;
            public static string kod;
            public static string miasto;
            public static string ulica;
            public static string nip;
            public static string uwagi;
            public static int pid;
        }
        public class platnosci
        {
            public static string nazwa;
            public static decimal kwota;
            public static string termin;
            public static int pid_parag;
            public static int pid;
        }
        public class totalizery
        {
            public static decimal brutto;
            public static int pid_parag;
            public static int id_vat;
            public static int zw;
            public static int pid;
        }
        public class rabaty
        {
            public static string nazwa;
            public static string wartosc;
            public static string syg;
            public static int rodzaj;
            public static int pid;
        }
        public class dokumenty
        {
            public static int nr;
            public static DateTime data;
            public static int pid_klienta;
            public static int typ;
            public static int anulowany;
            public static string zrodlowy = "null";
            public static int nr_fv;
            public static int pid;
        }
        public class poz_dok
        {
            public static int pid_dok;
            public static int pid_towaru;
            public static decimal ilosc;
            public static decimal stara;
            public static decimal cena_zak;
            public static int pid;
        }
        /// <summary>
        /// Declares no fields, so the reflected column list is empty and any column has to come
        /// through the select argument.
        /// </summary>
        public class vat_zakupu
        {
           
        }
        public class skladniki
        {
            public static string nazwa;
            public static decimal cena;
            public static decimal ilosc;
            public static int pid_zestawu;
            public static int pid_cennika;
            public static int pid;
        }
	}
}

/*
 * Turns an activation key, kept in konfig.Settings.SpareText, into a Licencja record describing
 * the key kind, expiry date, days left and whether the license window should be shown.
 * JakaLicencja first checks the key with CheckActiveKey, then reads the date and NIP through
 * DecodeActiveKey, which strips two hex fields, maps each character back through the tab
 * substitution table with Decode, and undoes a rotation. With no key, the demo time left or the
 * NIP comes from MainForm.Instance.license. Before dataStartowa, every check reports no license.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using pos.Properties;
using pos.classes;
namespace pos.classes
{
    class licencje
    {
        /// <summary>
        /// Number of tab rows; character i of a key is mapped with row i % 25, so the substitution
        /// repeats every 25 characters.
        /// </summary>
        public const int maxLineInCodeTab = 25;
        /// <summary>
        /// Start date, parsed with Convert.ToDateTime; before it, JakaLicencja returns Nieznany and
        /// JestLicencjaLubDemo returns false.
        /// </summary>
        private const string dataStartowa = "2021-01-01";

        /// <summary>
        /// Result of JakaLicencja; fields a branch does not set keep their defaults (null strings,
        /// 0, false).
        /// </summary>
        public class Licencja
        {
            public JakiKlucz jakiKlucz;
            /// <summary>
            /// Expiry as a short date string, "" for a damaged key, left null for Brak and
            /// Nieznany.
            /// </summary>
            public string data;
            /// <summary>
            /// Days left counting the expiry day itself, so 1 means it expires today and 0 or less
            /// means expired.
            /// </summary>
            public int ile;
            public bool wolajOkno;
            public string nip;
        }

        public enum JakiKlucz
        {
            /// <summary>
            /// Nieznany has no explicit value and so is 5.
            /// </summary>
            Brak=0,Demo=1,Pelny=2,Przeterminowany=3,Uszkodzony=4,Nieznany
        }
        /// <summary>
        /// Substitution table of 25 rows by 36 columns; the column is the 0–35 value of a digit or
        /// uppercase letter.
        /// </summary>
        public static Char[,] tab = 
        {
         /*00*/{'U', 'F', '6', 'y', 'S', '7', '9', '5', 'o', 'd', 'f', 'D', 'm', 'H', 'Y', 'j', 'Q', 'O', 'I', 'T', 'a', 'l', 'C', 'v', 'p', 'P', 'c', 'N', 'M', 'h', 'x', 'X', 'W', '4', '3', '1'},
         /*01*/{'i', 'u', 'b', 'V', 'B', 'g', 'U', 'G', '6', 'r', 'd', 'z', '8', '2', 't', '5', 'k', 'E', 'D', 'S', 'A', 'm', 'H', 'e', 'q', 'J', 'o', 'R', 'T', 'c', 'C', 'f', '9', 'I', 'M', 'X'},
         /*02*/{'3', 'O', 'F', 'i', 'Y', 's', 'y', 'w', '7', 'W', 'P', 'Z', 'z', '4', '6', '8', 'n', 'B', 'h', 'p', 'G', 'U', 'u', 't', 'r', 'E', '5', '1', 'D', 'g', 'k', 'K', 'e', 'c', 'l', 'v'},
         /*03*/{'V', '2', 'M', 'S', 'I', 'j', 'x', 'C', 'N', 'd', 'b', '3', 'a', 'Q', 's', 'T', 'R', '7', '4', 'X', 'q', 'z', 'F', '8', 'h', 'A', 't', 'p', 'r', 'o', 'D', 'n', 'G', 'w', 'c', '1'},
         /*04*/{'L', 'l', '2', 'g', 'V', '9', 'e', 'f', 'E', 'U', '5', '6', 'C', '3', 'M', 'y', 'W', 'H', 'u', 'Y', 'x', 'P', 'v', 'I', 'Z', 'T', 'i', '7', 'd', 'B', 'q', 'b', 'N', 't', 'A', 'O'},
         /*05*/{'1', 'm', 'h', 'k', 'L', 'w', 'F', 'r', 'e', 'j', 'o', 'g', 'p', '9', 'z', 'G', 'X', 'a', 'f', 'H', 'V', 'S', 'Q', 's', 'U', '6', 'y', 'v', 'x', '7', 'M', 'B', 'u', 'i', 'Z', 'W'},
         /*06*/{'b', 'O', 'A', 'h', 'E', 'c', 'I', 'L', '5', 'r', 'n', 'j', '2', 'q', 'D', 'J', 'o', 'p', '3', 'K', 'X', 'k', '8', 'l', 'w', '9', 'F', 'Y', 'a', 'P', 't', 'v', '4', '1', 'B', 'T'},
         /*07*/{'e', 'N', 'Q', '7', 'z', 'f', 'y', 'I', 'L', '5', 'i', 'm', 'Z', 'j', 'g', 'V', '6', 'n', 'M', 'u', 'A', 'C', 'D', 'H', 'b', 'r', 'O', 'c', 'S', '8', 'E', 'P', 'U', 'd', 'G', '9'},
         /*08*/{'h', 's', '1', 'T', 'N', 'K', 'w', 't', 'y', 'z', '5', 'X', 'a', 'L', 'j', 'Y', 'g', 'q', 'W', 'I', 'Z', 'A', 'n', '6', 'Q', 'f', 'R', '4', '3', 'o', 'v', 'p', 'D', 'r', 'M', 'b'},
         /*09*/{'E', 'H', 's', '1', 'F', '9', 'G', 'c', 'u', 'w', 'y', 'k', 'C', 'a', '2', '7', 'U', 'V', 'd', 'B', 'z', 'T', 'I', '5', 'W', 'P', 'Q', 'g', '8', 'f', 't', 'x', 'n', 'D', 'h', 'l'},
         /*10*/{'K', 'm', 'H', 'S', 'M', 'p', 'F', 's', '1', 'e', 'w', 'q', 'b', 'j', 'L', '4', 'J', 'O', 'V', 'a', 'k', 'r', 'o', 'y', 'u', 'c', 'B', 'E', 'R', 'U', 'I', 'Y', 'i', 'v', '5', 'C'},
         /*11*/{'2', 'T', 'z', 't', 'f', 'Q', '8', 'h', 'g', 'N', 'M', 'F', '3', 'P', 'd', 'x', 'Z', '4', 'A', 'm', 's', '1', 'p', 'a', 'r', 'j', 'o', 'u', 'y', 'G', 'n', 'l', 'S', '7', 'X', 'I'},
         /*12*/{'b', 'q', '6', 'w', '9', 'K', 'f', 'C', 'T', 'E', 'z', '8', 'F', 'Q', 'W', 'c', 'M', 'h', 'k', 'g', 'A', 'm', 'H', 'p', 'D', 'R', 'd', '5', 'i', 'y', 'B', 'O', 'P', 'N', 'L', 'l'},
         /*13*/{'v', 'r', 't', 'U', 'j', 'Y', 'Z', 'n', '2', 'e', 'S', 'K', '3', 'G', 'X', 'x', '7', 'c', 'f', 'I', '8', 'g', 'u', 'a', 'o', 'b', 'q', 'm', '4', 'i', 'M', 'z', 'D', 's', 'h', 'p'},
         /*14*/{'F', '1', 'T', 'O', 'y', 'J', 'A', 't', 'Q', 'Y', 'v', 'C', 'S', '6', 'e', 'G', 'd', '2', 'B', 'E', '7', '8', 'P', 'H', '3', 'L', 'I', 'j', 'V', 'K', 'i', 'l', 'g', 'x', 'o', 'f'},
         /*15*/{'k', 'N', 'M', 'F', 'q', 'W', 's', 'D', '5', 'Q', 'A', 'R', 'v', 'a', 'Z', 'm', 'O', 'Y', 'X', '6', 'E', 'h', 'r', 'P', 'c', 't', 'J', '1', 'L', 'S', '9', 'y', 'e', '4', 'C', 'B'},
         /*16*/{'u', 'T', 'i', '7', 'M', 'K', 'V', '2', 'H', '5', 'b', 'l', 'w', 'R', 'D', 'U', 'W', 'p', 'N', 'd', 'A', 'k', 'a', '8', 'g', 'Z', 'G', 'v', '1', 't', 'z', 'F', 'J', 'I', 'c', 'X'},
         /*17*/{'P', 'u', 'm', '3', 'o', 'q', 'f', 'i', '7', '4', 'Y', 'n', 'l', 'B', '5', 'C', 'x', 'b', 'W', 'r', 'd', 'y', 'w', 'D', 's', 'A', 'Z', '2', 'e', 'p', 'a', 'h', '9', 'v', 'M', 'R'},
         /*18*/{'Q', 'U', 'G', '8', '6', 'z', '3', 'F', 'o', 'O', 'J', 'N', 'K', 'i', 'u', 'Y', 'f', 'I', 'V', 'g', 'r', 'E', 'm', 't', 'w', 'X', 'c', 'y', 'l', 'x', 'n', 'a', '4', 'b', 'T', 'A'},
         /*19*/{'s', 'H', 'e', 'v', 'B', 'M', 'h', 'S', 'z', 'D', '7', 'W', 'J', 'N', 'K', '9', 'u', '1', 'o', 'k', '3', 'R', 'i', 'q', 'g', 't', 'P', 'w', 'Z', '2', 'C', 'G', 'j', 'a', '8', 'Q'},
         /*20*/{'l', 'T', 'b', 'd', 'n', '6', 'f', 'F', 'e', 'O', 'h', 's', 'B', 'D', 'V', 'K', 'A', '9', 'M', 'L', 'p', 'X', 'Y', 'H', 'y', '4', 'U', 'z', 't', 'w', 'v', 'Z', 'u', 'G', '3', 'J'},
         /*21*/{'Q', '1', 'q', '8', 'b', 'C', 'S', 'W', 'I', 'T', 'O', '7', 'g', 'E', 'h', 'F', 'k', 'B', 'x', 'f', '2', 's', 'd', '9', 'j', 'N', 'K', 'p', 'l', 'U', 'i', 'a', 'r', 'v', 'n', 't'},
         /*22*/{'L', 'A', '1', 'Z', 'V', '6', 'z', 'S', 'q', '4', 'I', 'w', 'Y', 'g', '3', 'h', 'b', 'm', 'G', 'C', 'R', 'O', 'e', 's', 'M', '7', 'B', 'K', 'P', 'Q', 'x', 'T', 'y', 'j', 'U', '2'},
         /*23*/{'f', 'J', 'v', 'X', '8', 'Z', 'L', 'N', '6', 'q', 'F', 'd', 'w', 'V', 'a', 'c', 'H', '1', '5', 'E', '9', 'n', '4', 'o', 'u', 'S', 'M', 'G', 'h', 'b', 'g', 'p', 'D', 'k', 'Q', 'O'},
         /*24*/{'2', 's', 'x', 'P', 'B', 'm', 'I', 'j', 'W', 'R', 'N', 'Z', 'A', 'l', 'v', 'y', 'F', 'H', 'U', '5', 'r', 't', 'n', 'T', 'J', 'w', 'e', 'K', '9', '4', 'Y', 'M', 'g', '8', 'z', '3'}
        };
        /// <summary>
        /// True on or after dataStartowa, false before it.
        /// </summary>
        public bool CzyLicencjaRoczna()
        {
            if (DateTime.Today >= Convert.ToDateTime(dataStartowa))
                return true;
            else
                return false;
        }
        public bool JestLicencjaLubDemo()
        {
            return JestLicencjaLubDemo(false);
        }
        /// <summary>
        /// With a stored key, only a full, unexpired key passes; without one, the demo time left
        /// decides unless tylkoPelnaLicencja is set.
        /// </summary>
        public bool JestLicencjaLubDemo(bool tylkoPelnaLicencja)
        {

            // Development builds skip every check.
            if (Program.dev) return true;

            if (DateTime.Today >= Convert.ToDateTime(dataStartowa))
            {
                if (!String.IsNullOrEmpty(konfig.Settings.SpareText))
                {
                    Licencja lic = JakaLicencja(konfig.Settings.SpareText);
                    // Damaged, expired and NIP-only results all give false here.
                    return (lic.jakiKlucz == JakiKlucz.Pelny);
                }
                else
                {
                    if (tylkoPelnaLicencja) return false;

                    // A stored key never falls back to this demo check; only an empty key reaches
                    // it.
                    int timeleft = new Licencje().getTimeLeft();
                    if (timeleft > 0)
                        return true;
                    else
                        return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Before dataStartowa, JakaLicencja returns Nieznany with wolajOkno left false, so no
        /// window is requested.
        /// </summary>
        public bool WolajOknoLicencji()
        {
            if (Program.dev) return false;

            Licencja lic = JakaLicencja(konfig.Settings.SpareText);
            return lic.wolajOkno;
        }
        public Licencja JakaLicencja(string ak)
        {
            Licencja lic = new Licencja();
            // The same start date gate as CzyLicencjaRoczna; otherwise the Nieznany branch is
            // taken.
            if (DateTime.Today >= Convert.ToDateTime(dataStartowa))
            {
                if (!String.IsNullOrEmpty(ak))
                {
                    // CheckActiveKey decodes the key in full and catches every exception, so the
                    // DecodeActiveKey call below works on a key that has already decoded without
                    // error.
                    if (!CheckActiveKey(ak))
                    {
                        lic.ile = 0;
                        lic.jakiKlucz = JakiKlucz.Uszkodzony;
                        lic.data = "";
                        lic.wolajOkno = true;
                        return lic;
                    }
                    else
                    {
                        string data, nip;
                        DecodeActiveKey(ak, out data, out nip);
                        DateTime dataDT = Convert.ToDateTime(data.Substring(0, 4) + "-" + data.Substring(4, 2) + "-" + data.Substring(6, 2));
                        // Counting from today, expiry today gives 0 + 1 = 1 (Pelny), and expiry
                        // yesterday gives -1 + 1 = 0 (Przeterminowany).
                        int ile = (dataDT - DateTime.Today).Days + 1;
                        lic.ile = ile;
                        lic.nip = nip;
                        if (ile > 0)
                        {
                            lic.jakiKlucz = JakiKlucz.Pelny;
                            lic.data = dataDT.ToShortDateString();
                        }
                        else
                        {
                            lic.jakiKlucz = JakiKlucz.Przeterminowany;
                            lic.data = dataDT.ToShortDateString();
                        }
                        // The window is requested from 14 days left onward, including for expired
                        // keys.
                        lic.wolajOkno = (ile <= 14);
                        return lic;
                    }
                }
                else
                {
                    // With no key, a non-empty NIP gives Brak, and only an empty NIP allows demo
                    // mode.
                    string nip = MainForm.Instance.license.getNIP().Trim();
                    if (string.IsNullOrEmpty(nip))
                    {
                        lic.ile = MainForm.Instance.license.getTimeLeft();
                        lic.jakiKlucz = JakiKlucz.Demo;
                        // Shows the last demo day: with 3 days left it is today plus 2.
                        lic.data = DateTime.Today.AddDays(lic.ile - 1).ToShortDateString();
                        // The demo window is requested only once the time is used up.
                        lic.wolajOkno = (lic.ile <= 0);
                    } else {
                        lic.nip = nip;
                        lic.jakiKlucz = JakiKlucz.Brak;
                        lic.wolajOkno = true;
                    }

                    return lic;
                }
            }
            else
            {
                lic.jakiKlucz = JakiKlucz.Nieznany;
                return lic;
            }
        }

        /// <summary>
        /// Rejects a key whose decoded text does not have "DT" at positions 8–9, whose first eight
        /// decoded characters are not a valid yyyy, MM, dd date, that is too short, or that has
        /// characters other than ASCII letters and digits. Any exception (short key, non-hex field,
        /// bad date, out-of-range substring) also returns false.
        /// </summary>
        bool CheckActiveKey(string ak)
        {
            try
            {
                string data, nip;
                DecodeActiveKey(ak, out data, out nip);
                if (data.Substring(8, 2) != "DT")
                    return false;
                DateTime dataDT = Convert.ToDateTime(data.Substring(0, 4) + "-" + data.Substring(4, 2) + "-" + data.Substring(6, 2));
                // Strips the two hex fields again, as DecodeActiveKey does, so the length check
                // below applies to the encoded body only.
                int nipLen = Convert.ToInt32(ak.Substring(7, 2), 16);
                ak = ak.Remove(7, 2);
                int wordStart = Convert.ToInt32(ak.Substring(ak.Length - 2, 2), 16);
                ak = ak.Remove(ak.Length - 2, 2);
                // The body must hold the 10 date characters, nipLen characters and 10 more; for
                // nipLen 10 that is at least 30.
                if (ak.Length < 10 + nipLen + 10)
                    return false;
                // Decode skips characters not found in a row, so this test is what rejects such
                // characters in the body.
                if (ak != Regex.Replace(ak, "[^0-9a-zA-Z]", ""))
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Key layout: two hex characters at index 7 (nipLen) and two at the end (wordStart); the
        /// rest is the substituted body. No checks are made here; errors throw to the caller.
        /// </summary>
        void DecodeActiveKey(string ak, out string data, out string nip)
        {
            int nipLen = Convert.ToInt32(ak.Substring(7, 2), 16);
            ak = ak.Remove(7, 2);
            int wordStart = Convert.ToInt32(ak.Substring(ak.Length - 2, 2), 16);
            ak = ak.Remove(ak.Length - 2, 2);
            ak = Decode(ak);
            // Rotates the decoded text left by wordStart: for "ABCDEF" and wordStart 2 it gives
            // "CDEFAB".
            ak = ak.Substring(wordStart, ak.Length - wordStart) + ak.Substring(0, wordStart);
            data = ak.Substring(0, 10);
            // The NIP takes everything after the first 10 characters except the last nipLen: for
            // 30 decoded characters and nipLen 10 that is 10 characters.
            nip = ak.Substring(10, ak.Length - 10 - nipLen);
        }

        /// <summary>
        /// Only digits and uppercase letters map into 0–35; any other character gives a column
        /// outside the table and throws.
        /// </summary>
        string Code(string we)
        {
            string wy = "";
            for (int i = 0; i < we.Length; i++)
            {
                char ch = we[i];
                int val = 0;
                if (Char.IsDigit(ch))
                {//cyfra
                    val = (int)(ch - '0');
                }
                else
                {//litera
                    val = (int)(ch - 'A' + 10);
                }
                // The row cycles with the position, so the same input character maps differently
                // at different positions.
                wy += tab[(i % maxLineInCodeTab), val];
            }
            return wy;
        }

        /// <summary>
        /// Inverse of Code: each character is looked up in row i % 25, and its column gives back
        /// '0'–'9' or 'A'–'Z'. A character not found in its row adds nothing, so the output can be
        /// shorter than the input.
        /// </summary>
        string Decode(string ak)
        {
            string s = "";
            for (int i = 0; i < ak.Length; i++)
                for (int j = 0; j < 36; j++)
                    if (ak[i] == tab[i % maxLineInCodeTab, j])
                    {
                        if (j < 10)
                        {
                            // 48 is '0', so columns 0–9 become digits.
                            s += (char)(j + 48);
                        }
                        else
                        {
                            // 55 is 'A' minus 10, so column 10 becomes 'A' and column 35 becomes
                            // 'Z'.
                            s += (char)(j + 55);
                        }
                        // The first match in the row is used.
                        break;
                    }
            return s;
        }
    }
}

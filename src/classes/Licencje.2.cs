/*
 * Reads and writes licence state in the current user's registry, keeping each value in its own
 * subkey under Environment, usually as Base64 of UTF-16 text. The constructor decodes the stored
 * licence name and sets feature flags from it. getTimeLeft, setModulPermissions and hasPremision
 * then report or change those flags; the first two can also withdraw or grant module access as a
 * side effect. Activation goes through one of the two setLicencja overloads: one reads a licence
 * file, the other checks a key computed from a tax number. Annual licences are answered through a
 * separate licencje object.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using System.Globalization;
using System.IO;
using System.Windows;
using pos.classes;

namespace pos.classes
{
    public class Licencje
    {
        /// <summary>
        /// Feature flags filled by the constructor. For "ok" or any unlisted name there is no
        /// matching case, so they keep their defaults of false and 0, including m_days.
        /// </summary>
        private bool m_isTimed;
        private int m_days;
        private bool m_isLimit;
        private bool m_isNIP;
        private bool m_isReg;
        private bool p_komunikacja;
        private bool m_magazyn;
        private int m_polaczenia;
        /// <summary>
        /// Helper object consulted through CzyLicencjaRoczna, JestLicencjaLubDemo and JakaLicencja.
        /// When it reports an annual licence, several getters below ignore the registry flags.
        /// </summary>
        private licencje lic = new licencje();
        public string InfoPolaczeniaZdef = "Twoja licencja nie obejmuje modułu Połączeń zdefiniowanych. \nAby wykupić licencję na moduł skontaktuj się z dostawcą oprogramowania.";

        /// <summary>
        /// Length in days of the module trial window. setModulPermissions counts it from the start
        /// date stored in sz247h.
        /// </summary>
        int dniTestowaniaModulow = 31;

        public Licencje()
        {
            // The constructor expects sz246h to hold Base64 text. If the value is missing,
            // GetValue yields null and Convert.FromBase64String throws. UpgradeReg is the code
            // here that writes a default name.
            RegistryKey regKeySub = Registry.CurrentUser.CreateSubKey(@"Environment\sz246h");
            string lic = System.Text.Encoding.Unicode.GetString(Convert.FromBase64String((string)regKeySub.GetValue("sz246h")));
            switch (lic)
            {
                case "ok":
                    break;
                // Timed trial: getTimeLeft counts m_days (30) down from the start date in sz247h.
                case "trail14":
                    m_isTimed = true;
                    m_days = 30;
                    m_isNIP = false;
                    p_komunikacja = true;
                    m_isReg = true;
                    m_isLimit = false;
                    m_magazyn = false;
                    m_polaczenia = 0;
                    break;
                // samPos and posMag set the same flags except m_magazyn.
                case "samPos":
                    m_isTimed = false;
                    m_days = 30;
                    m_isNIP = true;
                    p_komunikacja = true;
                    m_isReg = true;
                    m_isLimit = false;
                    m_magazyn = false;
                    m_polaczenia = 0;
                    break;
                case "posMag":
                    m_isTimed = false;
                    m_days = 30;
                    m_isNIP = true;
                    p_komunikacja = true;
                    m_isReg = true;
                    m_isLimit = false;
                    m_magazyn = true;
                    m_polaczenia = 0;
                    break;
            }
        }

        public bool isReg()
        {
            return m_isReg;
        }
        /// <summary>
        /// For an annual licence, the result depends only on whether the SpareText setting is
        /// non-empty.
        /// </summary>
        public bool isNIP()
        {
            if (lic.CzyLicencjaRoczna())
                return !string.IsNullOrEmpty(classes.konfig.Settings.SpareText);
            else
                return m_isNIP || Program.dev;
        }
        public bool isTimed()
        {
            return m_isTimed;
        }
        public bool isLimit()
        {
            return m_isLimit;
        }
        /// <summary>
        /// Returns true whenever the helper reports a licence or demo, regardless of m_magazyn.
        /// </summary>
        public bool isMagazyn()
        {
            if (lic.JestLicencjaLubDemo())
                return true;
            else
                return m_magazyn || Program.dev;
        }
        /// <summary>
        /// The constructor leaves this at 0. setModulPermissions may raise it to 5 during the
        /// module trial window.
        /// </summary>
        public int IlePolaczenZdef()
        {
            return m_polaczenia;
        }
        /// <summary>
        /// In dev mode the result is fixed at 10. Otherwise it is 1 unless the licence is timed or
        /// annual. In those cases it is m_days minus the whole days elapsed since sz247h. Example:
        /// a start date 12 days and a few hours ago gives ts.Days = 12, so 30 - 12 = 18.
        /// </summary>
        public int getTimeLeft()
        {
            if (Program.dev) return 10;
            
            int time = 1;

            if (m_isTimed || this.lic.CzyLicencjaRoczna())
            {
                string dateRead = System.Text.Encoding.Unicode.GetString(Convert.FromBase64String(getKeyReg("sz247h")));
                CultureInfo culture = new CultureInfo("pl-PL"); // "en-US" for example
                // Placeholder value that is replaced when either parse succeeds.
                DateTime oDate = DateTime.Now.AddYears(-1);

                try
                {
                    // The stored date is parsed with Polish culture first.
                    oDate = Convert.ToDateTime(dateRead, culture);
                }
                catch
                {
                    // Second attempt, using a dash-separated day-month-year pattern. If this parse
                    // also fails, the exception leaves getTimeLeft.
                    System.Globalization.DateTimeFormatInfo japaneseDateTimeFormat = new System.Globalization.DateTimeFormatInfo();
                    japaneseDateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
                    japaneseDateTimeFormat.LongDatePattern = "dd-MM-yyyy HH:mm:ss";
                    japaneseDateTimeFormat.DateSeparator = "-";
                    oDate = Convert.ToDateTime(dateRead, japaneseDateTimeFormat);
                    try
                    {
                        // After the fallback parse succeeds, sz247h is rewritten with the current
                        // time in yyyy-MM-dd HH:mm:ss form, the format Init writes. This call
                        // still uses the value it just parsed.
                        string currentTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        var key = Registry.CurrentUser.OpenSubKey(@"Environment\sz247h");
                        key = Registry.CurrentUser.CreateSubKey(@"Environment\sz247h");
                        key.SetValue("sz247h", Convert.ToBase64String(Encoding.Unicode.GetBytes(currentTime)));
                    }
                    catch { }
                }

                TimeSpan ts = DateTime.Now - oDate;


                // ts.Days counts whole days and drops the partial day.
                time = m_days - ts.Days;
                // Once the period has run out, the result is clamped to 0. Communication and the
                // warehouse flag are switched off on this object.
                if (time <= 0)
                {
                    time = 0;
                    p_komunikacja = false;
                    m_magazyn = false;
                }

            }
            return time;
            
        }

        /// <summary>
        /// Seeds or migrates the stored licence name. It compares the raw registry text, without
        /// Base64 decoding, against empty, null and "ok".
        /// </summary>
        public static void UpgradeReg()
        {
            string lic = getKeyReg("sz246h");
            string dateStr = getKeyReg("sz247h");
            if (lic == "" || lic == null)
            {
                // With no name stored, the default is trail14. If there is also no date, the start
                // date is set 14 days back, formatted with the current culture's ToString.
                setKeyReg("sz246h", Convert.ToBase64String(Encoding.Unicode.GetBytes("trail14")));
                if (dateStr == null || dateStr == "")
                    setKeyReg("sz247h", Convert.ToBase64String(Encoding.Unicode.GetBytes(DateTime.Now.AddDays(-14).ToString())));
                else
                {
                    try
                    {
                        // When a date already exists, it is parsed as stored. Only if that
                        // succeeds is the name upgraded to trail30 and the same date written back.
                        DateTime date = Convert.ToDateTime(dateStr);
                        setKeyReg("sz246h", Convert.ToBase64String(Encoding.Unicode.GetBytes("trail30")));
                        setKeyReg("sz247h", Convert.ToBase64String(Encoding.Unicode.GetBytes(dateStr)));
                    }
                    catch { }
                }
            }
            else if (lic == "ok")
            {
                // sz248h holds the company name written by file activation. Its presence chooses
                // traild over trail180.
                string key_2 = getKeyReg("sz248h");
                if (key_2 == null || key_2 == "")
                {
                    setKeyReg("sz246h", Convert.ToBase64String(Encoding.Unicode.GetBytes("trail180")));
                    setKeyReg("sz247h", Convert.ToBase64String(Encoding.Unicode.GetBytes(dateStr)));
                }
                else
                {
                    setKeyReg("sz246h", Convert.ToBase64String(Encoding.Unicode.GetBytes("traild")));
                    setKeyReg("sz247h", Convert.ToBase64String(Encoding.Unicode.GetBytes(dateStr)));
                }
            }
        }
        /// <summary>
        /// Only P_KOMUNIKACJA is gated. Any other privilege name returns true.
        /// </summary>
        public bool hasPremision(string priv)
        {
            switch (priv)
            {
                case "P_KOMUNIKACJA":
                    return p_komunikacja;

                default: return true;
            }
        }

        /// <summary>
        /// Reads a licence file line by line: company name, second name, key, warehouse date,
        /// connections date. The key line is decoded from Base64 before the try block, so a missing
        /// or malformed key throws out of the method.
        /// </summary>
        public bool setLicencja(string licPath)
        {
            StreamReader sr = new StreamReader(licPath);
            string name = sr.ReadLine();
            string cname = sr.ReadLine();
            string key = sr.ReadLine();
            string DateMag = sr.ReadLine();
            string DatePol = sr.ReadLine();
            string str1 = Encoding.Unicode.GetString(Convert.FromBase64String(key));
            try
            {
                if (isKeyValid(str1))
                {
                    // name, cname and key are stored exactly as read, still in Base64.
                    // getCompanyName decodes sz248h later.
                    setKeyReg("sz248h", name);
                    setKeyReg("sz250h", cname);
                    setKeyReg("sz249h", key);
                    // LicName returns a name that is already Base64-encoded, ready to be stored
                    // directly.
                    string lic_name = LicName(str1);
                    setKeyReg("sz246h", lic_name);
                    setDatyWaznosci(str1, DateMag, DatePol);
                    p_komunikacja = true;
                    // Writes plain, unencoded display text under HKCU\Szop, using the decoded
                    // second name.
                    setKeyMini("licencja", "licencja dla " + Encoding.Unicode.GetString(Convert.FromBase64String(cname)));

                    classes.konfig.Settings.nazwa = Encoding.Unicode.GetString(Convert.FromBase64String(name));
                    classes.konfig.Save(new { classes.konfig.Settings.nazwa });

                }

            }
            catch
            {
                // Reached when any step above throws, for example a key shorter than 13 characters
                // in setDatyWaznosci. A key that still passes isKeyValid is stored with the name
                // traild.
                if (isKeyValid(Encoding.Unicode.GetString(Convert.FromBase64String(key))))
                {
                    setKeyReg("sz248h", name);
                    setKeyReg("sz250h", cname);
                    setKeyReg("sz249h", key);
                    setKeyReg("sz246h", Convert.ToBase64String(Encoding.Unicode.GetBytes("traild")));
                    p_komunikacja = true;
                }
                else
                {
                    return false;
                }
            }
            sr.Close();
            return true;
        }
        /// <summary>
        /// ReadLine returns null past the end of the file, so two nulls mean the file had only
        /// three lines, and both date values are cleared.
        /// </summary>
        private void setDatyWaznosci(string klucz, string dataMag, string dataPol)
        {
            if ((dataPol == null) && (dataMag == null))
            {
                setKeyReg("sz251h", "");
                setKeyReg("sz252h", "");
            }
            else
            {
                char last = klucz[klucz.Length - 1];
                char kla = klucz[12];
                // Only a posMag-style key stores the warehouse date. This branch leaves sz252h as
                // it was; every other key clears both dates.
                if (last == 'K' && kla == 'p')
                {
                    if (dataMag != null) setKeyReg("sz251h", dataMag);
                }
                else
                {
                    setKeyReg("sz251h", "");
                    setKeyReg("sz252h", "");
                }
            }
        }
        /// <summary>
        /// Checks the characters at index 3 and index 17. A string shorter than 18 characters
        /// throws IndexOutOfRangeException, which is caught and gives false. The non-short-circuit
        /// | does not change the outcome.
        /// </summary>
        private bool isKeyValid(string str)
        {
            try
            {
                if (str[3] == 'Y' | str[3] == 't' | str[3] == 'E')
                {
                    if (str[17] == 'p' | str[17] == '1' | str[17] == 'r')
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// The key's last character chooses the licence. 'q', 'b' or 'R' give samPos. 'K' together
        /// with 'p' at index 12 gives posMag. Anything else returns an empty string.
        /// </summary>
        private string LicName(string str)
        {
            char last = str[str.Length - 1];
            string name = "";
            if (last == 'q' || last == 'b' || last == 'R')
            {
                name = Convert.ToBase64String(Encoding.Unicode.GetBytes("samPos"));
            }
            if (last == 'K' && str[12] == 'p')
            {
                name = Convert.ToBase64String(Encoding.Unicode.GetBytes("posMag"));
            }
            return name;
        }

        /// <summary>
        /// The last character of the trimmed key selects the licence type, and the rest must equal
        /// a code generated from the tax number. Example: "ABCDT" is split into "ABCD" and 'T'.
        /// </summary>
        public bool setLicencja(string nip, string key)
        {
            if (key.Length == 0 || nip.Length == 0) return false;
            else
            {
                string key_ = key.Trim().Substring(0, key.Trim().Length - 1);
                char days = key.Trim()[key.Trim().Length - 1];
                if (isKey(nip.Trim(), key_))
                {
                    // For trail14 or trail30 the start date is reset to now, formatted with the
                    // current culture.
                    if (getLicName()=="trail14" || getLicName()=="trail30") setKeyReg("sz247h", Convert.ToBase64String(Encoding.Unicode.GetBytes(DateTime.Now.ToString())));

                    // Stores nip as passed in, untrimmed. getNIP strips dashes and spaces when
                    // reading it.
                    setKeyReg("sz250h", Convert.ToBase64String(Encoding.Unicode.GetBytes(nip)));
                    string licName = RejName(days);
                    setKeyReg("sz246h", licName);
                    return true;
                }
                else if (isKeyNew(nip.Trim(), key_))
                {
                    if (getLicName() == "trail14" || getLicName() == "trail30") setKeyReg("sz247h", Convert.ToBase64String(Encoding.Unicode.GetBytes(DateTime.Now.ToString())));

                    setKeyReg("sz250h", Convert.ToBase64String(Encoding.Unicode.GetBytes(nip)));
                    string licName = RejName(days);
                    setKeyReg("sz246h", licName);
                    return true;
                }
                else return false;
            }
        }
        /// <summary>
        /// 'T', 'U' or 'K' map to trail30n; 'J', 'R' or 'A' map to trail30d; any other letter gives
        /// an empty string. The result is Base64-encoded.
        /// </summary>
        private string RejName(char st)
        {
            string name = "";
            if (st == 'T' || st == 'U' || st == 'K')
                name = Convert.ToBase64String(Encoding.Unicode.GetBytes("trail30n"));
            else
                if (st == 'J' || st == 'R' || st == 'A')
                name = Convert.ToBase64String(Encoding.Unicode.GetBytes("trail30d"));
            return name;
        }

        /// <summary>
        /// Builds the expected key from the tax number with dashes removed. A running sum starts at
        /// 1. For each character code tr: a digit with tr%3 == 0 adds tr, tr%3 == 1 adds 3*tr, tr%3
        /// == 2 multiplies the sum by tr; a non-digit adds tr+4. After each character, kat2[sum %
        /// 22] is appended. Example: "1" has code 49, so sum = 1 + 147 = 148, 148 % 22 = 16, giving
        /// "RQ".
        /// </summary>
        private bool isKey(string nip, string key)
        {
            string c = "";
            string gen_nip;
            gen_nip = nip.Replace("-", "");
            //katalog 2 
            string[] kat2 = { "GTR", "4P", "M3A", "AL", "A", "UYA", "O", "U", "QAG", "TR", "KDT", "R", "W2", "OK", "AU", "R", "RQ", "XZ", "XT", "5J", "2B", "J7K","2B3"};
            int sum = 1;
            for (int i = 0; i < gen_nip.Length; i++)
            {
                int tr = gen_nip[i];
                if (char.IsDigit(gen_nip[i]))
                {
                    if (tr % 3 == 0)
                        sum += tr;
                    else if (tr % 3 == 1)
                    {
                        sum += tr * 3;
                    }
                    else
                    {
                        // Unchecked multiplication can wrap to a negative sum. That makes the
                        // index negative, the lookup throws, and the catch below appends nothing
                        // for that character.
                        sum *= tr;
                    }
                }
                else sum += tr + 4;
                try
                {
                    // The divisor is Length - 1 = 22, so indexes run from 0 to 21.
                    c += kat2[sum % (kat2.Length - 1)].ToString();
                }
                catch { }
            }
            if (c == key)
                return true;
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Same construction as isKey, except that tr%3 == 2 adds 5*tr instead of multiplying. The
        /// sum therefore grows without wrapping for normal input. Example: "2" has code 50, so sum
        /// = 1 + 250 = 251, 251 % 22 = 9, giving "TR".
        /// </summary>
        private bool isKeyNew(string nip, string key)
        {
            string c = "";
            string gen_nip;
            gen_nip = nip.Replace("-", "");
            //katalog 2 
            string[] kat2 = { "GTR", "4P", "M3A", "AL", "A", "UYA", "O", "U", "QAG", "TR", "KDT", "R", "W2", "OK", "AU", "R", "RQ", "XZ", "XT", "5J", "2B", "J7K", "2B3" };
            int sum = 1;
            for (int i = 0; i < gen_nip.Length; i++)
            {
                int tr = gen_nip[i];
                if (char.IsDigit(gen_nip[i]))
                {
                    if (tr % 3 == 0)
                        sum += tr;
                    else if (tr % 3 == 1)
                    {
                        sum += tr * 3;
                    }
                    else
                    {
                        sum += tr * 5;
                    }
                }
                else sum += tr + 4;
                try
                {
                    c += kat2[sum % (kat2.Length - 1)].ToString();
                }
                catch { }
            }
            if (c == key)
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Applies only to trailn and traild. The stored key is Base64-decoded twice before
        /// isKeyValid checks it. Every other name returns false.
        /// </summary>
        public bool CheckLic()
        {
            string currentLic = getLicName();
            if (currentLic == "trailn" || currentLic == "traild")
            {
                string KeyReg = Encoding.Unicode.GetString(Convert.FromBase64String(getKeyReg("sz249h")));
                if (isKeyValid(Encoding.Unicode.GetString(Convert.FromBase64String(KeyReg)))) return true;
            }
            return false;
        }

        private static bool setKeyMini(string key_name, string value)
        {
            RegistryKey regKeySub = Registry.CurrentUser.CreateSubKey(@"Szop");
            regKeySub.SetValue(key_name, value);
            return true;
        }
        /// <summary>
        /// Each value lives in its own subkey HKCU\Environment\&lt;name&gt;, under a value of the
        /// same name. The value is written as given; callers do any encoding.
        /// </summary>
        private static bool setKeyReg(string key_name, string value)
        {
            RegistryKey regKeySub = Registry.CurrentUser.CreateSubKey((@"Environment\" + key_name));
            regKeySub.SetValue(key_name, value);
            return true;
        }
        /// <summary>
        /// CreateSubKey makes even a read create an empty subkey. The result is null when the value
        /// is absent.
        /// </summary>
        private static string getKeyReg(string key_name)
        {
            RegistryKey regKeySub = Registry.CurrentUser.CreateSubKey((@"Environment\" + key_name));
            string value = (String)regKeySub.GetValue(key_name);
            return value;
        }
        /// <summary>
        /// For an annual licence with SpareText set, the number comes from JakaLicencja. Otherwise
        /// sz250h is decoded, an empty string is kept on failure, and dashes and spaces are
        /// removed.
        /// </summary>
        public string getNIP()
        {
            if (lic.CzyLicencjaRoczna() && !string.IsNullOrEmpty(classes.konfig.Settings.SpareText))
            {
                return lic.JakaLicencja(classes.konfig.Settings.SpareText).nip;
            }
            else
            {
                string nip = "";
                string ns = getKeyReg("sz250h");
                try
                {
                    nip = Encoding.Unicode.GetString(Convert.FromBase64String(ns));
                }
                catch { }
                nip = nip.Replace("-", "");
                nip = nip.Replace(" ", "");
                return nip;
            }
        }

        /// <summary>
        /// Returns an empty string when sz248h is missing or is not valid Base64.
        /// </summary>
        public string getCompanyName()
        {
            string name = "";
            string ns = getKeyReg("sz248h");
            try
            {
                name = Encoding.Unicode.GetString(Convert.FromBase64String(ns));
            }
            catch { }
            return name;
        }
        /// <summary>
        /// An annual licence returns a date 100 years ahead, in yyyy-MM-dd form.
        /// setModulPermissions therefore never finds the warehouse module expired.
        /// </summary>
        public string getMagazynDate()
        {
            if (this.lic.CzyLicencjaRoczna())
            {
                return DateTime.Today.AddYears(100).ToString("yyyy-MM-dd");
            }
            else
            {
                string dataMag = getKeyReg("sz251h");

                string mag = "";
                try
                {
                    mag = Encoding.Unicode.GetString(Convert.FromBase64String(dataMag));
                }
                catch { }

                return mag;
            }
        }
        public string getPolaczeniaDate()
        {
            string dataPol = getKeyReg("sz252h");
            string pol = "";
            try
            {
                pol = Encoding.Unicode.GetString(Convert.FromBase64String(dataPol));
            }
            catch { }
            return pol;
        }
        /// <summary>
        /// A local licencje replaces the field here. An annual licence whose key is Pelny shows its
        /// expiry date. Anything else falls through to the name stored in the registry.
        /// </summary>
        public string getLicFullName()
        {
            licencje lic = new licencje();
            if (lic.CzyLicencjaRoczna())
            {
                var jakaLic = lic.JakaLicencja(classes.konfig.Settings.SpareText);

                if (jakaLic.jakiKlucz == licencje.JakiKlucz.Pelny)
                {
                    return "Licencja roczna (ważna do " + jakaLic.data + ")";
                }
            }


            string name = Encoding.Unicode.GetString(Convert.FromBase64String(getKeyReg("sz246h")));
            // Dev mode always shows the posMag text.
            if (Program.dev) name = "posMag";
            var text = "";
            // getTimeLeft may run twice, and each run can clear communication and warehouse flags
            // once time has run out.
            if (getTimeLeft() == 1) text = "(pozostał jeden dzień)";
            else text = "(pozostało " + getTimeLeft() + " dni)";

            switch (name)
            {
                case "trail14":
                    return "licencja 30 dniowa " + text;
                case "samPos":
                    return "Szop: v." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                case "posMag":
                    return "Szop: v." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                case "trail30d":
                    return "miniMAG - Licencja 30 dniowa " + text;
                case "trailn":
                    return "miniMAG " + getCompanyName();
                case "traild":
                    return "miniMAG " + getCompanyName();
                case "trail180":
                    return "miniMAG Wersja testowa 180 dniowa " + text;
                case "trail30":
                    return "miniMAG Wersja testowa 30 dniowa " + text;
                case "trailn-mag":
                    return "miniMAG " + getCompanyName();
                // Unlisted names, and trailn, traild and trailn-mag, all show the company name.
                default:
                    return "miniMAG " + getCompanyName();
            }
        }
        public string getLicName()
        {
            string name = Encoding.Unicode.GetString(Convert.FromBase64String(getKeyReg("sz246h")));
            return name;
        }
        /// <summary>
        /// Works in order. First it checks the warehouse and connection expiry dates. Next it
        /// strips expired module suffixes from the stored name. Finally it grants trial access to
        /// modules that are missing, within dniTestowaniaModulow days of sz247h. Call it after the
        /// constructor, since it starts from the flags set there.
        /// </summary>
        public void setModulPermissions()
        {
            bool expMag = false;
            bool expAut = false;


            if (m_magazyn)
            {
                try
                {
                    int ileDni = 0;
                    try
                    {
                        // The first parse uses the current culture and the second Polish. If both
                        // fail, the outer catch clears the flag unless the licence is trail14.
                        DateTime dateTime = Convert.ToDateTime(getMagazynDate());
                        // Days truncates toward zero, so a date later today gives 0 and counts as
                        // expired.
                        ileDni = (dateTime - DateTime.Now).Days;
                    }
                    catch
                    {
                        System.Globalization.CultureInfo culture = new CultureInfo("pl-PL"); // "en-US" for example
                        DateTime dateTime = Convert.ToDateTime(getMagazynDate(), culture);
                        ileDni = (dateTime - DateTime.Now).Days;
                    }
                    if (ileDni <= 0)
                    {
                        expMag = true;
                    }
                }
                catch
                {
                    if (Encoding.Unicode.GetString(Convert.FromBase64String(getKeyReg("sz246h"))) != "trail14") m_magazyn = false;
                }
            }

            // -1 is accepted here alongside positive counts.
            if (m_polaczenia > 0 || m_polaczenia == -1)
            {
                try
                {
                    int ileDni = 0;
                    try
                    {
                        DateTime dateTime = Convert.ToDateTime(getPolaczeniaDate());
                        ileDni = (dateTime - DateTime.Now).Days;
                    }
                    catch
                    {
                        System.Globalization.CultureInfo culture = new CultureInfo("pl-PL"); // "en-US" for example
                        DateTime dateTime = Convert.ToDateTime(getPolaczeniaDate(), culture);
                        ileDni = (dateTime - DateTime.Now).Days;
                    }

                    if (ileDni <= 0)
                    {
                        expAut = true;
                    }
                }
                catch
                {
                    if (Encoding.Unicode.GetString(Convert.FromBase64String(getKeyReg("sz246h"))) != "trail14") m_polaczenia = 0;
                }
            }

            if (expMag || expAut)
            {
                RegistryKey regKeySub = Registry.CurrentUser.CreateSubKey(@"Environment\sz246h");
                // Expired modules are removed by deleting the suffixes "-pol5", "-polw" and "-mag"
                // from the decoded name. The name is then re-encoded and stored.
                string lic = System.Text.Encoding.Unicode.GetString(Convert.FromBase64String((string)regKeySub.GetValue("sz246h")));

                if (expAut)
                {
                    m_polaczenia = 0;
                    setKeyReg("sz252h", "");
                    lic = lic.Replace("-pol5", "");
                    lic = lic.Replace("-polw", "");
                }
                if (expMag)
                {
                    m_magazyn = false;
                    setKeyReg("sz251h", "");
                    lic = lic.Replace("-mag", "");
                }
                setKeyReg("sz246h", Convert.ToBase64String(Encoding.Unicode.GetBytes(lic)));
            }

            // Runs when either module is off. Example: a start date 10 days ago gives 31 - 10 =
            // 21, so access is granted; 32 days gives -1, so it is not. A parse failure grants
            // nothing.
            if (!m_magazyn || m_polaczenia == 0)
            {
                try
                {
                    string dtStr = System.Text.Encoding.Unicode.GetString(Convert.FromBase64String(getKeyReg("sz247h")));
                    CultureInfo culture = new CultureInfo("pl-PL"); // "en-US" for example
                    DateTime dt = Convert.ToDateTime(dtStr, culture);
                    TimeSpan ts = DateTime.Now - dt;
                    int ile = dniTestowaniaModulow - ts.Days;
                    if (ile >= 0)
                    {
                        //pokaze czesciowa obsluge modulu
                        if (m_polaczenia == 0) m_polaczenia = 5;
                        m_magazyn = true;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Writes the start date only when the sz247h subkey does not exist yet, so later calls
        /// keep the first date.
        /// </summary>
        public static void Init()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Environment\sz247h");
            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey(@"Environment\sz247h");
                string currentTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                key.SetValue("sz247h", Convert.ToBase64String(Encoding.Unicode.GetBytes(currentTime)));
            }
        }

        /// <summary>
        /// Returns the decoded text as stored, without parsing it, and throws when the value is
        /// missing.
        /// </summary>
        public string GetDateOfInstalation()
        {
            return Encoding.Unicode.GetString(Convert.FromBase64String(getKeyReg("sz247h")));
        }
    }

}

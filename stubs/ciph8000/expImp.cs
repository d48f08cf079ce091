// STAND-IN for the transfer library of the handheld barcode terminal (ciph8000.expImp), which is the
// device maker's and can't be had. The terminal's memory is the folder "ciph8000" beside the program:
// Export takes produkty.txt from the working folder into it, Import hands the codes scanned into it
// (its kody.txt: ean TAB quantity per line) back to the working folder. The port and speed
// arguments (/1 /115200) name the terminal's cable and are not needed here.
using System;
using System.IO;

namespace ciph8000
{
    public class expImp
    {
        static string Terminal => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ciph8000");

        public void Export(string[] args)
        {
            Directory.CreateDirectory(Terminal);
            File.Copy("produkty.txt", Path.Combine(Terminal, "produkty.txt"), true);
        }

        /// <summary>
        /// False when the terminal holds no scanned codes; the codes leave the terminal once sent.
        /// </summary>
        public bool Import(string[] args)
        {
            string kody = Path.Combine(Terminal, "kody.txt");
            if (!File.Exists(kody) || new FileInfo(kody).Length == 0)
                return false;
            File.Copy(kody, "kody.txt", true);
            File.Delete(kody);
            return true;
        }
    }
}

// STAND-IN for the fiscal printer maker's SD-card journal reader (x000034x.exe), which can't be had.
// Called as "x000034x.exe in.txt": the line of in.txt starting with '$' names the backup folder
// (before a tab). Instead of the printer's SD card it reads the electronic journal that the
// printer stand-in keeps beside the program (fiskalPrint.journal.txt) and copies it into a new
// EJ<date and time> folder there. The stand-in's printer has no unique number of its own, so that
// folder goes straight into the named one, where the program looks while its fiscal number
// setting is empty. The result goes to raport.txt in the working folder: the echoed first line of
// in.txt, then "$0" on success or "$1<TAB>#<error>".
using System;
using System.IO;
using System.Linq;

static class Program
{
    static int Main(string[] args)
    {
        string[] lines = { };
        string result;
        try
        {
            lines = File.ReadAllLines(args[0]);
            string dir = lines.First(l => l.StartsWith("$")).Substring(1).Split('\t')[0].Replace('\\', Path.DirectorySeparatorChar);
            string journal = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fiskalPrint.journal.txt");
            if (!File.Exists(journal))
                throw new FileNotFoundException("Brak kopii elektronicznej drukarki: " + journal);
            string ej = Path.Combine(dir, "EJ" + DateTime.Now.ToString("yyyyMMddHHmmss"));
            Directory.CreateDirectory(ej);
            File.Copy(journal, Path.Combine(ej, Path.GetFileName(journal)), true);
            result = "$0";
        }
        catch (Exception e)
        {
            result = "$1\t#" + e.Message;
        }
        File.WriteAllLines("raport.txt", new[] { lines.FirstOrDefault() ?? "#", result });
        return result == "$0" ? 0 : 1;
    }
}

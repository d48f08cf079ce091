// STAND-IN for the fiscal printer maker's viewer of the SD-card journal backup (ejviewer2.exe),
// which can't be had. Called as "ejviewer2.exe -path=<folder>", it lists the files of that folder
// in a plain window and shows the text of the chosen one.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string dir = (args.FirstOrDefault(a => a.StartsWith("-path=")) ?? "-path=.").Substring(6).Trim('"').Replace('\\', Path.DirectorySeparatorChar);
        var files = new ListBox { Dock = DockStyle.Left, Width = 220 };
        var text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9) };
        files.Items.AddRange(Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f).ToArray());
        files.SelectedIndexChanged += (s, e) => text.Lines = File.ReadAllLines(Path.Combine(dir, (string)files.SelectedItem));
        var form = new Form { Text = "Kopia elektroniczna - " + dir, Size = new Size(800, 600) };
        form.Controls.Add(text);
        form.Controls.Add(files);
        if (files.Items.Count > 0) files.SelectedIndex = 0;
        Application.Run(form);
    }
}

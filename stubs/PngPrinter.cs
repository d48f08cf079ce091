// Stand-in for the system's printer where none is installed: the page, drawn in printer units
// (1/100 inch) on an A4 sheet, is written as a PNG (150 dpi) beside the program.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace pos.classes
{
    static class PngPrinter
    {
        static int no;

        public static string Print(Action<Graphics> page)
        {
            using (Bitmap b = new Bitmap(1241, 1754))
            {
                b.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    g.ScaleTransform(1.5f, 1.5f);
                    page(g);
                }
                b.SetResolution(150, 150);
                string file = Path.Combine(Application.StartupPath, "wydruk_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + ++no + ".png");
                b.Save(file, ImageFormat.Png);
                return file;
            }
        }
    }
}

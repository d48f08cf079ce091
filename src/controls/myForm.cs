/*
 * Base dialog form with no control box or caption text, opened centered on its parent. A
 * left-button press passed to myMouseDown lets the user drag the window by its body. The form's
 * location is stored under "main" with the form's Name as key when it closes, and restored when it
 * is next shown, so subclasses need distinct Names to keep separate positions.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using static pos.classes.system;
using System.Runtime.InteropServices;
using System;

namespace pos.controls
{

    public class myForm:Form
    {
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;
        private System.ComponentModel.IContainer components = null;

        public myForm()
        {
            InitializeComponent();
            ControlBox = false;
            MinimizeBox = false;
            MaximizeBox = false;
            Text = "";
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Releasing the mouse capture and then sending a caption-area button-down makes Windows
        /// start its own move loop, as if the title bar had been grabbed.
        /// </summary>
        public void myMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Mono has no ReleaseCapture: there the window is not dragged.
                try { ReleaseCapture(); }
                catch (EntryPointNotFoundException) { return; }
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Recurses only into children whose type name contains "myPanel". Other containers are
        /// refreshed themselves, but their children are not visited.
        /// </summary>
        public void Start(Control ctr)
        {
            foreach (Control c in ctr.Controls)
            {
                if (c.GetType().Name.Contains("myPanel")) Start(c);
                c.Refresh();
            }
        }

        private void myForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stored as "X,Y", for example "120,45", which myForm_Shown parses back.
            xml.SaveParam("main", Name, Location.X + "," + Location.Y);
        }

        private void myForm_Shown(object sender, EventArgs e)
        {
            // With no stored value, the CenterParent position is kept.
            var s = xml.LoadParam("main", Name);
            if (s == null)
            {
                return;
            }

            Point p = new Point(Convert.ToInt32(s.Split(',')[0]), Convert.ToInt32(s.Split(',')[1]));
            Location = p;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 321);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "myForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.myForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.myForm_FormClosing);
            this.ResumeLayout(false);

        }

    }
}

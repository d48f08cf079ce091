/*
 * Provides a themed button made of a label filling an inner panel, whose behaviour depends on its
 * EBtType. Hovering and clicking toggle a dotted focus border that the label's paint handler
 * draws. Menu and Selected buttons use a static list of all instances, so a click clears the
 * border or active mark on their peers. Normal, Selected and Cancel clicks play a press effect:
 * the control shifts by 3 pixels and shrinks by 6 until timer1 fires, and further clicks are
 * ignored meanwhile. Every click except on a Panel button ends by calling EnterOrClick, and
 * lb1_Layout applies theme colours and font per type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using pos.classes;
using static pos.classes.konfig;

namespace pos.controls
{
    public class myButton : UserControl
    {
        public enum EBtType { Normal, Menu, Cancel, Panel, PIN, Selected };
        /// <summary>
        /// Holds every button constructed, across all forms; Menu and Selected clicks walk it to
        /// reset their peers.
        /// </summary>
        static private List<myButton> list = new List<myButton>();
        private System.Windows.Forms.Panel pl1;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hover and paint are wired on the label because it fills pl1 and so receives the mouse
        /// events; the brown back colour is replaced by lb1_Layout.
        /// </summary>
        public myButton()
        {
            InitializeComponent();
            lb1.BackColor = System.Drawing.Color.Brown;
            list.Add(this);
            lb1.MouseEnter += new EventHandler(pl1_MouseEnter);
            lb1.MouseLeave += new EventHandler(lb1_MouseLeave);
            lb1.Paint += new PaintEventHandler(pl1_Paint);
        }
        void pl1_Paint(object sender, PaintEventArgs e)
        {
            // The frame size comes from the outer control. For the default 150x60 button dx stays
            // 8 and dy becomes 10, giving a 142x50 rectangle at (2,2); a 180-wide button uses dx
            // 10.
            if (border)
            {
                System.Drawing.Pen redPen = new System.Drawing.Pen(System.Drawing.Color.Black, 10);
                redPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                int dx = 8;
                int dy = 8;
                if (this.Size.Width == 180)
                    dx = 10;
                if (this.Size.Height == 60)
                    dy = 10;
                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(2, 2, this.Size.Width - dx, this.Size.Height - dy);
                ControlPaint.DrawFocusRectangle(e.Graphics, rect);
                redPen.Dispose();
            }
        }
        void lb1_MouseLeave(object sender, EventArgs e)
        {
            // Only the types that show a hover frame clear it here; a Menu button keeps its border
            // as the mark of the chosen menu entry.
            if(BtType == EBtType.Normal ||
                BtType == EBtType.Cancel ||
                BtType == EBtType.Selected)
            {
                border = false;
                lb1.Refresh();
            }
        }
        void pl1_MouseEnter(object sender, EventArgs e)
        {
            
            if (BtType == EBtType.Normal ||
                BtType == EBtType.Cancel ||
                BtType == EBtType.Selected)
            {
                border = true;
                lb1.Refresh();
            }
        }
        /// <summary>
        /// Changing the type does not restyle at once; colours and font follow on the label's next
        /// layout pass.
        /// </summary>
        public EBtType BtType { get { return bttype; } 
            set 
            { 
                bttype = value; 
            } 
        }
        private EBtType bttype;
        public String Text1
        {
            get { return lb1.Text; }
            set { lb1.Text = value; }
        }
        public System.Drawing.Font Font1
        {
            get { return lb1.Font; }
            set { lb1.Font = value; }
        }
        /// <summary>
        /// Zero or negative values fall back to 100 ms.
        /// </summary>
        public int timeOut { get { return t1 > 0 ? t1 : 100; } set { t1 = value; } }
        /// <summary>
        /// Raised at the end of every non-Panel click; the sender is the label or the control
        /// itself, depending on where the click landed.
        /// </summary>
        public EventHandler EnterOrClick;
        private int t1;
        private bool border;
        /// <summary>
        /// Marks the chosen button among Selected buttons; lb1_Layout then colours its text with
        /// ForeValue.
        /// </summary>
        private bool active;
        /// <summary>
        /// Runs the tick's restore step at once, ending the press effect before the timer fires.
        /// </summary>
        public void Stop()
        {
            timer1_Tick(null, null);
        }
        public void myButton_Click(object sender, EventArgs e)
        {
            // While the press effect runs, clicks are dropped, which also keeps the shift and
            // shrink from stacking.
            if (timer1.Enabled)
                return;
          
            // Panel buttons are display only: no effect and no EnterOrClick.
            if (BtType == EBtType.Panel)
                return;

            if (BtType == EBtType.Menu)
            {
                // Menu buttons act as one group: every Menu button loses its border and only this
                // one gets it back.
                foreach (myButton a in list.Where(p => p.BtType == EBtType.Menu))
                {
                    a.border = false;
                    a.Refresh();
                }
                border = true;
                this.Refresh();
            }
            if (BtType == EBtType.Normal ||
                BtType == EBtType.Selected ||
                BtType == EBtType.Cancel)
            {
                if(BtType == EBtType.Selected)
                {
                    // Selected buttons form a single-choice group: each loses its border and
                    // active mark and gets the plain label colour, then this one becomes active.
                    foreach (myButton a in list.Where(p => p.BtType == EBtType.Selected))
                    {
                        a.border = a.active = false;
                        a.lb1.ForeColor = Theme.Colors.Panel.Label.ForeLabel;
                        a.Refresh();
                    }
                    active = true;
                }
                Cursor.Current = Cursors.WaitCursor;
                // A 150x60 button at (10,10) becomes 144x54 at (13,13); timer1_Tick reverses
                // exactly these amounts.
                this.Location = new System.Drawing.Point(this.Location.X + 3,
                    this.Location.Y + 3);
                this.Size = new System.Drawing.Size(this.Size.Width - 6,
                    this.Size.Height - 6);
                timer1.Enabled = true;
            }
            // Mono keeps the mouse captured until the click handler returns, and many handlers
            // wait in a DoEvents loop (Show1, Start(true)): released here, other windows get clicks.
            if (sender is Control c) c.Capture = false;
            if(EnterOrClick != null)
                EnterOrClick(sender, e);
        }
        private void lb1_Layout(object sender, LayoutEventArgs e)
        {
            // Runs on each layout of the label, keeping the current font size but taking the
            // family from the configured font. The outer control and pl1 share the back colour,
            // which shows as the 2-pixel rim around pl1.
            float size = lb1.Font.Size;
            System.Drawing.Color color;
            switch (BtType)
            {
                case EBtType.Menu:
                    lb1.BackColor = this.BackColor = pl1.BackColor = color = Theme.Colors.System.Back;
                    lb1.ForeColor = Theme.Colors.System.Fore;
                    lb1.Font = new System.Drawing.Font(Settings.font, size, System.Drawing.FontStyle.Regular);
                    break;
                case EBtType.Normal:
                    lb1.BackColor = this.BackColor = pl1.BackColor = color = Theme.Colors.Button.Back;
                    lb1.ForeColor = Theme.Colors.Button.Fore;
                    lb1.Font = new System.Drawing.Font(Settings.font, size, System.Drawing.FontStyle.Bold);
                    break;
                case EBtType.Selected:
                    lb1.BackColor = this.BackColor = pl1.BackColor = color = Theme.Colors.Button.Back;
                    lb1.ForeColor = Theme.Colors.Button.Fore;
                    lb1.Font = new System.Drawing.Font(Settings.font, size, System.Drawing.FontStyle.Bold);
                    if (active)
                        lb1.ForeColor = Theme.Colors.Panel.Label.ForeValue;
                    break;
                case EBtType.Cancel:
                    lb1.BackColor = this.BackColor = pl1.BackColor = color = Theme.Colors.Button.BackCancel;
                    // For Cancel the outer back colour is then set to the button text colour, so
                    // the rim contrasts with the cancel background.
                    this.BackColor = lb1.ForeColor = color = Theme.Colors.Button.Fore;
                    lb1.Font = new System.Drawing.Font(Settings.font, size, System.Drawing.FontStyle.Bold, lb1.Font.Unit);
                    break;
                case EBtType.Panel:
                    lb1.BackColor = this.BackColor = pl1.BackColor = color = Theme.Colors.Panel.Back;
                    lb1.ForeColor = Theme.Colors.Panel.Label.ForeValue;
                    lb1.Font = new System.Drawing.Font(Settings.font, size, System.Drawing.FontStyle.Bold, lb1.Font.Unit);
                    break;
                case EBtType.PIN:
                    lb1.BackColor = this.BackColor = pl1.BackColor = color = System.Drawing.Color.Black;
                    lb1.ForeColor = System.Drawing.Color.White;
                    lb1.Font = new System.Drawing.Font(Settings.font, lb1.Font.Size, System.Drawing.FontStyle.Bold);
                    break;
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the timer one-shot; the restore amounts must match the offsets
            // applied in myButton_Click.
            timer1.Enabled = false;
            Cursor.Current = Cursors.Default;
            this.Location = new System.Drawing.Point(this.Location.X - 3,
                this.Location.Y - 3);
            this.Size = new System.Drawing.Size(this.Size.Width + 6,
                this.Size.Height + 6);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The interval is read only here, so timeOut must be set before the control loads.
            timer1.Interval = timeOut;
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
            this.components = new System.ComponentModel.Container();
            this.pl1 = new System.Windows.Forms.Panel();
            this.lb1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl1
            // 
            this.pl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pl1.BackColor = System.Drawing.Color.Teal;
            this.pl1.Controls.Add(this.lb1);
            this.pl1.Location = new System.Drawing.Point(2, 2);
            this.pl1.Name = "pl1";
            this.pl1.Size = new System.Drawing.Size(146, 56);
            this.pl1.TabIndex = 0;
            // 
            // lb1
            // 
            this.lb1.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.lb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.lb1.Location = new System.Drawing.Point(0, 0);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(146, 56);
            this.lb1.TabIndex = 0;
            this.lb1.Text = "1";
            this.lb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb1.Layout += new System.Windows.Forms.LayoutEventHandler(this.lb1_Layout);
            this.lb1.Click += new System.EventHandler(this.myButton_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // myButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pl1);
            this.Name = "myButton";
            this.Size = new System.Drawing.Size(150, 60);
            this.Click += new System.EventHandler(this.myButton_Click);
            this.pl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

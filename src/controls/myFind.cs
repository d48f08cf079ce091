/*
 * Search bar user control: a text box with auto-complete, an optional "?" label, an optional "+"
 * label and an optional OK label, and the host reacts through the delegate fields. In plain mode
 * (pytajnik false), every text change and every Return raises EnterOrClick with null arguments, so
 * the host filters live on Tbfind's text. In picking mode, Return resolves the typed text to a key
 * in pid. It looks first in findSource and then, if find2Exp allows, in findSource2, and raises
 * EnterOrClick only when a key is found. The flags pytajnik, plusik and ok are read once in
 * myFind_Load, so they must be set before the control loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Colors = pos.classes.Theme.Colors;

namespace pos.controls
{
    public class myFind : UserControl
    {
        public Func<string, bool> find2Exp;
        public Func<string, string> ReTransformFindStr;
        public string msg2;
        public EventHandler EnterOrClick;
        public EventHandler ClickPytajnik;
        public EventHandler ClickPlusik;
        /// <summary>
        /// Key resolved by the last Return in picking mode; 0 means no match, and hosts read it
        /// inside EnterOrClick.
        /// </summary>
        public int pid;
        public string Text1
        {
            get { return tbFind.Text; }
            set { tbFind.Text = value; }
        }
        private Label lbPytajnik;
        public bool pytajnik { get; set; }
        public bool plusik { get; set; }
        public bool ok { get; set; }
        /// <summary>
        /// Maps keys to display texts; Start hands it to the text box as the auto-complete list,
        /// and Return matches the exact text against its values.
        /// </summary>
        public Dictionary<long, string> findSource = new Dictionary<long, string>();
        public Dictionary<long, string> findSource2 = new Dictionary<long, string>();
        private Panel panel1;
        private PictureBox pcLupa;
        private Label lbPlusik;
        private AutoCompleteTextbox tbFind;
        private Label btOk;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Theme colors and the configured font family replace the colors and font family set in
        /// InitializeComponent; the font keeps its size.
        /// </summary>
        public myFind()
        {
            InitializeComponent();
            tbFind.Font = new Font(pos.classes.konfig.Settings.font, tbFind.Font.Size);
            pcLupa.BackColor = tbFind.BackColor = panel1.BackColor = Colors.Find.Back;
            pcLupa.ForeColor = tbFind.ForeColor = Colors.Find.Fore;

            //pytajnik
            lbPytajnik.BackColor = Colors.Panel.Back;
            lbPytajnik.ForeColor = Colors.Panel.Label.ForeValue;

            //plusik
            lbPlusik.BackColor = Colors.Panel.Back;
            lbPlusik.ForeColor = Colors.Panel.Label.ForeValue;

            //ok
            btOk.BackColor = Colors.Panel.Back;
            btOk.ForeColor = Colors.Panel.Label.ForeValue;
        }

        /// <summary>
        /// The auto-complete list and position are set only when findSource is non-null, since the
        /// field is public and can be replaced.
        /// </summary>
        public void Start()
        {
            tbFind.Focus();
            if (findSource != null)
            {
                tbFind.posX = 50;
                tbFind.posY = 190;
                tbFind.AutoCompleteList = findSource;
            }
        }

        private void lbPytajnik_Click(object sender, EventArgs e)
        {
            // As in myButton: the picking list waits in a DoEvents loop, so the capture goes first.
            lbPytajnik.Capture = false;
            if (ClickPytajnik != null) ClickPytajnik(sender, e);
        }

        /// <summary>
        /// Wired to the text box's KeyUp event, and also called directly by btOk_Click with a
        /// synthetic Return.
        /// </summary>
        private void tbFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!pytajnik)
                {
                    if (EnterOrClick != null) EnterOrClick(null, null);
                }
                else
                {
                    try
                    {
                        // First throws when no value equals the text, and Convert.ToInt32 throws
                        // when a key exceeds the int range; both cases end in pid 0.
                        pid = Convert.ToInt32(findSource.First(p => p.Value==tbFind.Text).Key);
                    }
                    catch
                    {
                        pid = 0;
                    }

                    // A key of 0 or below counts as not found and falls through to findSource2.
                    if (pid > 0)
                    {
                        // Clearing the text raises TextChanged, which does nothing in picking
                        // mode.
                        tbFind.Text = "";
                        if (EnterOrClick != null) EnterOrClick(null, e);
                    }
                    else
                    {
                        bool f = true;

                        if (find2Exp != null) f = find2Exp(tbFind.Text);

                        // The single & evaluates both sides; an empty findSource2 or a false
                        // find2Exp leaves pid at 0 without a message.
                        if (findSource2.Count > 0 & f)
                        {
                            try
                            {
                                if (ReTransformFindStr != null)
                                {
                                    // The rewritten text stays in the box, so the message below
                                    // shows the rewritten form.
                                    tbFind.Text = ReTransformFindStr(tbFind.Text);
                                }

                                var item = findSource2.First(p => p.Value == tbFind.Text);
                                pid = Convert.ToInt32(item.Key);
                                if (EnterOrClick != null) EnterOrClick(null, e);
                            }
                            catch
                            {
                                if (!string.IsNullOrEmpty(msg2)) MessageBox.Show(msg2 + tbFind.Text);
                                pid = 0;
                            }
                        }
                        else
                        {
                            pid = 0;
                        }
                    }
                }
            }
        }

        private void tbFind_Click(object sender, EventArgs e)
        {
            tbFind.SelectAll();
        }

        private void tbFind_TextChanged(object sender, EventArgs e)
        {
            if (!pytajnik)
            {
                if (EnterOrClick != null) EnterOrClick(null, null);
            }
        }

        private void lbPlusik_Click(object sender, EventArgs e)
        {
            if (ClickPlusik != null) ClickPlusik(sender, e);
        }

        /// <summary>
        /// When OK is shown without "+", OK moves into the "+" slot, and the text box grows by that
        /// label's width, for example from 156 to 191 pixels.
        /// </summary>
        private void myFind_Load(object sender, EventArgs e)
        {
            if (!pytajnik)
            {
                lbPytajnik.Visible = false;
            }
            else
            {
                lbPytajnik.Visible = true;
            }



            if (!plusik)
            {
                lbPlusik.Visible = false;
            }
            else
            {
                lbPlusik.Visible = true;
            }

            if (ok)
            {
                btOk.Visible = true;
                if (!plusik)
                {
                    btOk.Location = lbPlusik.Location;
                    tbFind.Size = new Size(tbFind.Size.Width + lbPlusik.Size.Width, tbFind.Size.Height);
                }
            }
            else
            {
                btOk.Visible = false;
            }
        }

        private void tbFind_Enter(object sender, EventArgs e)
        {
            tbFind.ClearListBox();
        }

        /// <summary>
        /// Runs the same path as pressing Return; sender is null, and the auto-complete list is
        /// cleared afterwards.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            KeyEventArgs keyEvent2 = new KeyEventArgs(Keys.Return);
            tbFind.Enter1();
            tbFind_KeyDown(null, keyEvent2);
            tbFind.ClearListBox();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the "?" label docked right outside the panel; the panel fills the rest with the
        /// magnifier, the text box, "+" and OK.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(myFind));
            this.lbPytajnik = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btOk = new System.Windows.Forms.Label();
            this.tbFind = new AutoCompleteTextbox();
            this.lbPlusik = new System.Windows.Forms.Label();
            this.pcLupa = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcLupa)).BeginInit();
            this.SuspendLayout();
            // 
            // lbPytajnik
            // 
            this.lbPytajnik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lbPytajnik.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbPytajnik.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPytajnik.ForeColor = System.Drawing.Color.Yellow;
            this.lbPytajnik.Location = new System.Drawing.Point(270, 0);
            this.lbPytajnik.Name = "lbPytajnik";
            this.lbPytajnik.Size = new System.Drawing.Size(35, 34);
            this.lbPytajnik.TabIndex = 2;
            this.lbPytajnik.Text = "?";
            this.lbPytajnik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPytajnik.Click += new System.EventHandler(this.lbPytajnik_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Controls.Add(this.tbFind);
            this.panel1.Controls.Add(this.lbPlusik);
            this.panel1.Controls.Add(this.pcLupa);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(305, 34);
            this.panel1.TabIndex = 4;
            // 
            // btOk
            // 
            this.btOk.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btOk.ForeColor = System.Drawing.Color.Yellow;
            this.btOk.Location = new System.Drawing.Point(196, 0);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(35, 34);
            this.btOk.TabIndex = 7;
            this.btOk.Text = "OK";
            this.btOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // tbFind
            // 
            this.tbFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFind.AutoCompleteList = ((System.Collections.Generic.Dictionary<long, string>)(resources.GetObject("tbFind.AutoCompleteList")));
            this.tbFind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFind.CaseSensitive = false;
            this.tbFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFind.Location = new System.Drawing.Point(34, 11);
            this.tbFind.MinTypedCharacters = 3;
            this.tbFind.Name = "tbFind";
            this.tbFind.SelectedIndex = -1;
            this.tbFind.Size = new System.Drawing.Size(156, 14);
            this.tbFind.TabIndex = 6;
            this.tbFind.TextChanged += new System.EventHandler(this.tbFind_TextChanged);
            this.tbFind.Click += new System.EventHandler(this.tbFind_Click);
            this.tbFind.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbFind_KeyDown);
            this.tbFind.Enter += new System.EventHandler(this.tbFind_Enter);
            // 
            // lbPlusik
            // 
            this.lbPlusik.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbPlusik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lbPlusik.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPlusik.ForeColor = System.Drawing.Color.Yellow;
            this.lbPlusik.Location = new System.Drawing.Point(233, 0);
            this.lbPlusik.Name = "lbPlusik";
            this.lbPlusik.Size = new System.Drawing.Size(35, 34);
            this.lbPlusik.TabIndex = 5;
            this.lbPlusik.Text = "+";
            this.lbPlusik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPlusik.Click += new System.EventHandler(this.lbPlusik_Click);
            // 
            // pcLupa
            // 
            this.pcLupa.Image = global::pos.Properties.Resources.lupka;
            this.pcLupa.Location = new System.Drawing.Point(4, 5);
            this.pcLupa.Name = "pcLupa";
            this.pcLupa.Size = new System.Drawing.Size(24, 24);
            this.pcLupa.TabIndex = 0;
            this.pcLupa.TabStop = false;
            // 
            // myFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lbPytajnik);
            this.Controls.Add(this.panel1);
            this.Name = "myFind";
            this.Size = new System.Drawing.Size(305, 34);
            this.Load += new System.EventHandler(this.myFind_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcLupa)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

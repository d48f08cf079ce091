using pos.classes;
namespace pos
{
    partial class RabatEdycja
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new pos.controls.myPanel();
            this.pcEsc = new System.Windows.Forms.PictureBox();
            this.tbTitle = new pos.controls.myLabel();
            this.tbNazwa = new pos.controls.myTextBox();
            this.myLabel1 = new pos.controls.myLabel();
            this.btAnuluj = new pos.controls.myButton();
            this.btZapisz = new pos.controls.myButton();
            this.myPanel2 = new pos.controls.myPanel();
            this.myLabel2 = new pos.controls.myLabel();
            this.tbEan128 = new pos.controls.myTextBox();
            this.cbRodzaj = new pos.controls.myComboBox();
            this.lb2323 = new pos.controls.myLabel();
            this.myLabel3 = new pos.controls.myLabel();
            this.tbSyg = new pos.controls.myTextBox();
            this.lb23 = new pos.controls.myLabel();
            this.tbWartosc = new pos.controls.myTextBox();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.myPanel1.Controls.Add(this.pcEsc);
            this.myPanel1.Controls.Add(this.tbTitle);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(340, 41);
            this.myPanel1.TabIndex = 100;
            this.myPanel1.TypKontrolki = Theme.ETypKontrolki.PanelNiebieki;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // pcEsc
            // 
            this.pcEsc.Image = global::pos.Properties.Resources.krzyzyk;
            this.pcEsc.Location = new System.Drawing.Point(300, 0);
            this.pcEsc.Name = "pcEsc";
            this.pcEsc.Size = new System.Drawing.Size(40, 40);
            this.pcEsc.TabIndex = 104;
            this.pcEsc.TabStop = false;
            this.pcEsc.Click += new System.EventHandler(this.pcEsc_Click);
            // 
            // tbTitle
            // 
            this.tbTitle.AfterComma = 0;
            this.tbTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.tbTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(196)))), ((int)(((byte)(37)))));
            this.tbTitle.Location = new System.Drawing.Point(77, 12);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(187, 16);
            this.tbTitle.sizeable = false;
            this.tbTitle.TabIndex = 100;
            this.tbTitle.Text = "Rabat";
            this.tbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbTitle.TypKontrolki = Theme.ETypKontrolki.PanelNiebieskiForeYellow;
            this.tbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbTitle_MouseDown);
            // 
            // tbNazwa
            // 
            this.tbNazwa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbNazwa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNazwa.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbNazwa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNazwa.Location = new System.Drawing.Point(116, 54);
            this.tbNazwa.MaxLength = 100;
            this.tbNazwa.myAfterComma = 0;
            this.tbNazwa.myCommaAllowed = false;
            this.tbNazwa.myEnterNotAllowed = false;
            this.tbNazwa.myIpFormat = false;
            this.tbNazwa.myLeftZeroAllowed = false;
            this.tbNazwa.myNegativeAllowed = false;
            this.tbNazwa.myOnlyDigit = false;
            this.tbNazwa.myUpper = false;
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(162, 27);
            this.tbNazwa.sizeable = false;
            this.tbNazwa.TabIndex = 0;
            this.tbNazwa.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            this.tbNazwa.TextChanged += new System.EventHandler(this.tbNazwa_TextChanged);
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel1.Location = new System.Drawing.Point(29, 68);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(43, 13);
            this.myLabel1.sizeable = false;
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "Nazwa:";
            this.myLabel1.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // btAnuluj
            // 
            this.btAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btAnuluj.BtType = pos.controls.myButton.EBtType.Cancel;
            this.btAnuluj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btAnuluj.Location = new System.Drawing.Point(12, 247);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(144, 42);
            this.btAnuluj.TabIndex = 20;
            this.btAnuluj.Text1 = "Anuluj";
            this.btAnuluj.timeOut = 100;
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btZapisz.BtType = pos.controls.myButton.EBtType.Normal;
            this.btZapisz.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btZapisz.Location = new System.Drawing.Point(184, 247);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(144, 42);
            this.btZapisz.TabIndex = 21;
            this.btZapisz.Text1 = "Zapisz";
            this.btZapisz.timeOut = 100;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.tbEan128);
            this.myPanel2.Controls.Add(this.cbRodzaj);
            this.myPanel2.Controls.Add(this.lb2323);
            this.myPanel2.Controls.Add(this.myLabel3);
            this.myPanel2.Controls.Add(this.tbSyg);
            this.myPanel2.Controls.Add(this.lb23);
            this.myPanel2.Controls.Add(this.tbWartosc);
            this.myPanel2.Controls.Add(this.btZapisz);
            this.myPanel2.Controls.Add(this.btAnuluj);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Controls.Add(this.tbNazwa);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(340, 314);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel2
            // 
            this.myLabel2.AfterComma = 0;
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel2.Location = new System.Drawing.Point(29, 215);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(47, 13);
            this.myLabel2.sizeable = false;
            this.myLabel2.TabIndex = 30;
            this.myLabel2.Text = "Ean128:";
            this.myLabel2.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbEan128
            // 
            this.tbEan128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbEan128.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEan128.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbEan128.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbEan128.Location = new System.Drawing.Point(116, 201);
            this.tbEan128.MaxLength = 100;
            this.tbEan128.myAfterComma = 0;
            this.tbEan128.myCommaAllowed = false;
            this.tbEan128.myEnterNotAllowed = false;
            this.tbEan128.myIpFormat = false;
            this.tbEan128.myLeftZeroAllowed = false;
            this.tbEan128.myNegativeAllowed = false;
            this.tbEan128.myOnlyDigit = false;
            this.tbEan128.myUpper = false;
            this.tbEan128.Name = "tbEan128";
            this.tbEan128.ReadOnly = true;
            this.tbEan128.Size = new System.Drawing.Size(162, 27);
            this.tbEan128.sizeable = false;
            this.tbEan128.TabIndex = 29;
            this.tbEan128.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbRodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzaj.Enabled = false;
            this.cbRodzaj.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cbRodzaj.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbRodzaj.FormattingEnabled = true;
            this.cbRodzaj.Items.AddRange(new object[] {
            "Procentowy",
            "Kwotowy"});
            this.cbRodzaj.Location = new System.Drawing.Point(116, 87);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(162, 26);
            this.cbRodzaj.TabIndex = 28;
            this.cbRodzaj.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            this.cbRodzaj.SelectedIndexChanged += new System.EventHandler(this.cbRodzaj_SelectedIndexChanged);
            // 
            // lb2323
            // 
            this.lb2323.AfterComma = 0;
            this.lb2323.AutoSize = true;
            this.lb2323.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lb2323.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb2323.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb2323.Location = new System.Drawing.Point(29, 100);
            this.lb2323.Name = "lb2323";
            this.lb2323.Size = new System.Drawing.Size(44, 13);
            this.lb2323.sizeable = false;
            this.lb2323.TabIndex = 27;
            this.lb2323.Text = "Rodzaj:";
            this.lb2323.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel3
            // 
            this.myLabel3.AfterComma = 0;
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel3.Location = new System.Drawing.Point(29, 171);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(62, 13);
            this.myLabel3.sizeable = false;
            this.myLabel3.TabIndex = 25;
            this.myLabel3.Text = "Kod sklepu:";
            this.myLabel3.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbSyg
            // 
            this.tbSyg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbSyg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSyg.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbSyg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbSyg.Location = new System.Drawing.Point(116, 157);
            this.tbSyg.MaxLength = 100;
            this.tbSyg.myAfterComma = 0;
            this.tbSyg.myCommaAllowed = false;
            this.tbSyg.myEnterNotAllowed = false;
            this.tbSyg.myIpFormat = false;
            this.tbSyg.myLeftZeroAllowed = false;
            this.tbSyg.myNegativeAllowed = false;
            this.tbSyg.myOnlyDigit = false;
            this.tbSyg.myUpper = false;
            this.tbSyg.Name = "tbSyg";
            this.tbSyg.Size = new System.Drawing.Size(162, 27);
            this.tbSyg.sizeable = false;
            this.tbSyg.TabIndex = 24;
            this.tbSyg.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            this.tbSyg.TextChanged += new System.EventHandler(this.tbSyg_TextChanged);
            // 
            // lb23
            // 
            this.lb23.AfterComma = 0;
            this.lb23.AutoSize = true;
            this.lb23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lb23.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb23.Location = new System.Drawing.Point(29, 133);
            this.lb23.Name = "lb23";
            this.lb23.Size = new System.Drawing.Size(51, 13);
            this.lb23.sizeable = false;
            this.lb23.TabIndex = 23;
            this.lb23.Text = "Wartość:";
            this.lb23.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbWartosc
            // 
            this.tbWartosc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbWartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbWartosc.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbWartosc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbWartosc.Location = new System.Drawing.Point(116, 119);
            this.tbWartosc.MaxLength = 100;
            this.tbWartosc.myAfterComma = 2;
            this.tbWartosc.myCommaAllowed = false;
            this.tbWartosc.myEnterNotAllowed = false;
            this.tbWartosc.myIpFormat = false;
            this.tbWartosc.myLeftZeroAllowed = false;
            this.tbWartosc.myNegativeAllowed = false;
            this.tbWartosc.myOnlyDigit = true;
            this.tbWartosc.myUpper = false;
            this.tbWartosc.Name = "tbWartosc";
            this.tbWartosc.Size = new System.Drawing.Size(162, 27);
            this.tbWartosc.sizeable = false;
            this.tbWartosc.TabIndex = 22;
            this.tbWartosc.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            this.tbWartosc.TextChanged += new System.EventHandler(this.tbWartosc_TextChanged);
            // 
            // RabatEdycja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 314);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.Name = "RabatEdycja";
            this.Load += new System.EventHandler(this.NowyTowar_Load);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private pos.controls.myPanel myPanel1;
        private pos.controls.myLabel tbTitle;
        private pos.controls.myTextBox tbNazwa;
        private pos.controls.myLabel myLabel1;
        private pos.controls.myButton btAnuluj;
        private pos.controls.myButton btZapisz;
        private pos.controls.myPanel myPanel2;
        private System.Windows.Forms.PictureBox pcEsc;
        private controls.myLabel lb23;
        private controls.myTextBox tbWartosc;
        private controls.myLabel myLabel3;
        private controls.myTextBox tbSyg;
        private controls.myLabel lb2323;
        private controls.myComboBox cbRodzaj;
        private controls.myLabel myLabel2;
        private controls.myTextBox tbEan128;
    }
}

using pos.classes;
namespace pos
{
    partial class Klient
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

        #region Windows Form Designer generated code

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
            this.tbKod = new pos.controls.myTextBox();
            this.lb45 = new pos.controls.myLabel();
            this.btAnuluj = new pos.controls.myButton();
            this.btZapisz = new pos.controls.myButton();
            this.myPanel2 = new pos.controls.myPanel();
            this.myLabel5 = new pos.controls.myLabel();
            this.tbNip = new pos.controls.myTextBox();
            this.myLabel4 = new pos.controls.myLabel();
            this.tbUwagi = new pos.controls.myTextBox();
            this.myLabel3 = new pos.controls.myLabel();
            this.tbUlica = new pos.controls.myTextBox();
            this.myLabel2 = new pos.controls.myLabel();
            this.tbMiasto = new pos.controls.myTextBox();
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
            this.myPanel1.Size = new System.Drawing.Size(629, 41);
            this.myPanel1.TabIndex = 100;
            this.myPanel1.TypKontrolki = Theme.ETypKontrolki.PanelNiebieki;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // pcEsc
            // 
            this.pcEsc.Image = global::pos.Properties.Resources.krzyzyk;
            this.pcEsc.Location = new System.Drawing.Point(589, 0);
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
            this.tbTitle.Location = new System.Drawing.Point(221, 12);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(187, 16);
            this.tbTitle.sizeable = false;
            this.tbTitle.TabIndex = 101;
            this.tbTitle.Text = "Klient";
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
            this.tbNazwa.Location = new System.Drawing.Point(133, 54);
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
            this.tbNazwa.Size = new System.Drawing.Size(484, 27);
            this.tbNazwa.sizeable = false;
            this.tbNazwa.TabIndex = 0;
            this.tbNazwa.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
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
            // tbKod
            // 
            this.tbKod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKod.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbKod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbKod.Location = new System.Drawing.Point(133, 99);
            this.tbKod.MaxLength = 10;
            this.tbKod.myAfterComma = 0;
            this.tbKod.myCommaAllowed = false;
            this.tbKod.myEnterNotAllowed = false;
            this.tbKod.myIpFormat = false;
            this.tbKod.myLeftZeroAllowed = false;
            this.tbKod.myNegativeAllowed = false;
            this.tbKod.myOnlyDigit = false;
            this.tbKod.myUpper = false;
            this.tbKod.Name = "tbKod";
            this.tbKod.Size = new System.Drawing.Size(116, 27);
            this.tbKod.sizeable = false;
            this.tbKod.TabIndex = 4;
            this.tbKod.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // lb45
            // 
            this.lb45.AfterComma = 0;
            this.lb45.AutoSize = true;
            this.lb45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lb45.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb45.Location = new System.Drawing.Point(29, 113);
            this.lb45.Name = "lb45";
            this.lb45.Size = new System.Drawing.Size(78, 13);
            this.lb45.sizeable = false;
            this.lb45.TabIndex = 5;
            this.lb45.Text = "Kod pocztowy:";
            this.lb45.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // btAnuluj
            // 
            this.btAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btAnuluj.BtType = pos.controls.myButton.EBtType.Cancel;
            this.btAnuluj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btAnuluj.Location = new System.Drawing.Point(32, 344);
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
            this.btZapisz.Location = new System.Drawing.Point(458, 344);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(144, 42);
            this.btZapisz.TabIndex = 21;
            this.btZapisz.Text1 = "Zapisz";
            this.btZapisz.timeOut = 100;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myPanel2.Controls.Add(this.myLabel5);
            this.myPanel2.Controls.Add(this.tbNip);
            this.myPanel2.Controls.Add(this.myLabel4);
            this.myPanel2.Controls.Add(this.tbUwagi);
            this.myPanel2.Controls.Add(this.myLabel3);
            this.myPanel2.Controls.Add(this.tbUlica);
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.tbMiasto);
            this.myPanel2.Controls.Add(this.btZapisz);
            this.myPanel2.Controls.Add(this.btAnuluj);
            this.myPanel2.Controls.Add(this.lb45);
            this.myPanel2.Controls.Add(this.tbKod);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Controls.Add(this.tbNazwa);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(629, 398);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel5
            // 
            this.myLabel5.AfterComma = 0;
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel5.Location = new System.Drawing.Point(29, 248);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(28, 13);
            this.myLabel5.sizeable = false;
            this.myLabel5.TabIndex = 30;
            this.myLabel5.Text = "NIP:";
            this.myLabel5.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbNip
            // 
            this.tbNip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbNip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNip.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbNip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNip.Location = new System.Drawing.Point(133, 234);
            this.tbNip.MaxLength = 50;
            this.tbNip.myAfterComma = 0;
            this.tbNip.myCommaAllowed = false;
            this.tbNip.myEnterNotAllowed = false;
            this.tbNip.myIpFormat = false;
            this.tbNip.myLeftZeroAllowed = false;
            this.tbNip.myNegativeAllowed = false;
            this.tbNip.myOnlyDigit = false;
            this.tbNip.myUpper = false;
            this.tbNip.Name = "tbNip";
            this.tbNip.Size = new System.Drawing.Size(210, 27);
            this.tbNip.sizeable = false;
            this.tbNip.TabIndex = 29;
            this.tbNip.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel4
            // 
            this.myLabel4.AfterComma = 0;
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel4.Location = new System.Drawing.Point(29, 295);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(40, 13);
            this.myLabel4.sizeable = false;
            this.myLabel4.TabIndex = 28;
            this.myLabel4.Text = "Uwagi:";
            this.myLabel4.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbUwagi
            // 
            this.tbUwagi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbUwagi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbUwagi.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbUwagi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbUwagi.Location = new System.Drawing.Point(133, 281);
            this.tbUwagi.MaxLength = 100;
            this.tbUwagi.myAfterComma = 0;
            this.tbUwagi.myCommaAllowed = false;
            this.tbUwagi.myEnterNotAllowed = false;
            this.tbUwagi.myIpFormat = false;
            this.tbUwagi.myLeftZeroAllowed = false;
            this.tbUwagi.myNegativeAllowed = false;
            this.tbUwagi.myOnlyDigit = false;
            this.tbUwagi.myUpper = false;
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.Size = new System.Drawing.Size(484, 27);
            this.tbUwagi.sizeable = false;
            this.tbUwagi.TabIndex = 27;
            this.tbUwagi.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel3
            // 
            this.myLabel3.AfterComma = 0;
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel3.Location = new System.Drawing.Point(29, 200);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(33, 13);
            this.myLabel3.sizeable = false;
            this.myLabel3.TabIndex = 26;
            this.myLabel3.Text = "Ulica:";
            this.myLabel3.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbUlica
            // 
            this.tbUlica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbUlica.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbUlica.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbUlica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbUlica.Location = new System.Drawing.Point(133, 186);
            this.tbUlica.MaxLength = 100;
            this.tbUlica.myAfterComma = 0;
            this.tbUlica.myCommaAllowed = false;
            this.tbUlica.myEnterNotAllowed = false;
            this.tbUlica.myIpFormat = false;
            this.tbUlica.myLeftZeroAllowed = false;
            this.tbUlica.myNegativeAllowed = false;
            this.tbUlica.myOnlyDigit = false;
            this.tbUlica.myUpper = false;
            this.tbUlica.Name = "tbUlica";
            this.tbUlica.Size = new System.Drawing.Size(484, 27);
            this.tbUlica.sizeable = false;
            this.tbUlica.TabIndex = 25;
            this.tbUlica.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel2
            // 
            this.myLabel2.AfterComma = 0;
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel2.Location = new System.Drawing.Point(29, 156);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(42, 13);
            this.myLabel2.sizeable = false;
            this.myLabel2.TabIndex = 24;
            this.myLabel2.Text = "Miasto:";
            this.myLabel2.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbMiasto
            // 
            this.tbMiasto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbMiasto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMiasto.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbMiasto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbMiasto.Location = new System.Drawing.Point(133, 142);
            this.tbMiasto.MaxLength = 50;
            this.tbMiasto.myAfterComma = 0;
            this.tbMiasto.myCommaAllowed = false;
            this.tbMiasto.myEnterNotAllowed = false;
            this.tbMiasto.myIpFormat = false;
            this.tbMiasto.myLeftZeroAllowed = false;
            this.tbMiasto.myNegativeAllowed = false;
            this.tbMiasto.myOnlyDigit = false;
            this.tbMiasto.myUpper = false;
            this.tbMiasto.Name = "tbMiasto";
            this.tbMiasto.Size = new System.Drawing.Size(210, 27);
            this.tbMiasto.sizeable = false;
            this.tbMiasto.TabIndex = 23;
            this.tbMiasto.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // Klient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 398);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.Name = "Klient";
            this.Load += new System.EventHandler(this.NowyTowar_Load);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private controls.myPanel myPanel1;
        private controls.myTextBox tbNazwa;
        private controls.myLabel myLabel1;
        private controls.myTextBox tbKod;
        private controls.myLabel lb45;
        private System.Windows.Forms.PictureBox pcEsc;
        private controls.myButton btAnuluj;
        private controls.myButton btZapisz;
        private controls.myPanel myPanel2;
        private controls.myLabel tbTitle;
        private controls.myLabel myLabel3;
        private controls.myTextBox tbUlica;
        private controls.myLabel myLabel2;
        private controls.myTextBox tbMiasto;
        private controls.myLabel myLabel5;
        private controls.myTextBox tbNip;
        private controls.myLabel myLabel4;
        private controls.myTextBox tbUwagi;
    }
}

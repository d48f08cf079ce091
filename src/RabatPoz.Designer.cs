namespace pos
{
    partial class RabatPoz
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new pos.controls.myPanel();
            this.tbTitle = new pos.controls.myLabel();
            this.myPanel2 = new pos.controls.myPanel();
            this.plRabat = new pos.controls.myPanel();
            this.tbCena = new pos.controls.myTextBox();
            this.myLabel1 = new pos.controls.myLabel();
            this.tbCenaPoRab = new pos.controls.myTextBox();
            this.myLabel11 = new pos.controls.myLabel();
            this.lbRabat = new pos.controls.myLabel();
            this.tbRabat = new pos.controls.myTextBox();
            this.myLabel8 = new pos.controls.myLabel();
            this.rbKwotowy = new pos.controls.myRadioButton();
            this.rbProcentowy = new pos.controls.myRadioButton();
            this.myLabel10 = new pos.controls.myLabel();
            this.btZapisz = new pos.controls.myButton();
            this.btAnuluj = new pos.controls.myButton();
            this.pcEsc = new System.Windows.Forms.PictureBox();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.plRabat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).BeginInit();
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
            this.myPanel1.Size = new System.Drawing.Size(652, 41);
            this.myPanel1.TabIndex = 100;
            this.myPanel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // tbTitle
            // 
            this.tbTitle.AfterComma = 0;
            this.tbTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.tbTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(196)))), ((int)(((byte)(37)))));
            this.tbTitle.Location = new System.Drawing.Point(233, 12);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(187, 16);
            this.tbTitle.sizeable = false;
            this.tbTitle.TabIndex = 101;
            this.tbTitle.Text = "Rabat na pozycję";
            this.tbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieskiForeYellow;
            this.tbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbTitle_MouseDown);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myPanel2.Controls.Add(this.plRabat);
            this.myPanel2.Controls.Add(this.myLabel10);
            this.myPanel2.Controls.Add(this.btZapisz);
            this.myPanel2.Controls.Add(this.btAnuluj);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(652, 185);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // plRabat
            // 
            this.plRabat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plRabat.Controls.Add(this.tbCena);
            this.plRabat.Controls.Add(this.myLabel1);
            this.plRabat.Controls.Add(this.tbCenaPoRab);
            this.plRabat.Controls.Add(this.myLabel11);
            this.plRabat.Controls.Add(this.lbRabat);
            this.plRabat.Controls.Add(this.tbRabat);
            this.plRabat.Controls.Add(this.myLabel8);
            this.plRabat.Controls.Add(this.rbKwotowy);
            this.plRabat.Controls.Add(this.rbProcentowy);
            this.plRabat.Location = new System.Drawing.Point(12, 53);
            this.plRabat.Name = "plRabat";
            this.plRabat.Size = new System.Drawing.Size(624, 58);
            this.plRabat.TabIndex = 23;
            this.plRabat.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbCena
            // 
            this.tbCena.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCena.Enabled = false;
            this.tbCena.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbCena.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbCena.Location = new System.Drawing.Point(174, 19);
            this.tbCena.myAfterComma = 2;
            this.tbCena.myCommaAllowed = true;
            this.tbCena.myEnterNotAllowed = false;
            this.tbCena.myIpFormat = false;
            this.tbCena.myLeftZeroAllowed = false;
            this.tbCena.myNegativeAllowed = false;
            this.tbCena.myOnlyDigit = true;
            this.tbCena.myUpper = false;
            this.tbCena.Name = "tbCena";
            this.tbCena.ReadOnly = true;
            this.tbCena.Size = new System.Drawing.Size(74, 27);
            this.tbCena.sizeable = false;
            this.tbCena.TabIndex = 25;
            this.tbCena.Text = "0,00";
            this.tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCena.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel1.Location = new System.Drawing.Point(132, 31);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(36, 13);
            this.myLabel1.sizeable = false;
            this.myLabel1.TabIndex = 24;
            this.myLabel1.Text = "Cena:";
            this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbCenaPoRab
            // 
            this.tbCenaPoRab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbCenaPoRab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCenaPoRab.Enabled = false;
            this.tbCenaPoRab.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbCenaPoRab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbCenaPoRab.Location = new System.Drawing.Point(536, 19);
            this.tbCenaPoRab.myAfterComma = 2;
            this.tbCenaPoRab.myCommaAllowed = true;
            this.tbCenaPoRab.myEnterNotAllowed = false;
            this.tbCenaPoRab.myIpFormat = false;
            this.tbCenaPoRab.myLeftZeroAllowed = false;
            this.tbCenaPoRab.myNegativeAllowed = false;
            this.tbCenaPoRab.myOnlyDigit = true;
            this.tbCenaPoRab.myUpper = false;
            this.tbCenaPoRab.Name = "tbCenaPoRab";
            this.tbCenaPoRab.ReadOnly = true;
            this.tbCenaPoRab.Size = new System.Drawing.Size(74, 27);
            this.tbCenaPoRab.sizeable = false;
            this.tbCenaPoRab.TabIndex = 23;
            this.tbCenaPoRab.Text = "0,00";
            this.tbCenaPoRab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaPoRab.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel11
            // 
            this.myLabel11.AfterComma = 0;
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel11.Location = new System.Drawing.Point(441, 33);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(89, 13);
            this.myLabel11.sizeable = false;
            this.myLabel11.TabIndex = 22;
            this.myLabel11.Text = "Cena po rabacie:";
            this.myLabel11.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbRabat
            // 
            this.lbRabat.AfterComma = 0;
            this.lbRabat.AutoSize = true;
            this.lbRabat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbRabat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbRabat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbRabat.Location = new System.Drawing.Point(405, 33);
            this.lbRabat.Name = "lbRabat";
            this.lbRabat.Size = new System.Drawing.Size(18, 13);
            this.lbRabat.sizeable = false;
            this.lbRabat.TabIndex = 21;
            this.lbRabat.Text = "%";
            this.lbRabat.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbRabat
            // 
            this.tbRabat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbRabat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbRabat.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbRabat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbRabat.Location = new System.Drawing.Point(329, 19);
            this.tbRabat.MaxLength = 6;
            this.tbRabat.myAfterComma = 2;
            this.tbRabat.myCommaAllowed = true;
            this.tbRabat.myEnterNotAllowed = false;
            this.tbRabat.myIpFormat = false;
            this.tbRabat.myLeftZeroAllowed = false;
            this.tbRabat.myNegativeAllowed = false;
            this.tbRabat.myOnlyDigit = true;
            this.tbRabat.myUpper = false;
            this.tbRabat.Name = "tbRabat";
            this.tbRabat.Size = new System.Drawing.Size(74, 27);
            this.tbRabat.sizeable = false;
            this.tbRabat.TabIndex = 20;
            this.tbRabat.Text = "0,00";
            this.tbRabat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRabat.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.tbRabat.TextChanged += new System.EventHandler(this.tbRabat_TextChanged);
            // 
            // myLabel8
            // 
            this.myLabel8.AfterComma = 0;
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel8.Location = new System.Drawing.Point(283, 33);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(40, 13);
            this.myLabel8.sizeable = false;
            this.myLabel8.TabIndex = 20;
            this.myLabel8.Text = "Rabat:";
            this.myLabel8.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // rbKwotowy
            // 
            this.rbKwotowy.AfterComma = 0;
            this.rbKwotowy.AutoSize = true;
            this.rbKwotowy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbKwotowy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbKwotowy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbKwotowy.Location = new System.Drawing.Point(16, 31);
            this.rbKwotowy.Name = "rbKwotowy";
            this.rbKwotowy.Size = new System.Drawing.Size(69, 17);
            this.rbKwotowy.TabIndex = 1;
            this.rbKwotowy.Text = "Kwotowy";
            this.rbKwotowy.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbKwotowy.UseVisualStyleBackColor = false;
            this.rbKwotowy.Click += new System.EventHandler(this.rbKwotowy_Click);
            // 
            // rbProcentowy
            // 
            this.rbProcentowy.AfterComma = 0;
            this.rbProcentowy.AutoSize = true;
            this.rbProcentowy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbProcentowy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbProcentowy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbProcentowy.Location = new System.Drawing.Point(16, 8);
            this.rbProcentowy.Name = "rbProcentowy";
            this.rbProcentowy.Size = new System.Drawing.Size(82, 17);
            this.rbProcentowy.TabIndex = 0;
            this.rbProcentowy.Text = "Procentowy";
            this.rbProcentowy.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbProcentowy.UseVisualStyleBackColor = false;
            this.rbProcentowy.Click += new System.EventHandler(this.rbProcentowy_Click);
            // 
            // myLabel10
            // 
            this.myLabel10.AfterComma = 0;
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel10.Location = new System.Drawing.Point(539, 345);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(18, 13);
            this.myLabel10.sizeable = false;
            this.myLabel10.TabIndex = 22;
            this.myLabel10.Text = "%";
            this.myLabel10.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btZapisz.BtType = pos.controls.myButton.EBtType.Normal;
            this.btZapisz.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btZapisz.Location = new System.Drawing.Point(341, 127);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(295, 42);
            this.btZapisz.TabIndex = 21;
            this.btZapisz.Text1 = "Zapisz";
            this.btZapisz.timeOut = 100;
            // 
            // btAnuluj
            // 
            this.btAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btAnuluj.BtType = pos.controls.myButton.EBtType.Cancel;
            this.btAnuluj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btAnuluj.Location = new System.Drawing.Point(12, 127);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(291, 42);
            this.btAnuluj.TabIndex = 20;
            this.btAnuluj.Text1 = "Anuluj";
            this.btAnuluj.timeOut = 100;
            // 
            // pcEsc
            // 
            this.pcEsc.Image = global::pos.Properties.Resources.krzyzyk;
            this.pcEsc.Location = new System.Drawing.Point(612, 0);
            this.pcEsc.Name = "pcEsc";
            this.pcEsc.Size = new System.Drawing.Size(40, 40);
            this.pcEsc.TabIndex = 106;
            this.pcEsc.TabStop = false;
            this.pcEsc.Click += new System.EventHandler(this.pcEsc_Click);
            // 
            // RabatPoz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 185);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.Name = "RabatPoz";
            this.Load += new System.EventHandler(this.Rabat_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.plRabat.ResumeLayout(false);
            this.plRabat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

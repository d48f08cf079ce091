namespace pos {
	partial class Kasjer {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.myPanel1 = new pos.controls.myPanel();
			this.pcEsc = new System.Windows.Forms.PictureBox();
			this.tbTitle = new pos.controls.myLabel();
			this.tbNazwa = new pos.controls.myTextBox();
			this.myLabel1 = new pos.controls.myLabel();
			this.tbNumer = new pos.controls.myTextBox();
			this.lb45 = new pos.controls.myLabel();
			this.btAnuluj = new pos.controls.myButton();
			this.btZapisz = new pos.controls.myButton();
			this.myPanel2 = new pos.controls.myPanel();
			this.myButton1 = new pos.controls.myButton();
			this.myLabel3 = new pos.controls.myLabel();
			this.tbPin = new pos.controls.myTextBox();
			this.myLabel2 = new pos.controls.myLabel();
			this.tbTel = new pos.controls.myTextBox();
			this.plRabat = new pos.controls.myPanel();
			this.cbJPK = new System.Windows.Forms.CheckBox();
			this.cbMagazyn = new System.Windows.Forms.CheckBox();
			this.cbUstawienia = new System.Windows.Forms.CheckBox();
			this.cbRaporty = new System.Windows.Forms.CheckBox();
			this.cbKlienciUsuwanie = new System.Windows.Forms.CheckBox();
			this.cbCennik = new System.Windows.Forms.CheckBox();
			this.cbSprzedazUsun = new System.Windows.Forms.CheckBox();
			this.cbParagEdycja = new System.Windows.Forms.CheckBox();
			this.myPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcEsc)).BeginInit();
			this.myPanel2.SuspendLayout();
			this.plRabat.SuspendLayout();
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
			this.myPanel1.Size = new System.Drawing.Size(378, 41);
			this.myPanel1.TabIndex = 100;
			this.myPanel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
			this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
			// 
			// pcEsc
			// 
			this.pcEsc.Image = global::pos.Properties.Resources.krzyzyk;
			this.pcEsc.Location = new System.Drawing.Point(338, 0);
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
			this.tbTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(196)))), ((int)(((byte)(37)))));
			this.tbTitle.Location = new System.Drawing.Point(96, 12);
			this.tbTitle.Name = "tbTitle";
			this.tbTitle.Size = new System.Drawing.Size(187, 16);
			this.tbTitle.sizeable = false;
			this.tbTitle.TabIndex = 101;
			this.tbTitle.Text = "Kasjer";
			this.tbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieskiForeYellow;
			this.tbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbTitle_MouseDown);
			// 
			// tbNazwa
			// 
			this.tbNazwa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tbNazwa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbNazwa.Font = new System.Drawing.Font("Tahoma", 12F);
			this.tbNazwa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.tbNazwa.Location = new System.Drawing.Point(94, 54);
			this.tbNazwa.MaxLength = 50;
			this.tbNazwa.myAfterComma = 0;
			this.tbNazwa.myCommaAllowed = false;
			this.tbNazwa.myEnterNotAllowed = false;
			this.tbNazwa.myIpFormat = false;
			this.tbNazwa.myLeftZeroAllowed = false;
			this.tbNazwa.myNegativeAllowed = false;
			this.tbNazwa.myOnlyDigit = false;
			this.tbNazwa.myUpper = false;
			this.tbNazwa.Name = "tbNazwa";
			this.tbNazwa.Size = new System.Drawing.Size(249, 27);
			this.tbNazwa.sizeable = false;
			this.tbNazwa.TabIndex = 0;
			this.tbNazwa.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
			// 
			// myLabel1
			// 
			this.myLabel1.AfterComma = 0;
			this.myLabel1.AutoSize = true;
			this.myLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.myLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.myLabel1.Location = new System.Drawing.Point(29, 68);
			this.myLabel1.Name = "myLabel1";
			this.myLabel1.Size = new System.Drawing.Size(55, 13);
			this.myLabel1.sizeable = false;
			this.myLabel1.TabIndex = 1;
			this.myLabel1.Text = "Nazwisko:";
			this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
			// 
			// tbNumer
			// 
			this.tbNumer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tbNumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbNumer.Font = new System.Drawing.Font("Tahoma", 12F);
			this.tbNumer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.tbNumer.Location = new System.Drawing.Point(94, 99);
			this.tbNumer.MaxLength = 2;
			this.tbNumer.myAfterComma = 0;
			this.tbNumer.myCommaAllowed = false;
			this.tbNumer.myEnterNotAllowed = false;
			this.tbNumer.myIpFormat = false;
			this.tbNumer.myLeftZeroAllowed = false;
			this.tbNumer.myNegativeAllowed = false;
			this.tbNumer.myOnlyDigit = true;
			this.tbNumer.myUpper = false;
			this.tbNumer.Name = "tbNumer";
			this.tbNumer.Size = new System.Drawing.Size(38, 27);
			this.tbNumer.sizeable = false;
			this.tbNumer.TabIndex = 4;
			this.tbNumer.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
			// 
			// lb45
			// 
			this.lb45.AfterComma = 0;
			this.lb45.AutoSize = true;
			this.lb45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lb45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lb45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lb45.Location = new System.Drawing.Point(29, 113);
			this.lb45.Name = "lb45";
			this.lb45.Size = new System.Drawing.Size(22, 13);
			this.lb45.sizeable = false;
			this.lb45.TabIndex = 5;
			this.lb45.Text = "Nr:";
			this.lb45.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
			// 
			// btAnuluj
			// 
			this.btAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btAnuluj.BtType = pos.controls.myButton.EBtType.Cancel;
			this.btAnuluj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btAnuluj.Location = new System.Drawing.Point(24, 358);
			this.btAnuluj.Name = "btAnuluj";
			this.btAnuluj.Size = new System.Drawing.Size(144, 42);
			this.btAnuluj.TabIndex = 20;
			this.btAnuluj.Text1 = "Anuluj";
			this.btAnuluj.timeOut = ((short)(100));
			// 
			// btZapisz
			// 
			this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			this.btZapisz.BtType = pos.controls.myButton.EBtType.Normal;
			this.btZapisz.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btZapisz.Location = new System.Drawing.Point(199, 358);
			this.btZapisz.Name = "btZapisz";
			this.btZapisz.Size = new System.Drawing.Size(144, 42);
			this.btZapisz.TabIndex = 21;
			this.btZapisz.Text1 = "Zapisz";
			this.btZapisz.timeOut = ((short)(100));
			// 
			// myPanel2
			// 
			this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.myPanel2.Controls.Add(this.myButton1);
			this.myPanel2.Controls.Add(this.myLabel3);
			this.myPanel2.Controls.Add(this.tbPin);
			this.myPanel2.Controls.Add(this.myLabel2);
			this.myPanel2.Controls.Add(this.tbTel);
			this.myPanel2.Controls.Add(this.btZapisz);
			this.myPanel2.Controls.Add(this.btAnuluj);
			this.myPanel2.Controls.Add(this.lb45);
			this.myPanel2.Controls.Add(this.tbNumer);
			this.myPanel2.Controls.Add(this.myLabel1);
			this.myPanel2.Controls.Add(this.tbNazwa);
			this.myPanel2.Controls.Add(this.plRabat);
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel2.Location = new System.Drawing.Point(0, 0);
			this.myPanel2.Name = "myPanel2";
			this.myPanel2.Size = new System.Drawing.Size(378, 412);
			this.myPanel2.TabIndex = 1;
			this.myPanel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
			// 
			// myButton1
			// 
			this.myButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			this.myButton1.BtType = pos.controls.myButton.EBtType.Panel;
			this.myButton1.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.myButton1.Location = new System.Drawing.Point(22, 225);
			this.myButton1.Name = "myButton1";
			this.myButton1.Size = new System.Drawing.Size(138, 33);
			this.myButton1.TabIndex = 20;
			this.myButton1.Text1 = "Uprawnienia";
			this.myButton1.timeOut = ((short)(100));
			// 
			// myLabel3
			// 
			this.myLabel3.AfterComma = 0;
			this.myLabel3.AutoSize = true;
			this.myLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.myLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.myLabel3.Location = new System.Drawing.Point(29, 200);
			this.myLabel3.Name = "myLabel3";
			this.myLabel3.Size = new System.Drawing.Size(25, 13);
			this.myLabel3.sizeable = false;
			this.myLabel3.TabIndex = 26;
			this.myLabel3.Text = "Pin:";
			this.myLabel3.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
			// 
			// tbPin
			// 
			this.tbPin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tbPin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPin.Font = new System.Drawing.Font("Tahoma", 12F);
			this.tbPin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.tbPin.Location = new System.Drawing.Point(94, 186);
			this.tbPin.MaxLength = 4;
			this.tbPin.myAfterComma = 0;
			this.tbPin.myCommaAllowed = false;
			this.tbPin.myEnterNotAllowed = false;
			this.tbPin.myIpFormat = false;
			this.tbPin.myLeftZeroAllowed = true;
			this.tbPin.myNegativeAllowed = false;
			this.tbPin.myOnlyDigit = true;
			this.tbPin.myUpper = false;
			this.tbPin.Name = "tbPin";
			this.tbPin.Size = new System.Drawing.Size(66, 27);
			this.tbPin.sizeable = false;
			this.tbPin.TabIndex = 25;
			this.tbPin.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
			// 
			// myLabel2
			// 
			this.myLabel2.AfterComma = 0;
			this.myLabel2.AutoSize = true;
			this.myLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.myLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.myLabel2.Location = new System.Drawing.Point(29, 156);
			this.myLabel2.Name = "myLabel2";
			this.myLabel2.Size = new System.Drawing.Size(47, 13);
			this.myLabel2.sizeable = false;
			this.myLabel2.TabIndex = 24;
			this.myLabel2.Text = "Telefon:";
			this.myLabel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
			// 
			// tbTel
			// 
			this.tbTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tbTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbTel.Font = new System.Drawing.Font("Tahoma", 12F);
			this.tbTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.tbTel.Location = new System.Drawing.Point(94, 142);
			this.tbTel.MaxLength = 50;
			this.tbTel.myAfterComma = 0;
			this.tbTel.myCommaAllowed = false;
			this.tbTel.myEnterNotAllowed = false;
			this.tbTel.myIpFormat = false;
			this.tbTel.myLeftZeroAllowed = false;
			this.tbTel.myNegativeAllowed = false;
			this.tbTel.myOnlyDigit = false;
			this.tbTel.myUpper = false;
			this.tbTel.Name = "tbTel";
			this.tbTel.Size = new System.Drawing.Size(249, 27);
			this.tbTel.sizeable = false;
			this.tbTel.TabIndex = 23;
			this.tbTel.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
			// 
			// plRabat
			// 
			this.plRabat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.plRabat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.plRabat.Controls.Add(this.cbJPK);
			this.plRabat.Controls.Add(this.cbMagazyn);
			this.plRabat.Controls.Add(this.cbUstawienia);
			this.plRabat.Controls.Add(this.cbRaporty);
			this.plRabat.Controls.Add(this.cbKlienciUsuwanie);
			this.plRabat.Controls.Add(this.cbCennik);
			this.plRabat.Controls.Add(this.cbSprzedazUsun);
			this.plRabat.Controls.Add(this.cbParagEdycja);
			this.plRabat.Location = new System.Drawing.Point(10, 239);
			this.plRabat.Name = "plRabat";
			this.plRabat.Size = new System.Drawing.Size(360, 113);
			this.plRabat.TabIndex = 102;
			this.plRabat.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
			// 
			// cbJPK
			// 
			this.cbJPK.AutoSize = true;
			this.cbJPK.Checked = true;
			this.cbJPK.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbJPK.Location = new System.Drawing.Point(277, 35);
			this.cbJPK.Name = "cbJPK";
			this.cbJPK.Size = new System.Drawing.Size(45, 17);
			this.cbJPK.TabIndex = 8;
			this.cbJPK.Text = "JPK";
			this.cbJPK.UseVisualStyleBackColor = true;
			// 
			// cbMagazyn
			// 
			this.cbMagazyn.AutoSize = true;
			this.cbMagazyn.Checked = true;
			this.cbMagazyn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbMagazyn.Location = new System.Drawing.Point(148, 81);
			this.cbMagazyn.Name = "cbMagazyn";
			this.cbMagazyn.Size = new System.Drawing.Size(69, 17);
			this.cbMagazyn.TabIndex = 7;
			this.cbMagazyn.Text = "Magazyn";
			this.cbMagazyn.UseVisualStyleBackColor = true;
			// 
			// cbUstawienia
			// 
			this.cbUstawienia.AutoSize = true;
			this.cbUstawienia.Checked = true;
			this.cbUstawienia.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbUstawienia.Location = new System.Drawing.Point(277, 58);
			this.cbUstawienia.Name = "cbUstawienia";
			this.cbUstawienia.Size = new System.Drawing.Size(78, 17);
			this.cbUstawienia.TabIndex = 6;
			this.cbUstawienia.Text = "Ustawienia";
			this.cbUstawienia.UseVisualStyleBackColor = true;
			// 
			// cbRaporty
			// 
			this.cbRaporty.AutoSize = true;
			this.cbRaporty.Checked = true;
			this.cbRaporty.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbRaporty.Location = new System.Drawing.Point(148, 35);
			this.cbRaporty.Name = "cbRaporty";
			this.cbRaporty.Size = new System.Drawing.Size(63, 17);
			this.cbRaporty.TabIndex = 4;
			this.cbRaporty.Text = "Raporty";
			this.cbRaporty.UseVisualStyleBackColor = true;
			// 
			// cbKlienciUsuwanie
			// 
			this.cbKlienciUsuwanie.AutoSize = true;
			this.cbKlienciUsuwanie.Checked = true;
			this.cbKlienciUsuwanie.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbKlienciUsuwanie.Location = new System.Drawing.Point(148, 58);
			this.cbKlienciUsuwanie.Name = "cbKlienciUsuwanie";
			this.cbKlienciUsuwanie.Size = new System.Drawing.Size(115, 17);
			this.cbKlienciUsuwanie.TabIndex = 3;
			this.cbKlienciUsuwanie.Text = "Usuwanie klientów";
			this.cbKlienciUsuwanie.UseVisualStyleBackColor = true;
			// 
			// cbCennik
			// 
			this.cbCennik.AutoSize = true;
			this.cbCennik.Checked = true;
			this.cbCennik.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbCennik.Location = new System.Drawing.Point(6, 81);
			this.cbCennik.Name = "cbCennik";
			this.cbCennik.Size = new System.Drawing.Size(59, 17);
			this.cbCennik.TabIndex = 2;
			this.cbCennik.Text = "Cennik";
			this.cbCennik.UseVisualStyleBackColor = true;
			// 
			// cbSprzedazUsun
			// 
			this.cbSprzedazUsun.AutoSize = true;
			this.cbSprzedazUsun.Checked = true;
			this.cbSprzedazUsun.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSprzedazUsun.Location = new System.Drawing.Point(6, 58);
			this.cbSprzedazUsun.Name = "cbSprzedazUsun";
			this.cbSprzedazUsun.Size = new System.Drawing.Size(123, 17);
			this.cbSprzedazUsun.TabIndex = 1;
			this.cbSprzedazUsun.Text = "Usuwanie sprzedaży";
			this.cbSprzedazUsun.UseVisualStyleBackColor = true;
			// 
			// cbParagEdycja
			// 
			this.cbParagEdycja.AutoSize = true;
			this.cbParagEdycja.Checked = true;
			this.cbParagEdycja.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbParagEdycja.Location = new System.Drawing.Point(6, 35);
			this.cbParagEdycja.Name = "cbParagEdycja";
			this.cbParagEdycja.Size = new System.Drawing.Size(106, 17);
			this.cbParagEdycja.TabIndex = 0;
			this.cbParagEdycja.Text = "Edycja paragonu";
			this.cbParagEdycja.UseVisualStyleBackColor = true;
			// 
			// Kasjer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(378, 412);
			this.Controls.Add(this.myPanel1);
			this.Controls.Add(this.myPanel2);
			this.Name = "Kasjer";
			this.Load += new System.EventHandler(this.NowyTowar_Load);
			this.myPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pcEsc)).EndInit();
			this.myPanel2.ResumeLayout(false);
			this.myPanel2.PerformLayout();
			this.plRabat.ResumeLayout(false);
			this.plRabat.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private pos.controls.myLabel myLabel3;
		private pos.controls.myTextBox tbPin;
		private pos.controls.myLabel myLabel2;
		private pos.controls.myTextBox tbTel;
		private pos.controls.myLabel tbTitle;
		private System.Windows.Forms.PictureBox pcEsc;
		private pos.controls.myPanel plRabat;
		private pos.controls.myButton myButton1;
		private System.Windows.Forms.CheckBox cbRaporty;
		private System.Windows.Forms.CheckBox cbKlienciUsuwanie;
		private System.Windows.Forms.CheckBox cbCennik;
		private System.Windows.Forms.CheckBox cbSprzedazUsun;
		private System.Windows.Forms.CheckBox cbParagEdycja;
		private System.Windows.Forms.CheckBox cbJPK;
		private System.Windows.Forms.CheckBox cbMagazyn;
		private System.Windows.Forms.CheckBox cbUstawienia;
	}
}

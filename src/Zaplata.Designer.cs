using pos.controls;
namespace pos
{
    partial class Zaplata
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
            this.btAnuluj = new global::pos.controls.myButton();
            this.btDrukuj = new global::pos.controls.myButton();
            this.myPanel1 = new pos.controls.myPanel();
            this.pcEsc = new System.Windows.Forms.PictureBox();
            this.tbTitle = new pos.controls.myLabel();
            this.myPanel2 = new pos.controls.myPanel();
            this.myLabel9 = new pos.controls.myLabel();
            this.tbZamowienie = new pos.controls.myTextBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.btTermin = new pos.controls.myButton();
            this.myLabel8 = new pos.controls.myLabel();
            this.tbTermin = new pos.controls.myTextBox();
            this.myLabel6 = new pos.controls.myLabel();
            this.tbPrzelew = new pos.controls.myTextBox();
            this.tbKlient = new pos.controls.myTextBox();
            this.lbKlient = new pos.controls.myLabel();
            this.cbTyp = new pos.controls.myComboBox();
            this.cbRabaty = new pos.controls.myComboBox();
            this.myLabel7 = new pos.controls.myLabel();
            this.tbNip = new pos.controls.myTextBox();
            this.lbNip = new pos.controls.myLabel();
            this.myLabel5 = new pos.controls.myLabel();
            this.tbInne = new pos.controls.myTextBox();
            this.myLabel4 = new pos.controls.myLabel();
            this.myLabel3 = new pos.controls.myLabel();
            this.myLabel2 = new pos.controls.myLabel();
            this.tbReszta = new pos.controls.myTextBox();
            this.tbKarta = new pos.controls.myTextBox();
            this.tbGotowka = new pos.controls.myTextBox();
            this.myLabel1 = new pos.controls.myLabel();
            this.tbDoZaplaty = new pos.controls.myTextBox();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btAnuluj
            // 
            this.btAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btAnuluj.BtType = global::pos.controls.myButton.EBtType.Cancel;
            this.btAnuluj.Font1 = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btAnuluj.Location = new System.Drawing.Point(30, 641);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(164, 93);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text1 = "Anuluj";
            this.btAnuluj.timeOut = 100;
            // 
            // btDrukuj
            // 
            this.btDrukuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btDrukuj.BtType = global::pos.controls.myButton.EBtType.Normal;
            this.btDrukuj.Font1 = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btDrukuj.Location = new System.Drawing.Point(239, 641);
            this.btDrukuj.Name = "btDrukuj";
            this.btDrukuj.Size = new System.Drawing.Size(158, 93);
            this.btDrukuj.TabIndex = 3;
            this.btDrukuj.Text1 = "Drukuj";
            this.btDrukuj.timeOut = 100;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.myPanel1.Controls.Add(this.pcEsc);
            this.myPanel1.Controls.Add(this.tbTitle);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(505, 41);
            this.myPanel1.TabIndex = 4;
            this.myPanel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // pcEsc
            // 
            this.pcEsc.Image = global::pos.Properties.Resources.krzyzyk;
            this.pcEsc.Location = new System.Drawing.Point(465, 0);
            this.pcEsc.Name = "pcEsc";
            this.pcEsc.Size = new System.Drawing.Size(40, 40);
            this.pcEsc.TabIndex = 105;
            this.pcEsc.TabStop = false;
            this.pcEsc.Click += new System.EventHandler(this.pcEsc_Click);
            // 
            // tbTitle
            // 
            this.tbTitle.AfterComma = 0;
            this.tbTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.tbTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(196)))), ((int)(((byte)(37)))));
            this.tbTitle.Location = new System.Drawing.Point(110, 12);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(187, 16);
            this.tbTitle.sizeable = false;
            this.tbTitle.TabIndex = 101;
            this.tbTitle.Text = "Zapłata";
            this.tbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieskiForeYellow;
            this.tbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbTitle_MouseDown);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myPanel2.Controls.Add(this.myLabel9);
            this.myPanel2.Controls.Add(this.tbZamowienie);
            this.myPanel2.Controls.Add(this.monthCalendar1);
            this.myPanel2.Controls.Add(this.btTermin);
            this.myPanel2.Controls.Add(this.myLabel8);
            this.myPanel2.Controls.Add(this.tbTermin);
            this.myPanel2.Controls.Add(this.myLabel6);
            this.myPanel2.Controls.Add(this.tbPrzelew);
            this.myPanel2.Controls.Add(this.tbKlient);
            this.myPanel2.Controls.Add(this.lbKlient);
            this.myPanel2.Controls.Add(this.cbTyp);
            this.myPanel2.Controls.Add(this.cbRabaty);
            this.myPanel2.Controls.Add(this.myLabel7);
            this.myPanel2.Controls.Add(this.tbNip);
            this.myPanel2.Controls.Add(this.lbNip);
            this.myPanel2.Controls.Add(this.myLabel5);
            this.myPanel2.Controls.Add(this.tbInne);
            this.myPanel2.Controls.Add(this.myLabel4);
            this.myPanel2.Controls.Add(this.btDrukuj);
            this.myPanel2.Controls.Add(this.btAnuluj);
            this.myPanel2.Controls.Add(this.myLabel3);
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.tbReszta);
            this.myPanel2.Controls.Add(this.tbKarta);
            this.myPanel2.Controls.Add(this.tbGotowka);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Controls.Add(this.tbDoZaplaty);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(505, 758);
            this.myPanel2.TabIndex = 5;
            this.myPanel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel9
            // 
            this.myLabel9.AfterComma = 0;
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel9.Location = new System.Drawing.Point(49, 611);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(89, 14);
            this.myLabel9.sizeable = false;
            this.myLabel9.TabIndex = 41;
            this.myLabel9.Text = "Nr zamówienia:";
            this.myLabel9.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbZamowienie
            // 
            this.tbZamowienie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbZamowienie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZamowienie.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.tbZamowienie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbZamowienie.Location = new System.Drawing.Point(161, 595);
            this.tbZamowienie.myAfterComma = 0;
            this.tbZamowienie.myCommaAllowed = false;
            this.tbZamowienie.myEnterNotAllowed = false;
            this.tbZamowienie.myIpFormat = false;
            this.tbZamowienie.myLeftZeroAllowed = false;
            this.tbZamowienie.myNegativeAllowed = false;
            this.tbZamowienie.myOnlyDigit = false;
            this.tbZamowienie.myUpper = false;
            this.tbZamowienie.Name = "tbZamowienie";
            this.tbZamowienie.Size = new System.Drawing.Size(197, 30);
            this.tbZamowienie.sizeable = false;
            this.tbZamowienie.TabIndex = 40;
            this.tbZamowienie.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(227, 375);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 39;
            this.monthCalendar1.Visible = false;
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
            // 
            // btTermin
            // 
            this.btTermin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btTermin.BtType = global::pos.controls.myButton.EBtType.Normal;
            this.btTermin.Font1 = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btTermin.Location = new System.Drawing.Point(468, 350);
            this.btTermin.Name = "btTermin";
            this.btTermin.Size = new System.Drawing.Size(25, 22);
            this.btTermin.TabIndex = 37;
            this.btTermin.Text1 = "..";
            this.btTermin.timeOut = 100;
            // 
            // myLabel8
            // 
            this.myLabel8.AfterComma = 0;
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel8.Location = new System.Drawing.Point(361, 333);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(100, 14);
            this.myLabel8.sizeable = false;
            this.myLabel8.TabIndex = 36;
            this.myLabel8.Text = "Termin płatności:";
            this.myLabel8.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbTermin
            // 
            this.tbTermin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbTermin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTermin.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbTermin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbTermin.Location = new System.Drawing.Point(364, 350);
            this.tbTermin.myAfterComma = 0;
            this.tbTermin.myCommaAllowed = false;
            this.tbTermin.myEnterNotAllowed = false;
            this.tbTermin.myIpFormat = false;
            this.tbTermin.myLeftZeroAllowed = false;
            this.tbTermin.myNegativeAllowed = false;
            this.tbTermin.myOnlyDigit = false;
            this.tbTermin.myUpper = false;
            this.tbTermin.Name = "tbTermin";
            this.tbTermin.Size = new System.Drawing.Size(98, 22);
            this.tbTermin.sizeable = false;
            this.tbTermin.TabIndex = 35;
            this.tbTermin.Text = "8 dni";
            this.tbTermin.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel6
            // 
            this.myLabel6.AfterComma = 0;
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel6.Location = new System.Drawing.Point(73, 347);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(53, 14);
            this.myLabel6.sizeable = false;
            this.myLabel6.TabIndex = 34;
            this.myLabel6.Text = "Przelew:";
            this.myLabel6.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbPrzelew
            // 
            this.tbPrzelew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbPrzelew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPrzelew.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold);
            this.tbPrzelew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbPrzelew.Location = new System.Drawing.Point(203, 322);
            this.tbPrzelew.myAfterComma = 2;
            this.tbPrzelew.myCommaAllowed = true;
            this.tbPrzelew.myEnterNotAllowed = false;
            this.tbPrzelew.myIpFormat = false;
            this.tbPrzelew.myLeftZeroAllowed = false;
            this.tbPrzelew.myNegativeAllowed = false;
            this.tbPrzelew.myOnlyDigit = true;
            this.tbPrzelew.myUpper = false;
            this.tbPrzelew.Name = "tbPrzelew";
            this.tbPrzelew.Size = new System.Drawing.Size(155, 50);
            this.tbPrzelew.sizeable = false;
            this.tbPrzelew.TabIndex = 33;
            this.tbPrzelew.Text = "0,00";
            this.tbPrzelew.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbKlient
            // 
            this.tbKlient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbKlient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKlient.Enabled = false;
            this.tbKlient.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.tbKlient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbKlient.Location = new System.Drawing.Point(113, 497);
            this.tbKlient.myAfterComma = 0;
            this.tbKlient.myCommaAllowed = false;
            this.tbKlient.myEnterNotAllowed = false;
            this.tbKlient.myIpFormat = false;
            this.tbKlient.myLeftZeroAllowed = false;
            this.tbKlient.myNegativeAllowed = false;
            this.tbKlient.myOnlyDigit = false;
            this.tbKlient.myUpper = false;
            this.tbKlient.Name = "tbKlient";
            this.tbKlient.Size = new System.Drawing.Size(245, 30);
            this.tbKlient.sizeable = false;
            this.tbKlient.TabIndex = 32;
            this.tbKlient.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbKlient
            // 
            this.lbKlient.AfterComma = 0;
            this.lbKlient.AutoSize = true;
            this.lbKlient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbKlient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbKlient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbKlient.Location = new System.Drawing.Point(69, 513);
            this.lbKlient.Name = "lbKlient";
            this.lbKlient.Size = new System.Drawing.Size(41, 14);
            this.lbKlient.sizeable = false;
            this.lbKlient.TabIndex = 31;
            this.lbKlient.Text = "Klient:";
            this.lbKlient.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // cbTyp
            // 
            this.cbTyp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.Enabled = false;
            this.cbTyp.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cbTyp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            "Paragon",
            "Faktura"});
            this.cbTyp.Location = new System.Drawing.Point(72, 446);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(284, 31);
            this.cbTyp.TabIndex = 30;
            this.cbTyp.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.cbTyp.SelectedIndexChanged += new System.EventHandler(this.cbTyp_SelectedIndexChanged);
            // 
            // cbRabaty
            // 
            this.cbRabaty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbRabaty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRabaty.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cbRabaty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbRabaty.FormattingEnabled = true;
            this.cbRabaty.Items.AddRange(new object[] {
            "Procentowy",
            "Kwotowy"});
            this.cbRabaty.Location = new System.Drawing.Point(74, 549);
            this.cbRabaty.Name = "cbRabaty";
            this.cbRabaty.Size = new System.Drawing.Size(284, 31);
            this.cbRabaty.TabIndex = 29;
            this.cbRabaty.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel7
            // 
            this.myLabel7.AfterComma = 0;
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel7.Location = new System.Drawing.Point(69, 532);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(121, 14);
            this.myLabel7.sizeable = false;
            this.myLabel7.TabIndex = 13;
            this.myLabel7.Text = "Drukuj kod rabatowy";
            this.myLabel7.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbNip
            // 
            this.tbNip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbNip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNip.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.tbNip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNip.Location = new System.Drawing.Point(198, 497);
            this.tbNip.myAfterComma = 0;
            this.tbNip.myCommaAllowed = false;
            this.tbNip.myEnterNotAllowed = false;
            this.tbNip.myIpFormat = false;
            this.tbNip.myLeftZeroAllowed = false;
            this.tbNip.myNegativeAllowed = false;
            this.tbNip.myOnlyDigit = false;
            this.tbNip.myUpper = false;
            this.tbNip.Name = "tbNip";
            this.tbNip.Size = new System.Drawing.Size(158, 30);
            this.tbNip.sizeable = false;
            this.tbNip.TabIndex = 11;
            this.tbNip.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbNip
            // 
            this.lbNip.AfterComma = 0;
            this.lbNip.AutoSize = true;
            this.lbNip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbNip.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbNip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbNip.Location = new System.Drawing.Point(69, 513);
            this.lbNip.Name = "lbNip";
            this.lbNip.Size = new System.Drawing.Size(69, 14);
            this.lbNip.sizeable = false;
            this.lbNip.TabIndex = 10;
            this.lbNip.Text = "NIP klienta:";
            this.lbNip.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel5
            // 
            this.myLabel5.AfterComma = 0;
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel5.Location = new System.Drawing.Point(73, 279);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(36, 14);
            this.myLabel5.sizeable = false;
            this.myLabel5.TabIndex = 9;
            this.myLabel5.Text = "Inne:";
            this.myLabel5.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbInne
            // 
            this.tbInne.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbInne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbInne.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold);
            this.tbInne.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbInne.Location = new System.Drawing.Point(203, 254);
            this.tbInne.myAfterComma = 2;
            this.tbInne.myCommaAllowed = true;
            this.tbInne.myEnterNotAllowed = false;
            this.tbInne.myIpFormat = false;
            this.tbInne.myLeftZeroAllowed = false;
            this.tbInne.myNegativeAllowed = false;
            this.tbInne.myOnlyDigit = true;
            this.tbInne.myUpper = false;
            this.tbInne.Name = "tbInne";
            this.tbInne.Size = new System.Drawing.Size(155, 50);
            this.tbInne.sizeable = false;
            this.tbInne.TabIndex = 8;
            this.tbInne.Text = "0,00";
            this.tbInne.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel4
            // 
            this.myLabel4.AfterComma = 0;
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel4.Location = new System.Drawing.Point(73, 415);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(46, 14);
            this.myLabel4.sizeable = false;
            this.myLabel4.TabIndex = 7;
            this.myLabel4.Text = "Reszta:";
            this.myLabel4.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel3
            // 
            this.myLabel3.AfterComma = 0;
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel3.Location = new System.Drawing.Point(73, 211);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(39, 14);
            this.myLabel3.sizeable = false;
            this.myLabel3.TabIndex = 6;
            this.myLabel3.Text = "Karta:";
            this.myLabel3.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel2
            // 
            this.myLabel2.AfterComma = 0;
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel2.Location = new System.Drawing.Point(73, 143);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(60, 14);
            this.myLabel2.sizeable = false;
            this.myLabel2.TabIndex = 5;
            this.myLabel2.Text = "Gotówka:";
            this.myLabel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbReszta
            // 
            this.tbReszta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbReszta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbReszta.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold);
            this.tbReszta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbReszta.Location = new System.Drawing.Point(203, 390);
            this.tbReszta.myAfterComma = 2;
            this.tbReszta.myCommaAllowed = false;
            this.tbReszta.myEnterNotAllowed = false;
            this.tbReszta.myIpFormat = false;
            this.tbReszta.myLeftZeroAllowed = false;
            this.tbReszta.myNegativeAllowed = false;
            this.tbReszta.myOnlyDigit = false;
            this.tbReszta.myUpper = false;
            this.tbReszta.Name = "tbReszta";
            this.tbReszta.ReadOnly = true;
            this.tbReszta.Size = new System.Drawing.Size(155, 50);
            this.tbReszta.sizeable = false;
            this.tbReszta.TabIndex = 4;
            this.tbReszta.Text = "0,00";
            this.tbReszta.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbKarta
            // 
            this.tbKarta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbKarta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKarta.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold);
            this.tbKarta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbKarta.Location = new System.Drawing.Point(203, 186);
            this.tbKarta.myAfterComma = 2;
            this.tbKarta.myCommaAllowed = true;
            this.tbKarta.myEnterNotAllowed = false;
            this.tbKarta.myIpFormat = false;
            this.tbKarta.myLeftZeroAllowed = false;
            this.tbKarta.myNegativeAllowed = false;
            this.tbKarta.myOnlyDigit = true;
            this.tbKarta.myUpper = false;
            this.tbKarta.Name = "tbKarta";
            this.tbKarta.Size = new System.Drawing.Size(155, 50);
            this.tbKarta.sizeable = false;
            this.tbKarta.TabIndex = 3;
            this.tbKarta.Text = "0,00";
            this.tbKarta.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbGotowka
            // 
            this.tbGotowka.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbGotowka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGotowka.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold);
            this.tbGotowka.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbGotowka.Location = new System.Drawing.Point(203, 118);
            this.tbGotowka.myAfterComma = 2;
            this.tbGotowka.myCommaAllowed = true;
            this.tbGotowka.myEnterNotAllowed = false;
            this.tbGotowka.myIpFormat = false;
            this.tbGotowka.myLeftZeroAllowed = false;
            this.tbGotowka.myNegativeAllowed = false;
            this.tbGotowka.myOnlyDigit = true;
            this.tbGotowka.myUpper = false;
            this.tbGotowka.Name = "tbGotowka";
            this.tbGotowka.Size = new System.Drawing.Size(155, 50);
            this.tbGotowka.sizeable = false;
            this.tbGotowka.TabIndex = 2;
            this.tbGotowka.Text = "0,00";
            this.tbGotowka.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel1.Location = new System.Drawing.Point(73, 75);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(67, 14);
            this.myLabel1.sizeable = false;
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "Do zapłaty:";
            this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbDoZaplaty
            // 
            this.tbDoZaplaty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbDoZaplaty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDoZaplaty.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold);
            this.tbDoZaplaty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbDoZaplaty.Location = new System.Drawing.Point(203, 50);
            this.tbDoZaplaty.myAfterComma = 2;
            this.tbDoZaplaty.myCommaAllowed = false;
            this.tbDoZaplaty.myEnterNotAllowed = false;
            this.tbDoZaplaty.myIpFormat = false;
            this.tbDoZaplaty.myLeftZeroAllowed = false;
            this.tbDoZaplaty.myNegativeAllowed = false;
            this.tbDoZaplaty.myOnlyDigit = false;
            this.tbDoZaplaty.myUpper = false;
            this.tbDoZaplaty.Name = "tbDoZaplaty";
            this.tbDoZaplaty.ReadOnly = true;
            this.tbDoZaplaty.Size = new System.Drawing.Size(155, 50);
            this.tbDoZaplaty.sizeable = false;
            this.tbDoZaplaty.TabIndex = 0;
            this.tbDoZaplaty.Text = "587,98";
            this.tbDoZaplaty.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // Zaplata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 758);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.Name = "Zaplata";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Zaplata_FormClosing);
            this.Load += new System.EventHandler(this.Zaplata_Load);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private controls.myButton btAnuluj;
        private controls.myButton btDrukuj;
        private myPanel myPanel1;
        private myPanel myPanel2;
        private myLabel myLabel1;
        private myTextBox tbDoZaplaty;
        private myTextBox tbReszta;
        private myTextBox tbKarta;
        private myTextBox tbGotowka;
        private myLabel myLabel4;
        private myLabel myLabel3;
        private myLabel myLabel2;
        private myLabel myLabel5;
        private myTextBox tbInne;
        private myTextBox tbNip;
        private myLabel lbNip;
        private myLabel tbTitle;
        private System.Windows.Forms.PictureBox pcEsc;
        private myLabel myLabel7;
        private myComboBox cbRabaty;
        private myComboBox cbTyp;
        private myLabel lbKlient;
        private myTextBox tbKlient;
        private myLabel myLabel6;
        private myTextBox tbPrzelew;
        private myLabel myLabel8;
        private myTextBox tbTermin;
        private myButton btTermin;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private myLabel myLabel9;
        private myTextBox tbZamowienie;
    }
}

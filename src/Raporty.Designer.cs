namespace pos
{
    partial class Raporty
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.pp4 = new System.Windows.Forms.Panel();
            this.btStanyMag = new pos.controls.myButton();
            this.btRapSprzedazy = new pos.controls.myButton();
            this.btLacznyVAT = new pos.controls.myButton();
            this.btKartaSD = new pos.controls.myButton();
            this.btMiesieczny = new pos.controls.myButton();
            this.btKW = new pos.controls.myButton();
            this.btKP = new pos.controls.myButton();
            this.btOkresowy = new pos.controls.myButton();
            this.btDobowy = new pos.controls.myButton();
            this.btDrukuj = new pos.controls.myButton();
            this.rootPanel = new pos.controls.myPanel();
            this.plSprzedazy = new pos.controls.myPanel();
            this.rbUsunSprzedaz = new pos.controls.myRadioButton();
            this.rbRapSprzed6 = new pos.controls.myRadioButton();
            this.rbRapSprzed5 = new pos.controls.myRadioButton();
            this.myLabel17 = new pos.controls.myLabel();
            this.plSortSprzed = new pos.controls.myPanel();
            this.rbSort3 = new pos.controls.myRadioButton();
            this.myLabel16 = new pos.controls.myLabel();
            this.rbSort4 = new pos.controls.myRadioButton();
            this.rbSort2 = new pos.controls.myRadioButton();
            this.rbSort1 = new pos.controls.myRadioButton();
            this.cbGrupaTow = new pos.controls.myComboBox();
            this.rbRapSprzed3 = new pos.controls.myRadioButton();
            this.myLabel15 = new pos.controls.myLabel();
            this.rbRapSprzed4 = new pos.controls.myRadioButton();
            this.rbRapSprzed2 = new pos.controls.myRadioButton();
            this.rbRapSprzed1 = new pos.controls.myRadioButton();
            this.tbSprzed2 = new System.Windows.Forms.DateTimePicker();
            this.tbSprzed1 = new System.Windows.Forms.DateTimePicker();
            this.myLabel14 = new pos.controls.myLabel();
            this.lb2133 = new pos.controls.myLabel();
            this.plKW = new pos.controls.myPanel();
            this.myLabel13 = new pos.controls.myLabel();
            this.lbTytul2 = new pos.controls.myTextBox();
            this.tbKwotaKW = new pos.controls.myTextBox();
            this.myLabel9 = new pos.controls.myLabel();
            this.plStanyMagazynowe = new pos.controls.myPanel();
            this.cbStanyUjemne = new System.Windows.Forms.CheckBox();
            this.cbStanyZerowe = new System.Windows.Forms.CheckBox();
            this.myLabel23 = new pos.controls.myLabel();
            this.cbStanyDodatnie = new System.Windows.Forms.CheckBox();
            this.myLabel21 = new pos.controls.myLabel();
            this.myPanel2 = new pos.controls.myPanel();
            this.rbStanyPelnaNaz = new pos.controls.myRadioButton();
            this.rbStanyGrupa = new pos.controls.myRadioButton();
            this.rbStanyIlosc = new pos.controls.myRadioButton();
            this.myLabel22 = new pos.controls.myLabel();
            this.rbStanyNazwa = new pos.controls.myRadioButton();
            this.cbStanyGrupy = new pos.controls.myComboBox();
            this.plZamknieciaZmiany = new pos.controls.myPanel();
            this.myLabel20 = new pos.controls.myLabel();
            this.tbZliczonoInne = new pos.controls.myTextBox();
            this.myLabel19 = new pos.controls.myLabel();
            this.tbZliczonoKarta = new pos.controls.myTextBox();
            this.myLabel18 = new pos.controls.myLabel();
            this.tbBo = new pos.controls.myTextBox();
            this.tbZliczonoGotowka = new pos.controls.myTextBox();
            this.myLabel3 = new pos.controls.myLabel();
            this.myLabel2 = new pos.controls.myLabel();
            this.plMiesieczny = new pos.controls.myPanel();
            this.cbSkrocony = new System.Windows.Forms.CheckBox();
            this.myLabel8 = new pos.controls.myLabel();
            this.lbMonthWarning = new pos.controls.myLabel();
            this.cbMiesiecznySzczeg = new System.Windows.Forms.CheckBox();
            this.dtpMiesieczny = new System.Windows.Forms.DateTimePicker();
            this.myLabel10 = new pos.controls.myLabel();
            this.plOkresowy = new pos.controls.myPanel();
            this.cbSkrocony2 = new System.Windows.Forms.CheckBox();
            this.cbSzczegółowy = new System.Windows.Forms.CheckBox();
            this.dt2 = new System.Windows.Forms.DateTimePicker();
            this.myLabel5 = new pos.controls.myLabel();
            this.dt1 = new System.Windows.Forms.DateTimePicker();
            this.myLabel4 = new pos.controls.myLabel();
            this.plSD = new pos.controls.myPanel();
            this.lbWczytano = new pos.controls.myLabel();
            this.btShowSD = new pos.controls.myButton();
            this.btReadSD = new pos.controls.myButton();
            this.plLacznyVAT = new pos.controls.myPanel();
            this.tbLacznyDobowy2 = new pos.controls.myTextBox();
            this.tbLacznyDobowy1 = new pos.controls.myTextBox();
            this.myLabel11 = new pos.controls.myLabel();
            this.myLabel12 = new pos.controls.myLabel();
            this.plKP = new pos.controls.myPanel();
            this.tbTytul = new pos.controls.myTextBox();
            this.myLabel7 = new pos.controls.myLabel();
            this.tbKwotaKP = new pos.controls.myTextBox();
            this.myLabel6 = new pos.controls.myLabel();
            this.plGórny = new pos.controls.myPanel();
            this.myLabel1 = new pos.controls.myLabel();
            this.lbTitle = new pos.controls.myTextBox();
            this.btZamkniecieZmiany = new pos.controls.myButton();
            this.btEksport = new pos.controls.myButton();
            this.plNowyPar = new pos.controls.myButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.cbKorekta = new System.Windows.Forms.CheckBox();
            this.pp4.SuspendLayout();
            this.rootPanel.SuspendLayout();
            this.plSprzedazy.SuspendLayout();
            this.plSortSprzed.SuspendLayout();
            this.plKW.SuspendLayout();
            this.plStanyMagazynowe.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.plZamknieciaZmiany.SuspendLayout();
            this.plMiesieczny.SuspendLayout();
            this.plOkresowy.SuspendLayout();
            this.plSD.SuspendLayout();
            this.plLacznyVAT.SuspendLayout();
            this.plKP.SuspendLayout();
            this.plGórny.SuspendLayout();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.btStanyMag);
            this.pp4.Controls.Add(this.btRapSprzedazy);
            this.pp4.Controls.Add(this.btLacznyVAT);
            this.pp4.Controls.Add(this.btKartaSD);
            this.pp4.Controls.Add(this.btMiesieczny);
            this.pp4.Controls.Add(this.btKW);
            this.pp4.Controls.Add(this.btKP);
            this.pp4.Controls.Add(this.btOkresowy);
            this.pp4.Controls.Add(this.btDobowy);
            this.pp4.Controls.Add(this.btDrukuj);
            this.pp4.Controls.Add(this.rootPanel);
            this.pp4.Controls.Add(this.btZamkniecieZmiany);
            this.pp4.Controls.Add(this.btEksport);
            this.pp4.Location = new System.Drawing.Point(3, 19);
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(998, 584);
            this.pp4.TabIndex = 39;
            // 
            // btStanyMag
            // 
            this.btStanyMag.AutoScroll = true;
            this.btStanyMag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btStanyMag.BtType = pos.controls.myButton.EBtType.Selected;
            this.btStanyMag.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btStanyMag.Location = new System.Drawing.Point(30, 447);
            this.btStanyMag.Name = "btStanyMag";
            this.btStanyMag.Size = new System.Drawing.Size(185, 30);
            this.btStanyMag.TabIndex = 18;
            this.btStanyMag.Text1 = "Stany magazynowe";
            this.btStanyMag.timeOut = 100;
            // 
            // btRapSprzedazy
            // 
            this.btRapSprzedazy.AutoScroll = true;
            this.btRapSprzedazy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btRapSprzedazy.BtType = pos.controls.myButton.EBtType.Selected;
            this.btRapSprzedazy.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btRapSprzedazy.Location = new System.Drawing.Point(30, 401);
            this.btRapSprzedazy.Name = "btRapSprzedazy";
            this.btRapSprzedazy.Size = new System.Drawing.Size(185, 30);
            this.btRapSprzedazy.TabIndex = 16;
            this.btRapSprzedazy.TabStop = false;
            this.btRapSprzedazy.Text1 = "Raport sprzedaży";
            this.btRapSprzedazy.timeOut = 100;
            // 
            // btLacznyVAT
            // 
            this.btLacznyVAT.AutoScroll = true;
            this.btLacznyVAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btLacznyVAT.BtType = pos.controls.myButton.EBtType.Selected;
            this.btLacznyVAT.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btLacznyVAT.Location = new System.Drawing.Point(30, 355);
            this.btLacznyVAT.Name = "btLacznyVAT";
            this.btLacznyVAT.Size = new System.Drawing.Size(185, 30);
            this.btLacznyVAT.TabIndex = 15;
            this.btLacznyVAT.TabStop = false;
            this.btLacznyVAT.Text1 = "Raport VAT";
            this.btLacznyVAT.timeOut = 100;
            // 
            // btKartaSD
            // 
            this.btKartaSD.AutoScroll = true;
            this.btKartaSD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btKartaSD.BtType = pos.controls.myButton.EBtType.Selected;
            this.btKartaSD.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btKartaSD.Location = new System.Drawing.Point(30, 309);
            this.btKartaSD.Name = "btKartaSD";
            this.btKartaSD.Size = new System.Drawing.Size(185, 30);
            this.btKartaSD.TabIndex = 14;
            this.btKartaSD.Text1 = "Karta SD";
            this.btKartaSD.timeOut = 100;
            // 
            // btMiesieczny
            // 
            this.btMiesieczny.AutoScroll = true;
            this.btMiesieczny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btMiesieczny.BtType = pos.controls.myButton.EBtType.Selected;
            this.btMiesieczny.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btMiesieczny.Location = new System.Drawing.Point(30, 125);
            this.btMiesieczny.Name = "btMiesieczny";
            this.btMiesieczny.Size = new System.Drawing.Size(185, 30);
            this.btMiesieczny.TabIndex = 12;
            this.btMiesieczny.Text1 = "Miesięczny";
            this.btMiesieczny.timeOut = 100;
            // 
            // btKW
            // 
            this.btKW.AutoScroll = true;
            this.btKW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btKW.BtType = pos.controls.myButton.EBtType.Selected;
            this.btKW.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btKW.Location = new System.Drawing.Point(30, 263);
            this.btKW.Name = "btKW";
            this.btKW.Size = new System.Drawing.Size(185, 30);
            this.btKW.TabIndex = 9;
            this.btKW.Text1 = "Pokwitowanie wypłaty";
            this.btKW.timeOut = 100;
            // 
            // btKP
            // 
            this.btKP.AutoScroll = true;
            this.btKP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btKP.BtType = pos.controls.myButton.EBtType.Selected;
            this.btKP.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btKP.Location = new System.Drawing.Point(30, 217);
            this.btKP.Name = "btKP";
            this.btKP.Size = new System.Drawing.Size(185, 30);
            this.btKP.TabIndex = 8;
            this.btKP.Text1 = "Pokwitowanie wpłaty";
            this.btKP.timeOut = 100;
            // 
            // btOkresowy
            // 
            this.btOkresowy.AutoScroll = true;
            this.btOkresowy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btOkresowy.BtType = pos.controls.myButton.EBtType.Selected;
            this.btOkresowy.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btOkresowy.Location = new System.Drawing.Point(30, 171);
            this.btOkresowy.Name = "btOkresowy";
            this.btOkresowy.Size = new System.Drawing.Size(185, 30);
            this.btOkresowy.TabIndex = 7;
            this.btOkresowy.Text1 = "Okresowy";
            this.btOkresowy.timeOut = 100;
            // 
            // btDobowy
            // 
            this.btDobowy.AutoScroll = true;
            this.btDobowy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btDobowy.BtType = pos.controls.myButton.EBtType.Selected;
            this.btDobowy.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btDobowy.Location = new System.Drawing.Point(30, 79);
            this.btDobowy.Name = "btDobowy";
            this.btDobowy.Size = new System.Drawing.Size(185, 30);
            this.btDobowy.TabIndex = 6;
            this.btDobowy.Text1 = "Dobowy fiskalny";
            this.btDobowy.timeOut = 100;
            // 
            // btDrukuj
            // 
            this.btDrukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDrukuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btDrukuj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btDrukuj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btDrukuj.Location = new System.Drawing.Point(239, 531);
            this.btDrukuj.Name = "btDrukuj";
            this.btDrukuj.Size = new System.Drawing.Size(111, 30);
            this.btDrukuj.TabIndex = 5;
            this.btDrukuj.Text1 = "Drukuj";
            this.btDrukuj.timeOut = 100;
            // 
            // rootPanel
            // 
            this.rootPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rootPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rootPanel.Controls.Add(this.plSprzedazy);
            this.rootPanel.Controls.Add(this.plKW);
            this.rootPanel.Controls.Add(this.plStanyMagazynowe);
            this.rootPanel.Controls.Add(this.plZamknieciaZmiany);
            this.rootPanel.Controls.Add(this.plMiesieczny);
            this.rootPanel.Controls.Add(this.plOkresowy);
            this.rootPanel.Controls.Add(this.plSD);
            this.rootPanel.Controls.Add(this.plLacznyVAT);
            this.rootPanel.Controls.Add(this.plKP);
            this.rootPanel.Controls.Add(this.plGórny);
            this.rootPanel.Location = new System.Drawing.Point(239, 49);
            this.rootPanel.Name = "rootPanel";
            this.rootPanel.Size = new System.Drawing.Size(737, 459);
            this.rootPanel.TabIndex = 4;
            this.rootPanel.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // plSprzedazy
            // 
            this.plSprzedazy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plSprzedazy.Controls.Add(this.cbKorekta);
            this.plSprzedazy.Controls.Add(this.rbUsunSprzedaz);
            this.plSprzedazy.Controls.Add(this.rbRapSprzed6);
            this.plSprzedazy.Controls.Add(this.rbRapSprzed5);
            this.plSprzedazy.Controls.Add(this.myLabel17);
            this.plSprzedazy.Controls.Add(this.plSortSprzed);
            this.plSprzedazy.Controls.Add(this.cbGrupaTow);
            this.plSprzedazy.Controls.Add(this.rbRapSprzed3);
            this.plSprzedazy.Controls.Add(this.myLabel15);
            this.plSprzedazy.Controls.Add(this.rbRapSprzed4);
            this.plSprzedazy.Controls.Add(this.rbRapSprzed2);
            this.plSprzedazy.Controls.Add(this.rbRapSprzed1);
            this.plSprzedazy.Controls.Add(this.tbSprzed2);
            this.plSprzedazy.Controls.Add(this.tbSprzed1);
            this.plSprzedazy.Controls.Add(this.myLabel14);
            this.plSprzedazy.Controls.Add(this.lb2133);
            this.plSprzedazy.Location = new System.Drawing.Point(0, 0);
            this.plSprzedazy.Name = "plSprzedazy";
            this.plSprzedazy.Size = new System.Drawing.Size(481, 361);
            this.plSprzedazy.TabIndex = 11;
            this.plSprzedazy.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.plSprzedazy.Visible = false;
            // 
            // rbUsunSprzedaz
            // 
            this.rbUsunSprzedaz.AfterComma = 0;
            this.rbUsunSprzedaz.AllowDrop = true;
            this.rbUsunSprzedaz.AutoSize = true;
            this.rbUsunSprzedaz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbUsunSprzedaz.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbUsunSprzedaz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbUsunSprzedaz.Location = new System.Drawing.Point(34, 285);
            this.rbUsunSprzedaz.Name = "rbUsunSprzedaz";
            this.rbUsunSprzedaz.Size = new System.Drawing.Size(95, 17);
            this.rbUsunSprzedaz.TabIndex = 27;
            this.rbUsunSprzedaz.Text = "Usuń sprzedaż";
            this.rbUsunSprzedaz.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbUsunSprzedaz.UseVisualStyleBackColor = false;
            this.rbUsunSprzedaz.CheckedChanged += new System.EventHandler(this.rbRapSprzed5_CheckedChanged);
            // 
            // rbRapSprzed6
            // 
            this.rbRapSprzed6.AfterComma = 0;
            this.rbRapSprzed6.AllowDrop = true;
            this.rbRapSprzed6.AutoSize = true;
            this.rbRapSprzed6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbRapSprzed6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbRapSprzed6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbRapSprzed6.Location = new System.Drawing.Point(34, 261);
            this.rbRapSprzed6.Name = "rbRapSprzed6";
            this.rbRapSprzed6.Size = new System.Drawing.Size(131, 17);
            this.rbRapSprzed6.TabIndex = 26;
            this.rbRapSprzed6.Text = "Sprzedaż wg platnosci";
            this.rbRapSprzed6.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbRapSprzed6.UseVisualStyleBackColor = false;
            this.rbRapSprzed6.CheckedChanged += new System.EventHandler(this.rbRapSprzed5_CheckedChanged);
            // 
            // rbRapSprzed5
            // 
            this.rbRapSprzed5.AfterComma = 0;
            this.rbRapSprzed5.AllowDrop = true;
            this.rbRapSprzed5.AutoSize = true;
            this.rbRapSprzed5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbRapSprzed5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbRapSprzed5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbRapSprzed5.Location = new System.Drawing.Point(34, 234);
            this.rbRapSprzed5.Name = "rbRapSprzed5";
            this.rbRapSprzed5.Size = new System.Drawing.Size(114, 17);
            this.rbRapSprzed5.TabIndex = 25;
            this.rbRapSprzed5.Text = "Sprzedaży wg VAT";
            this.rbRapSprzed5.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbRapSprzed5.UseVisualStyleBackColor = false;
            this.rbRapSprzed5.CheckedChanged += new System.EventHandler(this.rbRapSprzed5_CheckedChanged);
            // 
            // myLabel17
            // 
            this.myLabel17.AfterComma = 0;
            this.myLabel17.AutoSize = true;
            this.myLabel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel17.Location = new System.Drawing.Point(8, 312);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(40, 13);
            this.myLabel17.sizeable = false;
            this.myLabel17.TabIndex = 24;
            this.myLabel17.Text = "Grupy:";
            this.myLabel17.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // plSortSprzed
            // 
            this.plSortSprzed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plSortSprzed.Controls.Add(this.rbSort3);
            this.plSortSprzed.Controls.Add(this.myLabel16);
            this.plSortSprzed.Controls.Add(this.rbSort4);
            this.plSortSprzed.Controls.Add(this.rbSort2);
            this.plSortSprzed.Controls.Add(this.rbSort1);
            this.plSortSprzed.Location = new System.Drawing.Point(215, 89);
            this.plSortSprzed.Name = "plSortSprzed";
            this.plSortSprzed.Size = new System.Drawing.Size(194, 151);
            this.plSortSprzed.TabIndex = 23;
            this.plSortSprzed.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // rbSort3
            // 
            this.rbSort3.AfterComma = 0;
            this.rbSort3.AutoSize = true;
            this.rbSort3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbSort3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbSort3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbSort3.Location = new System.Drawing.Point(56, 95);
            this.rbSort3.Name = "rbSort3";
            this.rbSort3.Size = new System.Drawing.Size(55, 17);
            this.rbSort3.TabIndex = 28;
            this.rbSort3.Text = "Kwota";
            this.rbSort3.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbSort3.UseVisualStyleBackColor = false;
            // 
            // myLabel16
            // 
            this.myLabel16.AfterComma = 0;
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel16.Location = new System.Drawing.Point(8, 10);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(60, 13);
            this.myLabel16.sizeable = false;
            this.myLabel16.TabIndex = 27;
            this.myLabel16.Text = "Sortuj wg :";
            this.myLabel16.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // rbSort4
            // 
            this.rbSort4.AfterComma = 0;
            this.rbSort4.AllowDrop = true;
            this.rbSort4.AutoSize = true;
            this.rbSort4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbSort4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbSort4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbSort4.Location = new System.Drawing.Point(56, 124);
            this.rbSort4.Name = "rbSort4";
            this.rbSort4.Size = new System.Drawing.Size(47, 17);
            this.rbSort4.TabIndex = 26;
            this.rbSort4.Text = "Ilość";
            this.rbSort4.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbSort4.UseVisualStyleBackColor = false;
            // 
            // rbSort2
            // 
            this.rbSort2.AfterComma = 0;
            this.rbSort2.AutoSize = true;
            this.rbSort2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbSort2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbSort2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbSort2.Location = new System.Drawing.Point(56, 65);
            this.rbSort2.Name = "rbSort2";
            this.rbSort2.Size = new System.Drawing.Size(87, 17);
            this.rbSort2.TabIndex = 25;
            this.rbSort2.Text = "Nazwa pełna";
            this.rbSort2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbSort2.UseVisualStyleBackColor = false;
            // 
            // rbSort1
            // 
            this.rbSort1.AfterComma = 0;
            this.rbSort1.AutoSize = true;
            this.rbSort1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbSort1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbSort1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbSort1.Location = new System.Drawing.Point(56, 37);
            this.rbSort1.Name = "rbSort1";
            this.rbSort1.Size = new System.Drawing.Size(57, 17);
            this.rbSort1.TabIndex = 24;
            this.rbSort1.Text = "Nazwa";
            this.rbSort1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbSort1.UseVisualStyleBackColor = false;
            // 
            // cbGrupaTow
            // 
            this.cbGrupaTow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbGrupaTow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupaTow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbGrupaTow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbGrupaTow.FormattingEnabled = true;
            this.cbGrupaTow.Location = new System.Drawing.Point(10, 330);
            this.cbGrupaTow.Name = "cbGrupaTow";
            this.cbGrupaTow.Size = new System.Drawing.Size(242, 21);
            this.cbGrupaTow.TabIndex = 22;
            this.cbGrupaTow.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // rbRapSprzed3
            // 
            this.rbRapSprzed3.AfterComma = 0;
            this.rbRapSprzed3.AutoSize = true;
            this.rbRapSprzed3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbRapSprzed3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbRapSprzed3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbRapSprzed3.Location = new System.Drawing.Point(34, 180);
            this.rbRapSprzed3.Name = "rbRapSprzed3";
            this.rbRapSprzed3.Size = new System.Drawing.Size(81, 17);
            this.rbRapSprzed3.TabIndex = 16;
            this.rbRapSprzed3.Text = "Niechodliwe";
            this.rbRapSprzed3.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbRapSprzed3.UseVisualStyleBackColor = false;
            this.rbRapSprzed3.CheckedChanged += new System.EventHandler(this.rbRapSprzed3_CheckedChanged);
            // 
            // myLabel15
            // 
            this.myLabel15.AfterComma = 0;
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel15.Location = new System.Drawing.Point(9, 99);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new System.Drawing.Size(70, 13);
            this.myLabel15.sizeable = false;
            this.myLabel15.TabIndex = 15;
            this.myLabel15.Text = "Który raport:";
            this.myLabel15.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // rbRapSprzed4
            // 
            this.rbRapSprzed4.AfterComma = 0;
            this.rbRapSprzed4.AllowDrop = true;
            this.rbRapSprzed4.AutoSize = true;
            this.rbRapSprzed4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbRapSprzed4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbRapSprzed4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbRapSprzed4.Location = new System.Drawing.Point(34, 207);
            this.rbRapSprzed4.Name = "rbRapSprzed4";
            this.rbRapSprzed4.Size = new System.Drawing.Size(117, 17);
            this.rbRapSprzed4.TabIndex = 14;
            this.rbRapSprzed4.Text = "Sprzedaży wg grup";
            this.rbRapSprzed4.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbRapSprzed4.UseVisualStyleBackColor = false;
            this.rbRapSprzed4.CheckedChanged += new System.EventHandler(this.rbRapSprzed4_CheckedChanged);
            // 
            // rbRapSprzed2
            // 
            this.rbRapSprzed2.AfterComma = 0;
            this.rbRapSprzed2.AutoSize = true;
            this.rbRapSprzed2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbRapSprzed2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbRapSprzed2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbRapSprzed2.Location = new System.Drawing.Point(34, 153);
            this.rbRapSprzed2.Name = "rbRapSprzed2";
            this.rbRapSprzed2.Size = new System.Drawing.Size(77, 17);
            this.rbRapSprzed2.TabIndex = 13;
            this.rbRapSprzed2.Text = "Bestsellery";
            this.rbRapSprzed2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbRapSprzed2.UseVisualStyleBackColor = false;
            this.rbRapSprzed2.CheckedChanged += new System.EventHandler(this.rbRapSprzed2_CheckedChanged);
            // 
            // rbRapSprzed1
            // 
            this.rbRapSprzed1.AfterComma = 0;
            this.rbRapSprzed1.AutoSize = true;
            this.rbRapSprzed1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbRapSprzed1.Checked = true;
            this.rbRapSprzed1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbRapSprzed1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbRapSprzed1.Location = new System.Drawing.Point(34, 126);
            this.rbRapSprzed1.Name = "rbRapSprzed1";
            this.rbRapSprzed1.Size = new System.Drawing.Size(139, 17);
            this.rbRapSprzed1.TabIndex = 12;
            this.rbRapSprzed1.TabStop = true;
            this.rbRapSprzed1.Text = "Sprzedaży szczegółowy";
            this.rbRapSprzed1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbRapSprzed1.UseVisualStyleBackColor = false;
            this.rbRapSprzed1.CheckedChanged += new System.EventHandler(this.rbRapSprzed1_CheckedChanged);
            // 
            // tbSprzed2
            // 
            this.tbSprzed2.Location = new System.Drawing.Point(67, 64);
            this.tbSprzed2.Name = "tbSprzed2";
            this.tbSprzed2.Size = new System.Drawing.Size(147, 20);
            this.tbSprzed2.TabIndex = 11;
            // 
            // tbSprzed1
            // 
            this.tbSprzed1.Location = new System.Drawing.Point(67, 26);
            this.tbSprzed1.Name = "tbSprzed1";
            this.tbSprzed1.Size = new System.Drawing.Size(147, 20);
            this.tbSprzed1.TabIndex = 10;
            // 
            // myLabel14
            // 
            this.myLabel14.AfterComma = 0;
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel14.Location = new System.Drawing.Point(8, 70);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(49, 13);
            this.myLabel14.sizeable = false;
            this.myLabel14.TabIndex = 7;
            this.myLabel14.Text = "Do daty:";
            this.myLabel14.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lb2133
            // 
            this.lb2133.AfterComma = 0;
            this.lb2133.AutoSize = true;
            this.lb2133.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lb2133.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb2133.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb2133.Location = new System.Drawing.Point(8, 32);
            this.lb2133.Name = "lb2133";
            this.lb2133.Size = new System.Drawing.Size(50, 13);
            this.lb2133.sizeable = false;
            this.lb2133.TabIndex = 5;
            this.lb2133.Text = "Od daty:";
            this.lb2133.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // plKW
            // 
            this.plKW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plKW.Controls.Add(this.myLabel13);
            this.plKW.Controls.Add(this.lbTytul2);
            this.plKW.Controls.Add(this.tbKwotaKW);
            this.plKW.Controls.Add(this.myLabel9);
            this.plKW.Location = new System.Drawing.Point(114, 126);
            this.plKW.Name = "plKW";
            this.plKW.Size = new System.Drawing.Size(304, 111);
            this.plKW.TabIndex = 7;
            this.plKW.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.plKW.Visible = false;
            // 
            // myLabel13
            // 
            this.myLabel13.AfterComma = 0;
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel13.Location = new System.Drawing.Point(8, 78);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(36, 13);
            this.myLabel13.sizeable = false;
            this.myLabel13.TabIndex = 8;
            this.myLabel13.Text = "Tytuł:";
            this.myLabel13.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbTytul2
            // 
            this.lbTytul2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbTytul2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbTytul2.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lbTytul2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTytul2.Location = new System.Drawing.Point(55, 65);
            this.lbTytul2.MaxLength = 20;
            this.lbTytul2.myAfterComma = 0;
            this.lbTytul2.myCommaAllowed = false;
            this.lbTytul2.myEnterNotAllowed = false;
            this.lbTytul2.myIpFormat = false;
            this.lbTytul2.myLeftZeroAllowed = false;
            this.lbTytul2.myNegativeAllowed = false;
            this.lbTytul2.myOnlyDigit = false;
            this.lbTytul2.myUpper = false;
            this.lbTytul2.Name = "lbTytul2";
            this.lbTytul2.Size = new System.Drawing.Size(219, 26);
            this.lbTytul2.sizeable = false;
            this.lbTytul2.TabIndex = 7;
            this.lbTytul2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbKwotaKW
            // 
            this.tbKwotaKW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbKwotaKW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKwotaKW.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.tbKwotaKW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbKwotaKW.Location = new System.Drawing.Point(55, 23);
            this.tbKwotaKW.myAfterComma = 2;
            this.tbKwotaKW.myCommaAllowed = true;
            this.tbKwotaKW.myEnterNotAllowed = false;
            this.tbKwotaKW.myIpFormat = false;
            this.tbKwotaKW.myLeftZeroAllowed = false;
            this.tbKwotaKW.myNegativeAllowed = false;
            this.tbKwotaKW.myOnlyDigit = true;
            this.tbKwotaKW.myUpper = false;
            this.tbKwotaKW.Name = "tbKwotaKW";
            this.tbKwotaKW.Size = new System.Drawing.Size(127, 26);
            this.tbKwotaKW.sizeable = false;
            this.tbKwotaKW.TabIndex = 4;
            this.tbKwotaKW.Text = "0,00";
            this.tbKwotaKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKwotaKW.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel9
            // 
            this.myLabel9.AfterComma = 0;
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel9.Location = new System.Drawing.Point(8, 36);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(41, 13);
            this.myLabel9.sizeable = false;
            this.myLabel9.TabIndex = 3;
            this.myLabel9.Text = "Kwota:";
            this.myLabel9.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // plStanyMagazynowe
            // 
            this.plStanyMagazynowe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plStanyMagazynowe.Controls.Add(this.cbStanyUjemne);
            this.plStanyMagazynowe.Controls.Add(this.cbStanyZerowe);
            this.plStanyMagazynowe.Controls.Add(this.myLabel23);
            this.plStanyMagazynowe.Controls.Add(this.cbStanyDodatnie);
            this.plStanyMagazynowe.Controls.Add(this.myLabel21);
            this.plStanyMagazynowe.Controls.Add(this.myPanel2);
            this.plStanyMagazynowe.Controls.Add(this.cbStanyGrupy);
            this.plStanyMagazynowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plStanyMagazynowe.Location = new System.Drawing.Point(0, 39);
            this.plStanyMagazynowe.Name = "plStanyMagazynowe";
            this.plStanyMagazynowe.Size = new System.Drawing.Size(737, 420);
            this.plStanyMagazynowe.TabIndex = 25;
            this.plStanyMagazynowe.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.plStanyMagazynowe.Visible = false;
            // 
            // cbStanyUjemne
            // 
            this.cbStanyUjemne.AutoSize = true;
            this.cbStanyUjemne.Location = new System.Drawing.Point(67, 292);
            this.cbStanyUjemne.Name = "cbStanyUjemne";
            this.cbStanyUjemne.Size = new System.Drawing.Size(62, 17);
            this.cbStanyUjemne.TabIndex = 28;
            this.cbStanyUjemne.Text = "Ujemne";
            this.cbStanyUjemne.UseVisualStyleBackColor = true;
            // 
            // cbStanyZerowe
            // 
            this.cbStanyZerowe.AutoSize = true;
            this.cbStanyZerowe.Location = new System.Drawing.Point(67, 269);
            this.cbStanyZerowe.Name = "cbStanyZerowe";
            this.cbStanyZerowe.Size = new System.Drawing.Size(62, 17);
            this.cbStanyZerowe.TabIndex = 27;
            this.cbStanyZerowe.Text = "Zerowe";
            this.cbStanyZerowe.UseVisualStyleBackColor = true;
            // 
            // myLabel23
            // 
            this.myLabel23.AfterComma = 0;
            this.myLabel23.AutoSize = true;
            this.myLabel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel23.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel23.Location = new System.Drawing.Point(21, 225);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.Size = new System.Drawing.Size(39, 13);
            this.myLabel23.sizeable = false;
            this.myLabel23.TabIndex = 26;
            this.myLabel23.Text = "Stany:";
            this.myLabel23.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // cbStanyDodatnie
            // 
            this.cbStanyDodatnie.AutoSize = true;
            this.cbStanyDodatnie.Checked = true;
            this.cbStanyDodatnie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbStanyDodatnie.Location = new System.Drawing.Point(67, 246);
            this.cbStanyDodatnie.Name = "cbStanyDodatnie";
            this.cbStanyDodatnie.Size = new System.Drawing.Size(69, 17);
            this.cbStanyDodatnie.TabIndex = 25;
            this.cbStanyDodatnie.Text = "Dodatnie";
            this.cbStanyDodatnie.UseVisualStyleBackColor = true;
            // 
            // myLabel21
            // 
            this.myLabel21.AfterComma = 0;
            this.myLabel21.AutoSize = true;
            this.myLabel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel21.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel21.Location = new System.Drawing.Point(14, 19);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new System.Drawing.Size(40, 13);
            this.myLabel21.sizeable = false;
            this.myLabel21.TabIndex = 24;
            this.myLabel21.Text = "Grupy:";
            this.myLabel21.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myPanel2.Controls.Add(this.rbStanyPelnaNaz);
            this.myPanel2.Controls.Add(this.rbStanyGrupa);
            this.myPanel2.Controls.Add(this.rbStanyIlosc);
            this.myPanel2.Controls.Add(this.myLabel22);
            this.myPanel2.Controls.Add(this.rbStanyNazwa);
            this.myPanel2.Location = new System.Drawing.Point(13, 76);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(194, 135);
            this.myPanel2.TabIndex = 23;
            this.myPanel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // rbStanyPelnaNaz
            // 
            this.rbStanyPelnaNaz.AfterComma = 0;
            this.rbStanyPelnaNaz.AutoSize = true;
            this.rbStanyPelnaNaz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbStanyPelnaNaz.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbStanyPelnaNaz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbStanyPelnaNaz.Location = new System.Drawing.Point(56, 59);
            this.rbStanyPelnaNaz.Name = "rbStanyPelnaNaz";
            this.rbStanyPelnaNaz.Size = new System.Drawing.Size(86, 17);
            this.rbStanyPelnaNaz.TabIndex = 30;
            this.rbStanyPelnaNaz.TabStop = true;
            this.rbStanyPelnaNaz.Text = "Pełna nazwa";
            this.rbStanyPelnaNaz.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbStanyPelnaNaz.UseVisualStyleBackColor = false;
            // 
            // rbStanyGrupa
            // 
            this.rbStanyGrupa.AfterComma = 0;
            this.rbStanyGrupa.AutoSize = true;
            this.rbStanyGrupa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbStanyGrupa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbStanyGrupa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbStanyGrupa.Location = new System.Drawing.Point(56, 82);
            this.rbStanyGrupa.Name = "rbStanyGrupa";
            this.rbStanyGrupa.Size = new System.Drawing.Size(54, 17);
            this.rbStanyGrupa.TabIndex = 29;
            this.rbStanyGrupa.Text = "Grupa";
            this.rbStanyGrupa.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbStanyGrupa.UseVisualStyleBackColor = false;
            // 
            // rbStanyIlosc
            // 
            this.rbStanyIlosc.AfterComma = 0;
            this.rbStanyIlosc.AutoSize = true;
            this.rbStanyIlosc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbStanyIlosc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbStanyIlosc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbStanyIlosc.Location = new System.Drawing.Point(56, 108);
            this.rbStanyIlosc.Name = "rbStanyIlosc";
            this.rbStanyIlosc.Size = new System.Drawing.Size(47, 17);
            this.rbStanyIlosc.TabIndex = 28;
            this.rbStanyIlosc.Text = "Ilość";
            this.rbStanyIlosc.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbStanyIlosc.UseVisualStyleBackColor = false;
            // 
            // myLabel22
            // 
            this.myLabel22.AfterComma = 0;
            this.myLabel22.AutoSize = true;
            this.myLabel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel22.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel22.Location = new System.Drawing.Point(8, 10);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.Size = new System.Drawing.Size(60, 13);
            this.myLabel22.sizeable = false;
            this.myLabel22.TabIndex = 27;
            this.myLabel22.Text = "Sortuj wg :";
            this.myLabel22.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // rbStanyNazwa
            // 
            this.rbStanyNazwa.AfterComma = 0;
            this.rbStanyNazwa.AutoSize = true;
            this.rbStanyNazwa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbStanyNazwa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbStanyNazwa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbStanyNazwa.Location = new System.Drawing.Point(56, 37);
            this.rbStanyNazwa.Name = "rbStanyNazwa";
            this.rbStanyNazwa.Size = new System.Drawing.Size(57, 17);
            this.rbStanyNazwa.TabIndex = 24;
            this.rbStanyNazwa.Text = "Nazwa";
            this.rbStanyNazwa.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbStanyNazwa.UseVisualStyleBackColor = false;
            // 
            // cbStanyGrupy
            // 
            this.cbStanyGrupy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbStanyGrupy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStanyGrupy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbStanyGrupy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbStanyGrupy.FormattingEnabled = true;
            this.cbStanyGrupy.Location = new System.Drawing.Point(13, 35);
            this.cbStanyGrupy.Name = "cbStanyGrupy";
            this.cbStanyGrupy.Size = new System.Drawing.Size(242, 21);
            this.cbStanyGrupy.TabIndex = 22;
            this.cbStanyGrupy.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // plZamknieciaZmiany
            // 
            this.plZamknieciaZmiany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plZamknieciaZmiany.Controls.Add(this.myLabel20);
            this.plZamknieciaZmiany.Controls.Add(this.tbZliczonoInne);
            this.plZamknieciaZmiany.Controls.Add(this.myLabel19);
            this.plZamknieciaZmiany.Controls.Add(this.tbZliczonoKarta);
            this.plZamknieciaZmiany.Controls.Add(this.myLabel18);
            this.plZamknieciaZmiany.Controls.Add(this.tbBo);
            this.plZamknieciaZmiany.Controls.Add(this.tbZliczonoGotowka);
            this.plZamknieciaZmiany.Controls.Add(this.myLabel3);
            this.plZamknieciaZmiany.Controls.Add(this.myLabel2);
            this.plZamknieciaZmiany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plZamknieciaZmiany.Location = new System.Drawing.Point(0, 39);
            this.plZamknieciaZmiany.Name = "plZamknieciaZmiany";
            this.plZamknieciaZmiany.Size = new System.Drawing.Size(737, 420);
            this.plZamknieciaZmiany.TabIndex = 5;
            this.plZamknieciaZmiany.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.plZamknieciaZmiany.Visible = false;
            // 
            // myLabel20
            // 
            this.myLabel20.AfterComma = 0;
            this.myLabel20.AutoSize = true;
            this.myLabel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.myLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel20.Location = new System.Drawing.Point(88, 206);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new System.Drawing.Size(36, 13);
            this.myLabel20.sizeable = false;
            this.myLabel20.TabIndex = 9;
            this.myLabel20.Text = "Inne:";
            this.myLabel20.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbZliczonoInne
            // 
            this.tbZliczonoInne.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbZliczonoInne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZliczonoInne.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.tbZliczonoInne.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbZliczonoInne.Location = new System.Drawing.Point(173, 193);
            this.tbZliczonoInne.myAfterComma = 2;
            this.tbZliczonoInne.myCommaAllowed = true;
            this.tbZliczonoInne.myEnterNotAllowed = false;
            this.tbZliczonoInne.myIpFormat = false;
            this.tbZliczonoInne.myLeftZeroAllowed = false;
            this.tbZliczonoInne.myNegativeAllowed = false;
            this.tbZliczonoInne.myOnlyDigit = true;
            this.tbZliczonoInne.myUpper = false;
            this.tbZliczonoInne.Name = "tbZliczonoInne";
            this.tbZliczonoInne.Size = new System.Drawing.Size(127, 26);
            this.tbZliczonoInne.sizeable = false;
            this.tbZliczonoInne.TabIndex = 8;
            this.tbZliczonoInne.Text = "0,00";
            this.tbZliczonoInne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZliczonoInne.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel19
            // 
            this.myLabel19.AfterComma = 0;
            this.myLabel19.AutoSize = true;
            this.myLabel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.myLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel19.Location = new System.Drawing.Point(88, 165);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(41, 13);
            this.myLabel19.sizeable = false;
            this.myLabel19.TabIndex = 7;
            this.myLabel19.Text = "Karta:";
            this.myLabel19.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbZliczonoKarta
            // 
            this.tbZliczonoKarta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbZliczonoKarta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZliczonoKarta.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.tbZliczonoKarta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbZliczonoKarta.Location = new System.Drawing.Point(173, 153);
            this.tbZliczonoKarta.myAfterComma = 2;
            this.tbZliczonoKarta.myCommaAllowed = true;
            this.tbZliczonoKarta.myEnterNotAllowed = false;
            this.tbZliczonoKarta.myIpFormat = false;
            this.tbZliczonoKarta.myLeftZeroAllowed = false;
            this.tbZliczonoKarta.myNegativeAllowed = false;
            this.tbZliczonoKarta.myOnlyDigit = true;
            this.tbZliczonoKarta.myUpper = false;
            this.tbZliczonoKarta.Name = "tbZliczonoKarta";
            this.tbZliczonoKarta.Size = new System.Drawing.Size(127, 26);
            this.tbZliczonoKarta.sizeable = false;
            this.tbZliczonoKarta.TabIndex = 6;
            this.tbZliczonoKarta.Text = "0,00";
            this.tbZliczonoKarta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZliczonoKarta.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel18
            // 
            this.myLabel18.AfterComma = 0;
            this.myLabel18.AutoSize = true;
            this.myLabel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.myLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel18.Location = new System.Drawing.Point(88, 126);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(60, 13);
            this.myLabel18.sizeable = false;
            this.myLabel18.TabIndex = 5;
            this.myLabel18.Text = "Gotówka:";
            this.myLabel18.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbBo
            // 
            this.tbBo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbBo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBo.Enabled = false;
            this.tbBo.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.tbBo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbBo.Location = new System.Drawing.Point(173, 23);
            this.tbBo.myAfterComma = 2;
            this.tbBo.myCommaAllowed = true;
            this.tbBo.myEnterNotAllowed = false;
            this.tbBo.myIpFormat = false;
            this.tbBo.myLeftZeroAllowed = false;
            this.tbBo.myNegativeAllowed = false;
            this.tbBo.myOnlyDigit = true;
            this.tbBo.myUpper = false;
            this.tbBo.Name = "tbBo";
            this.tbBo.ReadOnly = true;
            this.tbBo.Size = new System.Drawing.Size(127, 26);
            this.tbBo.sizeable = false;
            this.tbBo.TabIndex = 4;
            this.tbBo.Text = "0,00";
            this.tbBo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBo.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbZliczonoGotowka
            // 
            this.tbZliczonoGotowka.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbZliczonoGotowka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZliczonoGotowka.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.tbZliczonoGotowka.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbZliczonoGotowka.Location = new System.Drawing.Point(173, 113);
            this.tbZliczonoGotowka.myAfterComma = 2;
            this.tbZliczonoGotowka.myCommaAllowed = true;
            this.tbZliczonoGotowka.myEnterNotAllowed = false;
            this.tbZliczonoGotowka.myIpFormat = false;
            this.tbZliczonoGotowka.myLeftZeroAllowed = false;
            this.tbZliczonoGotowka.myNegativeAllowed = false;
            this.tbZliczonoGotowka.myOnlyDigit = true;
            this.tbZliczonoGotowka.myUpper = false;
            this.tbZliczonoGotowka.Name = "tbZliczonoGotowka";
            this.tbZliczonoGotowka.Size = new System.Drawing.Size(127, 26);
            this.tbZliczonoGotowka.sizeable = false;
            this.tbZliczonoGotowka.TabIndex = 2;
            this.tbZliczonoGotowka.Text = "0,00";
            this.tbZliczonoGotowka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZliczonoGotowka.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel3
            // 
            this.myLabel3.AfterComma = 0;
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel3.Location = new System.Drawing.Point(8, 36);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(146, 13);
            this.myLabel3.sizeable = false;
            this.myLabel3.TabIndex = 3;
            this.myLabel3.Text = "Zliczono na początek zmiany:";
            this.myLabel3.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel2
            // 
            this.myLabel2.AfterComma = 0;
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel2.Location = new System.Drawing.Point(8, 79);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(133, 13);
            this.myLabel2.sizeable = false;
            this.myLabel2.TabIndex = 1;
            this.myLabel2.Text = "Zliczono na koniec zmiany:";
            this.myLabel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // plMiesieczny
            // 
            this.plMiesieczny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plMiesieczny.Controls.Add(this.cbSkrocony);
            this.plMiesieczny.Controls.Add(this.myLabel8);
            this.plMiesieczny.Controls.Add(this.lbMonthWarning);
            this.plMiesieczny.Controls.Add(this.cbMiesiecznySzczeg);
            this.plMiesieczny.Controls.Add(this.dtpMiesieczny);
            this.plMiesieczny.Controls.Add(this.myLabel10);
            this.plMiesieczny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plMiesieczny.Location = new System.Drawing.Point(0, 39);
            this.plMiesieczny.Name = "plMiesieczny";
            this.plMiesieczny.Size = new System.Drawing.Size(737, 420);
            this.plMiesieczny.TabIndex = 10;
            this.plMiesieczny.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.plMiesieczny.Visible = false;
            // 
            // cbSkrocony
            // 
            this.cbSkrocony.AutoSize = true;
            this.cbSkrocony.Location = new System.Drawing.Point(189, 68);
            this.cbSkrocony.Name = "cbSkrocony";
            this.cbSkrocony.Size = new System.Drawing.Size(129, 17);
            this.cbSkrocony.TabIndex = 12;
            this.cbSkrocony.Text = "Skrócony (niefiskalny)";
            this.cbSkrocony.UseVisualStyleBackColor = true;
            this.cbSkrocony.CheckedChanged += new System.EventHandler(this.cbSkrocony_CheckedChanged);
            // 
            // myLabel8
            // 
            this.myLabel8.AfterComma = 0;
            this.myLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel8.Location = new System.Drawing.Point(173, 22);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(261, 27);
            this.myLabel8.sizeable = false;
            this.myLabel8.TabIndex = 11;
            this.myLabel8.Text = "Raport obejmuje okres za podany zakończony miesiąc";
            this.myLabel8.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbMonthWarning
            // 
            this.lbMonthWarning.AfterComma = 0;
            this.lbMonthWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbMonthWarning.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbMonthWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbMonthWarning.Location = new System.Drawing.Point(21, 99);
            this.lbMonthWarning.Name = "lbMonthWarning";
            this.lbMonthWarning.Size = new System.Drawing.Size(209, 18);
            this.lbMonthWarning.sizeable = false;
            this.lbMonthWarning.TabIndex = 10;
            this.lbMonthWarning.Text = "Ten miesiąc nie jest jeszcze zakończony";
            this.lbMonthWarning.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // cbMiesiecznySzczeg
            // 
            this.cbMiesiecznySzczeg.AutoSize = true;
            this.cbMiesiecznySzczeg.Checked = true;
            this.cbMiesiecznySzczeg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMiesiecznySzczeg.Location = new System.Drawing.Point(41, 68);
            this.cbMiesiecznySzczeg.Name = "cbMiesiecznySzczeg";
            this.cbMiesiecznySzczeg.Size = new System.Drawing.Size(134, 17);
            this.cbMiesiecznySzczeg.TabIndex = 9;
            this.cbMiesiecznySzczeg.Text = "Szczegółowy (fiskalny)";
            this.cbMiesiecznySzczeg.UseVisualStyleBackColor = true;
            this.cbMiesiecznySzczeg.CheckedChanged += new System.EventHandler(this.cbMiesiecznySzczeg_CheckedChanged);
            // 
            // dtpMiesieczny
            // 
            this.dtpMiesieczny.CustomFormat = "MM-yyyy";
            this.dtpMiesieczny.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMiesieczny.Location = new System.Drawing.Point(62, 25);
            this.dtpMiesieczny.Name = "dtpMiesieczny";
            this.dtpMiesieczny.Size = new System.Drawing.Size(96, 20);
            this.dtpMiesieczny.TabIndex = 6;
            this.dtpMiesieczny.ValueChanged += new System.EventHandler(this.dtpMiesieczny_ValueChanged);
            // 
            // myLabel10
            // 
            this.myLabel10.AfterComma = 0;
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel10.Location = new System.Drawing.Point(8, 32);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(45, 13);
            this.myLabel10.sizeable = false;
            this.myLabel10.TabIndex = 5;
            this.myLabel10.Text = "Miesiąc:";
            this.myLabel10.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // plOkresowy
            // 
            this.plOkresowy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plOkresowy.Controls.Add(this.cbSkrocony2);
            this.plOkresowy.Controls.Add(this.cbSzczegółowy);
            this.plOkresowy.Controls.Add(this.dt2);
            this.plOkresowy.Controls.Add(this.myLabel5);
            this.plOkresowy.Controls.Add(this.dt1);
            this.plOkresowy.Controls.Add(this.myLabel4);
            this.plOkresowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plOkresowy.Location = new System.Drawing.Point(0, 39);
            this.plOkresowy.Name = "plOkresowy";
            this.plOkresowy.Size = new System.Drawing.Size(737, 420);
            this.plOkresowy.TabIndex = 6;
            this.plOkresowy.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.plOkresowy.Visible = false;
            // 
            // cbSkrocony2
            // 
            this.cbSkrocony2.AutoSize = true;
            this.cbSkrocony2.Location = new System.Drawing.Point(151, 99);
            this.cbSkrocony2.Name = "cbSkrocony2";
            this.cbSkrocony2.Size = new System.Drawing.Size(129, 17);
            this.cbSkrocony2.TabIndex = 13;
            this.cbSkrocony2.Text = "Skrócony (niefiskalny)";
            this.cbSkrocony2.UseVisualStyleBackColor = true;
            this.cbSkrocony2.CheckedChanged += new System.EventHandler(this.cbSkrocony2_CheckedChanged);
            // 
            // cbSzczegółowy
            // 
            this.cbSzczegółowy.AutoSize = true;
            this.cbSzczegółowy.Checked = true;
            this.cbSzczegółowy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSzczegółowy.Location = new System.Drawing.Point(11, 99);
            this.cbSzczegółowy.Name = "cbSzczegółowy";
            this.cbSzczegółowy.Size = new System.Drawing.Size(134, 17);
            this.cbSzczegółowy.TabIndex = 9;
            this.cbSzczegółowy.Text = "Szczegółowy (fiskalny)";
            this.cbSzczegółowy.UseVisualStyleBackColor = true;
            this.cbSzczegółowy.CheckedChanged += new System.EventHandler(this.cbSzczegółowy_CheckedChanged);
            // 
            // dt2
            // 
            this.dt2.Location = new System.Drawing.Point(129, 63);
            this.dt2.Name = "dt2";
            this.dt2.Size = new System.Drawing.Size(137, 20);
            this.dt2.TabIndex = 8;
            // 
            // myLabel5
            // 
            this.myLabel5.AfterComma = 0;
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel5.Location = new System.Drawing.Point(8, 70);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(79, 13);
            this.myLabel5.sizeable = false;
            this.myLabel5.TabIndex = 7;
            this.myLabel5.Text = "Data końcowa:";
            this.myLabel5.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // dt1
            // 
            this.dt1.Location = new System.Drawing.Point(129, 25);
            this.dt1.Name = "dt1";
            this.dt1.Size = new System.Drawing.Size(137, 20);
            this.dt1.TabIndex = 6;
            // 
            // myLabel4
            // 
            this.myLabel4.AfterComma = 0;
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel4.Location = new System.Drawing.Point(8, 32);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(94, 13);
            this.myLabel4.sizeable = false;
            this.myLabel4.TabIndex = 5;
            this.myLabel4.Text = "Data początkowa:";
            this.myLabel4.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // plSD
            // 
            this.plSD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plSD.Controls.Add(this.lbWczytano);
            this.plSD.Controls.Add(this.btShowSD);
            this.plSD.Controls.Add(this.btReadSD);
            this.plSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plSD.Location = new System.Drawing.Point(0, 39);
            this.plSD.Name = "plSD";
            this.plSD.Size = new System.Drawing.Size(737, 420);
            this.plSD.TabIndex = 12;
            this.plSD.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.plSD.Visible = false;
            // 
            // lbWczytano
            // 
            this.lbWczytano.AfterComma = 0;
            this.lbWczytano.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbWczytano.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbWczytano.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbWczytano.Location = new System.Drawing.Point(11, 155);
            this.lbWczytano.Name = "lbWczytano";
            this.lbWczytano.Size = new System.Drawing.Size(193, 13);
            this.lbWczytano.sizeable = false;
            this.lbWczytano.TabIndex = 16;
            this.lbWczytano.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWczytano.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // btShowSD
            // 
            this.btShowSD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btShowSD.BtType = pos.controls.myButton.EBtType.Normal;
            this.btShowSD.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btShowSD.Location = new System.Drawing.Point(49, 103);
            this.btShowSD.Name = "btShowSD";
            this.btShowSD.Size = new System.Drawing.Size(111, 30);
            this.btShowSD.TabIndex = 15;
            this.btShowSD.Text1 = "Pokaż";
            this.btShowSD.timeOut = 100;
            // 
            // btReadSD
            // 
            this.btReadSD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btReadSD.BtType = pos.controls.myButton.EBtType.Normal;
            this.btReadSD.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btReadSD.Location = new System.Drawing.Point(49, 42);
            this.btReadSD.Name = "btReadSD";
            this.btReadSD.Size = new System.Drawing.Size(111, 30);
            this.btReadSD.TabIndex = 14;
            this.btReadSD.Text1 = "Czytaj";
            this.btReadSD.timeOut = 100;
            // 
            // plLacznyVAT
            // 
            this.plLacznyVAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plLacznyVAT.Controls.Add(this.tbLacznyDobowy2);
            this.plLacznyVAT.Controls.Add(this.tbLacznyDobowy1);
            this.plLacznyVAT.Controls.Add(this.myLabel11);
            this.plLacznyVAT.Controls.Add(this.myLabel12);
            this.plLacznyVAT.Location = new System.Drawing.Point(1, 49);
            this.plLacznyVAT.Name = "plLacznyVAT";
            this.plLacznyVAT.Size = new System.Drawing.Size(295, 132);
            this.plLacznyVAT.TabIndex = 10;
            this.plLacznyVAT.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.plLacznyVAT.Visible = false;
            // 
            // tbLacznyDobowy2
            // 
            this.tbLacznyDobowy2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbLacznyDobowy2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbLacznyDobowy2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbLacznyDobowy2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbLacznyDobowy2.Location = new System.Drawing.Point(108, 60);
            this.tbLacznyDobowy2.myAfterComma = 0;
            this.tbLacznyDobowy2.myCommaAllowed = false;
            this.tbLacznyDobowy2.myEnterNotAllowed = false;
            this.tbLacznyDobowy2.myIpFormat = false;
            this.tbLacznyDobowy2.myLeftZeroAllowed = false;
            this.tbLacznyDobowy2.myNegativeAllowed = false;
            this.tbLacznyDobowy2.myOnlyDigit = true;
            this.tbLacznyDobowy2.myUpper = false;
            this.tbLacznyDobowy2.Name = "tbLacznyDobowy2";
            this.tbLacznyDobowy2.Size = new System.Drawing.Size(54, 23);
            this.tbLacznyDobowy2.sizeable = false;
            this.tbLacznyDobowy2.TabIndex = 9;
            this.tbLacznyDobowy2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLacznyDobowy2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbLacznyDobowy1
            // 
            this.tbLacznyDobowy1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbLacznyDobowy1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbLacznyDobowy1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbLacznyDobowy1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbLacznyDobowy1.Location = new System.Drawing.Point(108, 23);
            this.tbLacznyDobowy1.myAfterComma = 0;
            this.tbLacznyDobowy1.myCommaAllowed = false;
            this.tbLacznyDobowy1.myEnterNotAllowed = false;
            this.tbLacznyDobowy1.myIpFormat = false;
            this.tbLacznyDobowy1.myLeftZeroAllowed = false;
            this.tbLacznyDobowy1.myNegativeAllowed = false;
            this.tbLacznyDobowy1.myOnlyDigit = false;
            this.tbLacznyDobowy1.myUpper = false;
            this.tbLacznyDobowy1.Name = "tbLacznyDobowy1";
            this.tbLacznyDobowy1.Size = new System.Drawing.Size(54, 23);
            this.tbLacznyDobowy1.sizeable = false;
            this.tbLacznyDobowy1.TabIndex = 8;
            this.tbLacznyDobowy1.Text = "1";
            this.tbLacznyDobowy1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLacznyDobowy1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel11
            // 
            this.myLabel11.AfterComma = 0;
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel11.Location = new System.Drawing.Point(8, 70);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(63, 13);
            this.myLabel11.sizeable = false;
            this.myLabel11.TabIndex = 7;
            this.myLabel11.Text = "Do numeru:";
            this.myLabel11.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel12
            // 
            this.myLabel12.AfterComma = 0;
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel12.Location = new System.Drawing.Point(8, 32);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(64, 13);
            this.myLabel12.sizeable = false;
            this.myLabel12.TabIndex = 5;
            this.myLabel12.Text = "Od numeru:";
            this.myLabel12.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // plKP
            // 
            this.plKP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plKP.Controls.Add(this.tbTytul);
            this.plKP.Controls.Add(this.myLabel7);
            this.plKP.Controls.Add(this.tbKwotaKP);
            this.plKP.Controls.Add(this.myLabel6);
            this.plKP.Location = new System.Drawing.Point(155, 45);
            this.plKP.Name = "plKP";
            this.plKP.Size = new System.Drawing.Size(98, 49);
            this.plKP.TabIndex = 6;
            this.plKP.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.plKP.Visible = false;
            // 
            // tbTytul
            // 
            this.tbTytul.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbTytul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTytul.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.tbTytul.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbTytul.Location = new System.Drawing.Point(55, 59);
            this.tbTytul.MaxLength = 21;
            this.tbTytul.myAfterComma = 0;
            this.tbTytul.myCommaAllowed = false;
            this.tbTytul.myEnterNotAllowed = false;
            this.tbTytul.myIpFormat = false;
            this.tbTytul.myLeftZeroAllowed = false;
            this.tbTytul.myNegativeAllowed = false;
            this.tbTytul.myOnlyDigit = false;
            this.tbTytul.myUpper = false;
            this.tbTytul.Name = "tbTytul";
            this.tbTytul.Size = new System.Drawing.Size(219, 26);
            this.tbTytul.sizeable = false;
            this.tbTytul.TabIndex = 6;
            this.tbTytul.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel7
            // 
            this.myLabel7.AfterComma = 0;
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel7.Location = new System.Drawing.Point(8, 72);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(36, 13);
            this.myLabel7.sizeable = false;
            this.myLabel7.TabIndex = 5;
            this.myLabel7.Text = "Tytuł:";
            this.myLabel7.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbKwotaKP
            // 
            this.tbKwotaKP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbKwotaKP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKwotaKP.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.tbKwotaKP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbKwotaKP.Location = new System.Drawing.Point(55, 23);
            this.tbKwotaKP.myAfterComma = 2;
            this.tbKwotaKP.myCommaAllowed = true;
            this.tbKwotaKP.myEnterNotAllowed = false;
            this.tbKwotaKP.myIpFormat = false;
            this.tbKwotaKP.myLeftZeroAllowed = false;
            this.tbKwotaKP.myNegativeAllowed = false;
            this.tbKwotaKP.myOnlyDigit = true;
            this.tbKwotaKP.myUpper = false;
            this.tbKwotaKP.Name = "tbKwotaKP";
            this.tbKwotaKP.Size = new System.Drawing.Size(127, 26);
            this.tbKwotaKP.sizeable = false;
            this.tbKwotaKP.TabIndex = 4;
            this.tbKwotaKP.Text = "0,00";
            this.tbKwotaKP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKwotaKP.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel6
            // 
            this.myLabel6.AfterComma = 0;
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel6.Location = new System.Drawing.Point(8, 36);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(41, 13);
            this.myLabel6.sizeable = false;
            this.myLabel6.TabIndex = 3;
            this.myLabel6.Text = "Kwota:";
            this.myLabel6.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // plGórny
            // 
            this.plGórny.Controls.Add(this.myLabel1);
            this.plGórny.Controls.Add(this.lbTitle);
            this.plGórny.Dock = System.Windows.Forms.DockStyle.Top;
            this.plGórny.Location = new System.Drawing.Point(0, 0);
            this.plGórny.Name = "plGórny";
            this.plGórny.Size = new System.Drawing.Size(737, 39);
            this.plGórny.TabIndex = 0;
            this.plGórny.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel1.Location = new System.Drawing.Point(233, 15);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(54, 14);
            this.myLabel1.sizeable = false;
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "Raport:";
            this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.SystemColors.Control;
            this.lbTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(196)))), ((int)(((byte)(37)))));
            this.lbTitle.Location = new System.Drawing.Point(293, 12);
            this.lbTitle.myAfterComma = 0;
            this.lbTitle.myCommaAllowed = false;
            this.lbTitle.myEnterNotAllowed = false;
            this.lbTitle.myIpFormat = false;
            this.lbTitle.myLeftZeroAllowed = false;
            this.lbTitle.myNegativeAllowed = false;
            this.lbTitle.myOnlyDigit = false;
            this.lbTitle.myUpper = false;
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.ReadOnly = true;
            this.lbTitle.Size = new System.Drawing.Size(418, 19);
            this.lbTitle.sizeable = false;
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Zamknięcia zmiany kasjera";
            this.lbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // btZamkniecieZmiany
            // 
            this.btZamkniecieZmiany.AutoScroll = true;
            this.btZamkniecieZmiany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btZamkniecieZmiany.BtType = pos.controls.myButton.EBtType.Selected;
            this.btZamkniecieZmiany.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btZamkniecieZmiany.Location = new System.Drawing.Point(30, 33);
            this.btZamkniecieZmiany.Name = "btZamkniecieZmiany";
            this.btZamkniecieZmiany.Size = new System.Drawing.Size(185, 30);
            this.btZamkniecieZmiany.TabIndex = 3;
            this.btZamkniecieZmiany.Text1 = "Zamknięcie zmiany";
            this.btZamkniecieZmiany.timeOut = 100;
            // 
            // btEksport
            // 
            this.btEksport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btEksport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btEksport.BtType = pos.controls.myButton.EBtType.Normal;
            this.btEksport.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btEksport.Location = new System.Drawing.Point(381, 531);
            this.btEksport.Name = "btEksport";
            this.btEksport.Size = new System.Drawing.Size(111, 30);
            this.btEksport.TabIndex = 0;
            this.btEksport.Text1 = "Eksport";
            this.btEksport.timeOut = 100;
            // 
            // plNowyPar
            // 
            this.plNowyPar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.plNowyPar.BtType = pos.controls.myButton.EBtType.Panel;
            this.plNowyPar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.plNowyPar.Font1 = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.plNowyPar.Location = new System.Drawing.Point(10, 3);
            this.plNowyPar.Name = "plNowyPar";
            this.plNowyPar.Size = new System.Drawing.Size(175, 31);
            this.plNowyPar.TabIndex = 36;
            this.plNowyPar.Text1 = "Raporty";
            this.plNowyPar.timeOut = 100;
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // cbKorekta
            // 
            this.cbKorekta.AutoSize = true;
            this.cbKorekta.Enabled = false;
            this.cbKorekta.Location = new System.Drawing.Point(135, 285);
            this.cbKorekta.Name = "cbKorekta";
            this.cbKorekta.Size = new System.Drawing.Size(301, 17);
            this.cbKorekta.TabIndex = 29;
            this.cbKorekta.Text = "Zrób dokument korekty aby zachować stany magazynowe";
            this.cbKorekta.UseVisualStyleBackColor = true;
            // 
            // Raporty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plNowyPar);
            this.Controls.Add(this.pp4);
            this.Name = "Raporty";
            this.Size = new System.Drawing.Size(1004, 606);
            this.pp4.ResumeLayout(false);
            this.rootPanel.ResumeLayout(false);
            this.plSprzedazy.ResumeLayout(false);
            this.plSprzedazy.PerformLayout();
            this.plSortSprzed.ResumeLayout(false);
            this.plSortSprzed.PerformLayout();
            this.plKW.ResumeLayout(false);
            this.plKW.PerformLayout();
            this.plStanyMagazynowe.ResumeLayout(false);
            this.plStanyMagazynowe.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.plZamknieciaZmiany.ResumeLayout(false);
            this.plZamknieciaZmiany.PerformLayout();
            this.plMiesieczny.ResumeLayout(false);
            this.plMiesieczny.PerformLayout();
            this.plOkresowy.ResumeLayout(false);
            this.plOkresowy.PerformLayout();
            this.plSD.ResumeLayout(false);
            this.plLacznyVAT.ResumeLayout(false);
            this.plLacznyVAT.PerformLayout();
            this.plKP.ResumeLayout(false);
            this.plKP.PerformLayout();
            this.plGórny.ResumeLayout(false);
            this.plGórny.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Diagnostics.Process po;
        private bool readingSD;//true oznacza czy wykonywana jest operacja czytania SD
        private bool killedSD;//true oznacza czy zakonczono czytanie poprzez przerwanie operacji czytania SD

        private int lastRap;//ostatnio drukowany raport
        private int lastFiscalNo;//last fiscal no raport which is equal to last fiskal number

        private pos.controls.myButton plNowyPar;
        private System.Windows.Forms.Panel pp4;
        private pos.controls.myButton btEksport;
        /// <summary>
        /// panel w ktorym sie wybiera w co wejsc
        /// </summary>
        public pos.controls.myPanel rootPanel;
        private pos.controls.myButton btZamkniecieZmiany;
        private pos.controls.myButton btDrukuj;
        private pos.controls.myPanel plGórny;
        private pos.controls.myLabel myLabel1;
        private pos.controls.myTextBox lbTitle;
        private pos.controls.myButton btOkresowy;
        private pos.controls.myButton btDobowy;

        private pos.controls.myTextBox tbZliczonoGotowka;
        private pos.controls.myLabel myLabel2;
        private pos.controls.myTextBox tbBo;
        private pos.controls.myLabel myLabel3;
        private pos.controls.myPanel plZamknieciaZmiany;
        private pos.controls.myPanel plOkresowy;
        private pos.controls.myLabel myLabel4;
        private System.Windows.Forms.DateTimePicker dt1;
        private System.Windows.Forms.DateTimePicker dt2;
        private pos.controls.myLabel myLabel5;
        private System.Windows.Forms.CheckBox cbSzczegółowy;
        private pos.controls.myButton btKW;
        private pos.controls.myButton btKP;
        private pos.controls.myPanel plKP;
        private pos.controls.myTextBox tbKwotaKP;
        private pos.controls.myLabel myLabel6;
        private pos.controls.myLabel myLabel7;
        private pos.controls.myTextBox tbTytul;
        private pos.controls.myPanel plKW;
        private pos.controls.myTextBox tbKwotaKW;
        private pos.controls.myLabel myLabel9;
        private pos.controls.myButton btMiesieczny;
        private pos.controls.myPanel plMiesieczny;
        private System.Windows.Forms.CheckBox cbMiesiecznySzczeg;
        private System.Windows.Forms.DateTimePicker dtpMiesieczny;
        private pos.controls.myLabel myLabel10;
        private pos.controls.myLabel lbMonthWarning;
        private pos.controls.myLabel myLabel8;
        private pos.controls.myPanel plSD;
        private pos.controls.myButton btShowSD;
        private pos.controls.myButton btReadSD;
        private pos.controls.myButton btKartaSD;
        private pos.controls.myButton btLacznyVAT;
        private pos.controls.myPanel plLacznyVAT;
        private pos.controls.myLabel myLabel11;
        private pos.controls.myLabel myLabel12;
        private pos.controls.myTextBox tbLacznyDobowy1;
        private pos.controls.myTextBox tbLacznyDobowy2;
        private pos.controls.myLabel lbWczytano;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.CheckBox cbSkrocony;
        private System.Windows.Forms.CheckBox cbSkrocony2;
        private pos.controls.myLabel myLabel13;
        private pos.controls.myTextBox lbTytul2;
        private pos.controls.myButton btRapSprzedazy;
        private pos.controls.myPanel plSprzedazy;
        private pos.controls.myLabel myLabel14;
        private pos.controls.myLabel lb2133;
        private System.Windows.Forms.DateTimePicker tbSprzed2;
        private System.Windows.Forms.DateTimePicker tbSprzed1;
        private pos.controls.myRadioButton rbRapSprzed1;
        private pos.controls.myRadioButton rbRapSprzed4;
        private pos.controls.myRadioButton rbRapSprzed2;
        private pos.controls.myLabel myLabel15;
        private pos.controls.myRadioButton rbRapSprzed3;
        private pos.controls.myComboBox cbGrupaTow;
        private pos.controls.myPanel plSortSprzed;
        private pos.controls.myRadioButton rbSort3;
        private pos.controls.myLabel myLabel16;
        private pos.controls.myRadioButton rbSort4;
        private pos.controls.myRadioButton rbSort2;
        private pos.controls.myRadioButton rbSort1;
        private pos.controls.myLabel myLabel17;
        private pos.controls.myLabel myLabel20;
        private pos.controls.myTextBox tbZliczonoInne;
        private pos.controls.myLabel myLabel19;
        private pos.controls.myTextBox tbZliczonoKarta;
        private pos.controls.myLabel myLabel18;
        private pos.controls.myButton btStanyMag;
        private pos.controls.myPanel plStanyMagazynowe;
        private pos.controls.myLabel myLabel21;
        private pos.controls.myPanel myPanel2;
        private pos.controls.myRadioButton rbStanyIlosc;
        private pos.controls.myLabel myLabel22;
        private pos.controls.myRadioButton rbStanyNazwa;
        private pos.controls.myComboBox cbStanyGrupy;
        private System.Windows.Forms.CheckBox cbStanyUjemne;
        private System.Windows.Forms.CheckBox cbStanyZerowe;
        private pos.controls.myLabel myLabel23;
        private System.Windows.Forms.CheckBox cbStanyDodatnie;
        private pos.controls.myRadioButton rbStanyGrupa;
        private pos.controls.myRadioButton rbStanyPelnaNaz;
        private pos.controls.myRadioButton rbRapSprzed5;
        private pos.controls.myRadioButton rbRapSprzed6;
        private pos.controls.myRadioButton rbUsunSprzedaz;
        private System.Windows.Forms.CheckBox cbKorekta;
    }
}

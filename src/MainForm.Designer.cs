namespace pos
{
    partial class MainForm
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
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pl1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ll2 = new System.Windows.Forms.Label();
            this.ll1 = new System.Windows.Forms.Label();
            this.pp10 = new System.Windows.Forms.Panel();
            this.pp11 = new System.Windows.Forms.Panel();
            this.pp12 = new System.Windows.Forms.Panel();
            this.pp15 = new System.Windows.Forms.Panel();
            this.pp17 = new System.Windows.Forms.Panel();
            this.ppMain = new System.Windows.Forms.Panel();
            this.rejestrJPK1 = new pos.RejestrJPK();
            this.listyParag = new pos.Listy();
            this.magazyn = new pos.Magazyn();
            this.dokument = new pos.Dokument();
            this.Klienci = new pos.Klienci();
            this.settings1 = new pos.settings();
            this.Kasjerzy = new pos.CashierList();
            this.Raporty = new pos.Raporty();
            this.Cennik = new pos.Cennik();
            this.Parag = new pos.Paragon();
            this.pp23 = new System.Windows.Forms.Panel();
            this.pp45 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bbPomoc = new pos.controls.myButton();
            this.bbUstawienia = new pos.controls.myButton();
            this.bbRaporty = new pos.controls.myButton();
            this.bbKlienci = new pos.controls.myButton();
            this.bbZasoby = new pos.controls.myButton();
            this.bbParagon = new pos.controls.myButton();
            this.bbJPK = new pos.controls.myButton();
            this.bbSprzedaż = new pos.controls.myButton();
            this.bbMagazyn = new pos.controls.myButton();
            this.lbDemo = new pos.controls.myLabel();
            this.lbData = new pos.controls.myLabel();
            this.dbZalogowany = new pos.controls.myLabel();
            this.lbZalogowany = new pos.controls.myLabel();
            this.bbLogowanie = new pos.controls.myButton();
            this.pl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ppMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl1
            // 
            this.pl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pl1.Controls.Add(this.pictureBox1);
            this.pl1.Controls.Add(this.lbDemo);
            this.pl1.Controls.Add(this.ll2);
            this.pl1.Controls.Add(this.ll1);
            this.pl1.Controls.Add(this.lbData);
            this.pl1.Controls.Add(this.dbZalogowany);
            this.pl1.Controls.Add(this.lbZalogowany);
            this.pl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl1.Location = new System.Drawing.Point(0, 0);
            this.pl1.Name = "pl1";
            this.pl1.Size = new System.Drawing.Size(1008, 71);
            this.pl1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::pos.Properties.Resources.szop64;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(7, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 56);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 104;
            this.pictureBox1.TabStop = false;
            // 
            // ll2
            // 
            this.ll2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ll2.AutoSize = true;
            this.ll2.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ll2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ll2.Location = new System.Drawing.Point(1468, 7);
            this.ll2.Name = "ll2";
            this.ll2.Size = new System.Drawing.Size(140, 58);
            this.ll2.TabIndex = 4;
            this.ll2.Text = "Szop";
            // 
            // ll1
            // 
            this.ll1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ll1.AutoSize = true;
            this.ll1.Font = new System.Drawing.Font("Verdana", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ll1.ForeColor = System.Drawing.Color.Silver;
            this.ll1.Location = new System.Drawing.Point(1414, -9);
            this.ll1.Name = "ll1";
            this.ll1.Size = new System.Drawing.Size(76, 78);
            this.ll1.TabIndex = 3;
            this.ll1.Text = "e";
            // 
            // pp10
            // 
            this.pp10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp10.Location = new System.Drawing.Point(112, 77);
            this.pp10.Name = "pp10";
            this.pp10.Size = new System.Drawing.Size(3, 32);
            this.pp10.TabIndex = 2;
            // 
            // pp11
            // 
            this.pp11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp11.Location = new System.Drawing.Point(296, 77);
            this.pp11.Name = "pp11";
            this.pp11.Size = new System.Drawing.Size(3, 32);
            this.pp11.TabIndex = 4;
            // 
            // pp12
            // 
            this.pp12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp12.Location = new System.Drawing.Point(407, 77);
            this.pp12.Name = "pp12";
            this.pp12.Size = new System.Drawing.Size(3, 32);
            this.pp12.TabIndex = 6;
            // 
            // pp15
            // 
            this.pp15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp15.Location = new System.Drawing.Point(518, 77);
            this.pp15.Name = "pp15";
            this.pp15.Size = new System.Drawing.Size(3, 32);
            this.pp15.TabIndex = 8;
            // 
            // pp17
            // 
            this.pp17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp17.Location = new System.Drawing.Point(832, 77);
            this.pp17.Name = "pp17";
            this.pp17.Size = new System.Drawing.Size(3, 32);
            this.pp17.TabIndex = 12;
            // 
            // ppMain
            // 
            this.ppMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ppMain.Controls.Add(this.rejestrJPK1);
            this.ppMain.Controls.Add(this.listyParag);
            this.ppMain.Controls.Add(this.magazyn);
            this.ppMain.Controls.Add(this.dokument);
            this.ppMain.Controls.Add(this.Klienci);
            this.ppMain.Controls.Add(this.settings1);
            this.ppMain.Controls.Add(this.Kasjerzy);
            this.ppMain.Controls.Add(this.Raporty);
            this.ppMain.Controls.Add(this.Cennik);
            this.ppMain.Controls.Add(this.Parag);
            this.ppMain.Location = new System.Drawing.Point(0, 115);
            this.ppMain.Name = "ppMain";
            this.ppMain.Size = new System.Drawing.Size(1008, 606);
            this.ppMain.TabIndex = 13;
            // 
            // rejestrJPK1
            // 
            this.rejestrJPK1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rejestrJPK1.Location = new System.Drawing.Point(0, 0);
            this.rejestrJPK1.Name = "rejestrJPK1";
            this.rejestrJPK1.Size = new System.Drawing.Size(1008, 606);
            this.rejestrJPK1.TabIndex = 17;
            this.rejestrJPK1.Visible = false;
            // 
            // listyParag
            // 
            this.listyParag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listyParag.Location = new System.Drawing.Point(0, 0);
            this.listyParag.Name = "listyParag";
            this.listyParag.Size = new System.Drawing.Size(1008, 606);
            this.listyParag.TabIndex = 16;
            // 
            // magazyn
            // 
            this.magazyn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.magazyn.Location = new System.Drawing.Point(0, 0);
            this.magazyn.Name = "magazyn";
            this.magazyn.Size = new System.Drawing.Size(1008, 606);
            this.magazyn.TabIndex = 7;
            this.magazyn.Visible = false;
            // 
            // dokument
            // 
            this.dokument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dokument.Location = new System.Drawing.Point(0, 0);
            this.dokument.Name = "dokument";
            this.dokument.Size = new System.Drawing.Size(1008, 606);
            this.dokument.TabIndex = 15;
            this.dokument.Visible = false;
            // 
            // Klienci
            // 
            this.Klienci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Klienci.Location = new System.Drawing.Point(0, 0);
            this.Klienci.Name = "Klienci";
            this.Klienci.Size = new System.Drawing.Size(1008, 606);
            this.Klienci.TabIndex = 6;
            this.Klienci.Visible = false;
            // 
            // settings1
            // 
            this.settings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settings1.Location = new System.Drawing.Point(0, 0);
            this.settings1.Name = "settings1";
            this.settings1.Size = new System.Drawing.Size(1008, 606);
            this.settings1.TabIndex = 5;
            this.settings1.Visible = false;
            // 
            // Kasjerzy
            // 
            this.Kasjerzy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Kasjerzy.Location = new System.Drawing.Point(0, 0);
            this.Kasjerzy.Name = "Kasjerzy";
            this.Kasjerzy.Size = new System.Drawing.Size(1008, 606);
            this.Kasjerzy.TabIndex = 4;
            this.Kasjerzy.Visible = false;
            // 
            // Raporty
            // 
            this.Raporty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Raporty.Location = new System.Drawing.Point(0, 0);
            this.Raporty.Name = "Raporty";
            this.Raporty.Size = new System.Drawing.Size(1008, 606);
            this.Raporty.TabIndex = 3;
            this.Raporty.Visible = false;
            // 
            // Cennik
            // 
            this.Cennik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cennik.Location = new System.Drawing.Point(0, 0);
            this.Cennik.Name = "Cennik";
            this.Cennik.Size = new System.Drawing.Size(1008, 606);
            this.Cennik.TabIndex = 1;
            this.Cennik.Visible = false;
            // 
            // Parag
            // 
            this.Parag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Parag.Location = new System.Drawing.Point(0, 0);
            this.Parag.Name = "Parag";
            this.Parag.Size = new System.Drawing.Size(1008, 606);
            this.Parag.TabIndex = 0;
            this.Parag.Visible = false;
            // 
            // pp23
            // 
            this.pp23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp23.Location = new System.Drawing.Point(629, 77);
            this.pp23.Name = "pp23";
            this.pp23.Size = new System.Drawing.Size(3, 32);
            this.pp23.TabIndex = 13;
            // 
            // pp45
            // 
            this.pp45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp45.Location = new System.Drawing.Point(732, 77);
            this.pp45.Name = "pp45";
            this.pp45.Size = new System.Drawing.Size(3, 32);
            this.pp45.TabIndex = 13;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(993, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(3, 32);
            this.panel1.TabIndex = 14;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(210, 77);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(3, 32);
            this.panel2.TabIndex = 16;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(909, 77);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(3, 32);
            this.panel3.TabIndex = 13;
            // 
            // bbPomoc
            // 
            this.bbPomoc.BackColor = System.Drawing.SystemColors.Info;
            this.bbPomoc.BtType = pos.controls.myButton.EBtType.Menu;
            this.bbPomoc.Font1 = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbPomoc.Location = new System.Drawing.Point(909, 77);
            this.bbPomoc.Name = "bbPomoc";
            this.bbPomoc.Size = new System.Drawing.Size(83, 32);
            this.bbPomoc.TabIndex = 11;
            this.bbPomoc.Text1 = "Pomoc";
            this.bbPomoc.timeOut = 100;
            // 
            // bbUstawienia
            // 
            this.bbUstawienia.BackColor = System.Drawing.SystemColors.Info;
            this.bbUstawienia.BtType = pos.controls.myButton.EBtType.Menu;
            this.bbUstawienia.Font1 = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbUstawienia.Location = new System.Drawing.Point(633, 77);
            this.bbUstawienia.Name = "bbUstawienia";
            this.bbUstawienia.Size = new System.Drawing.Size(98, 32);
            this.bbUstawienia.TabIndex = 9;
            this.bbUstawienia.Text1 = "Ustawienia";
            this.bbUstawienia.timeOut = 100;
            // 
            // bbRaporty
            // 
            this.bbRaporty.BackColor = System.Drawing.SystemColors.Info;
            this.bbRaporty.BtType = pos.controls.myButton.EBtType.Menu;
            this.bbRaporty.Font1 = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbRaporty.Location = new System.Drawing.Point(418, 77);
            this.bbRaporty.Name = "bbRaporty";
            this.bbRaporty.Size = new System.Drawing.Size(94, 32);
            this.bbRaporty.TabIndex = 7;
            this.bbRaporty.Text1 = "Raporty";
            this.bbRaporty.timeOut = 100;
            // 
            // bbKlienci
            // 
            this.bbKlienci.BackColor = System.Drawing.SystemColors.Info;
            this.bbKlienci.BtType = pos.controls.myButton.EBtType.Menu;
            this.bbKlienci.Font1 = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbKlienci.Location = new System.Drawing.Point(307, 77);
            this.bbKlienci.Name = "bbKlienci";
            this.bbKlienci.Size = new System.Drawing.Size(94, 32);
            this.bbKlienci.TabIndex = 5;
            this.bbKlienci.Text1 = "Klienci";
            this.bbKlienci.timeOut = 100;
            // 
            // bbZasoby
            // 
            this.bbZasoby.BackColor = System.Drawing.SystemColors.Info;
            this.bbZasoby.BtType = pos.controls.myButton.EBtType.Menu;
            this.bbZasoby.Font1 = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbZasoby.Location = new System.Drawing.Point(219, 77);
            this.bbZasoby.Name = "bbZasoby";
            this.bbZasoby.Size = new System.Drawing.Size(71, 32);
            this.bbZasoby.TabIndex = 3;
            this.bbZasoby.Text1 = "Cennik";
            this.bbZasoby.timeOut = 100;
            // 
            // bbParagon
            // 
            this.bbParagon.BackColor = System.Drawing.SystemColors.Info;
            this.bbParagon.BtType = pos.controls.myButton.EBtType.Menu;
            this.bbParagon.Font1 = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbParagon.Location = new System.Drawing.Point(12, 77);
            this.bbParagon.Name = "bbParagon";
            this.bbParagon.Size = new System.Drawing.Size(83, 32);
            this.bbParagon.TabIndex = 1;
            this.bbParagon.Text1 = "Paragon";
            this.bbParagon.timeOut = 100;
            // 
            // bbJPK
            // 
            this.bbJPK.BackColor = System.Drawing.SystemColors.Info;
            this.bbJPK.BtType = pos.controls.myButton.EBtType.Menu;
            this.bbJPK.Font1 = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbJPK.Location = new System.Drawing.Point(841, 77);
            this.bbJPK.Name = "bbJPK";
            this.bbJPK.Size = new System.Drawing.Size(63, 32);
            this.bbJPK.TabIndex = 17;
            this.bbJPK.Text1 = "JPK";
            this.bbJPK.timeOut = 100;
            // 
            // bbSprzedaż
            // 
            this.bbSprzedaż.BackColor = System.Drawing.SystemColors.Info;
            this.bbSprzedaż.BtType = pos.controls.myButton.EBtType.Menu;
            this.bbSprzedaż.Font1 = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbSprzedaż.Location = new System.Drawing.Point(121, 77);
            this.bbSprzedaż.Name = "bbSprzedaż";
            this.bbSprzedaż.Size = new System.Drawing.Size(83, 32);
            this.bbSprzedaż.TabIndex = 15;
            this.bbSprzedaż.Text1 = "Sprzedaż";
            this.bbSprzedaż.timeOut = 100;
            // 
            // bbMagazyn
            // 
            this.bbMagazyn.BackColor = System.Drawing.SystemColors.Info;
            this.bbMagazyn.BtType = pos.controls.myButton.EBtType.Menu;
            this.bbMagazyn.Enabled = false;
            this.bbMagazyn.Font1 = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbMagazyn.Location = new System.Drawing.Point(741, 77);
            this.bbMagazyn.Name = "bbMagazyn";
            this.bbMagazyn.Size = new System.Drawing.Size(83, 32);
            this.bbMagazyn.TabIndex = 13;
            this.bbMagazyn.Text1 = "Magazyn";
            this.bbMagazyn.timeOut = 100;
            // 
            // lbDemo
            // 
            this.lbDemo.AfterComma = 0;
            this.lbDemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDemo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lbDemo.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbDemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbDemo.Location = new System.Drawing.Point(726, 22);
            this.lbDemo.Name = "lbDemo";
            this.lbDemo.Size = new System.Drawing.Size(279, 30);
            this.lbDemo.sizeable = true;
            this.lbDemo.TabIndex = 5;
            this.lbDemo.Text = "Ważna do:";
            this.lbDemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDemo.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // lbData
            // 
            this.lbData.AfterComma = 0;
            this.lbData.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbData.AutoSize = true;
            this.lbData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lbData.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lbData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbData.Location = new System.Drawing.Point(369, 23);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(276, 23);
            this.lbData.sizeable = true;
            this.lbData.TabIndex = 2;
            this.lbData.Text = "Piątek, 17 maja 2013,  11:21:34";
            this.lbData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbData.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // dbZalogowany
            // 
            this.dbZalogowany.AfterComma = 0;
            this.dbZalogowany.AutoSize = true;
            this.dbZalogowany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dbZalogowany.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dbZalogowany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dbZalogowany.Location = new System.Drawing.Point(160, 28);
            this.dbZalogowany.Name = "dbZalogowany";
            this.dbZalogowany.Size = new System.Drawing.Size(118, 19);
            this.dbZalogowany.sizeable = true;
            this.dbZalogowany.TabIndex = 1;
            this.dbZalogowany.Text = "nie zalogowany";
            this.dbZalogowany.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // lbZalogowany
            // 
            this.lbZalogowany.AfterComma = 0;
            this.lbZalogowany.AutoSize = true;
            this.lbZalogowany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lbZalogowany.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbZalogowany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbZalogowany.Location = new System.Drawing.Point(73, 30);
            this.lbZalogowany.Name = "lbZalogowany";
            this.lbZalogowany.Size = new System.Drawing.Size(81, 16);
            this.lbZalogowany.sizeable = true;
            this.lbZalogowany.TabIndex = 0;
            this.lbZalogowany.Text = "Zalogowany:";
            this.lbZalogowany.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // bbLogowanie
            // 
            this.bbLogowanie.BackColor = System.Drawing.SystemColors.Info;
            this.bbLogowanie.BtType = pos.controls.myButton.EBtType.Menu;
            this.bbLogowanie.Font1 = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbLogowanie.Location = new System.Drawing.Point(522, 77);
            this.bbLogowanie.Name = "bbLogowanie";
            this.bbLogowanie.Size = new System.Drawing.Size(106, 32);
            this.bbLogowanie.TabIndex = 14;
            this.bbLogowanie.Text1 = "Logowanie";
            this.bbLogowanie.timeOut = 100;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.bbJPK);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.bbSprzedaż);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bbMagazyn);
            this.Controls.Add(this.pp45);
            this.Controls.Add(this.pp23);
            this.Controls.Add(this.bbLogowanie);
            this.Controls.Add(this.ppMain);
            this.Controls.Add(this.pp17);
            this.Controls.Add(this.bbPomoc);
            this.Controls.Add(this.bbUstawienia);
            this.Controls.Add(this.pp15);
            this.Controls.Add(this.bbRaporty);
            this.Controls.Add(this.pp12);
            this.Controls.Add(this.bbKlienci);
            this.Controls.Add(this.pp11);
            this.Controls.Add(this.bbZasoby);
            this.Controls.Add(this.pp10);
            this.Controls.Add(this.bbParagon);
            this.Controls.Add(this.pl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Szop start";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.main_FormClosing);
            this.Load += new System.EventHandler(this.main_Load);
            this.pl1.ResumeLayout(false);
            this.pl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ppMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

using System.Drawing;
using System.Windows.Forms;
using pos.controls;

namespace pos
{
    partial class settings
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
        /// Each panel is a column of rows, a label on the left and its control on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.pp4 = new System.Windows.Forms.Panel();
            this.rootPanel = new pos.controls.myPanel();
            this.plGórny = new pos.controls.myPanel();
            this.lbTitle = new pos.controls.myLabel();
            this.btDrukarka = Menu("Drukarka fiskalna", 0);
            this.btVat = Menu("Stawki VAT", 1);
            this.btFaktura = Menu("Dane do faktur", 2);
            this.btSprzedaz = Menu("Sprzedaż i rabaty", 3);
            this.btJM = Menu("Jednostki i grupy", 4);
            this.btWaga = Menu("Waga", 5);
            this.btMagazyn = Menu("Magazyn i terminal", 6);
            this.btWyglad = Menu("Wygląd", 7);
            this.btZapisz = new pos.controls.myButton();
            this.pp4.SuspendLayout();
            this.rootPanel.SuspendLayout();
            this.SuspendLayout();

            this.plDrukarka = Panel("plDrukarka");
            this.cbNazwaDruk = new pos.controls.myComboBox();
            this.cbNoCom = new pos.controls.myComboBox();
            this.cbBaud = new pos.controls.myComboBox();
            this.tbIp = new pos.controls.myTextBox();
            this.btTest = new pos.controls.myButton();
            this.lbTest = new pos.controls.myLabel();
            this.nuNoPos = new System.Windows.Forms.NumericUpDown();
            this.cbNoComSD = new pos.controls.myComboBox();
            this.tbNoFiscal = new pos.controls.myTextBox();
            this.nuMaxLen = new System.Windows.Forms.NumericUpDown();
            this.nuMinLen = new System.Windows.Forms.NumericUpDown();
            this.nuFormatkaZwrotu = new System.Windows.Forms.NumericUpDown();
            this.cbExtraNip = new System.Windows.Forms.CheckBox();
            this.cbElektroniczna = new System.Windows.Forms.CheckBox();
            this.cbZwrotyNaLaser = new System.Windows.Forms.CheckBox();
            Row(this.plDrukarka, 0, "Drukarka", this.cbNazwaDruk);
            Row(this.plDrukarka, 1, "Port COM", this.cbNoCom);
            Row(this.plDrukarka, 2, "Prędkość", this.cbBaud);
            Row(this.plDrukarka, 3, "Adres IP", this.tbIp);
            Row(this.plDrukarka, 4, "", this.btTest);
            Row(this.plDrukarka, 5, "Numer kasy", this.nuNoPos);
            Row(this.plDrukarka, 6, "Port COM karty SD", this.cbNoComSD);
            Row(this.plDrukarka, 7, "Numer unikatowy drukarki", this.tbNoFiscal);
            Row(this.plDrukarka, 8, "Maks. długość nazwy towaru", this.nuMaxLen);
            Row(this.plDrukarka, 9, "Min. długość nazwy towaru", this.nuMinLen);
            Row(this.plDrukarka, 10, "Numer formatki zwrotu", this.nuFormatkaZwrotu);
            Row(this.plDrukarka, 11, "NIP nabywcy w osobnej linii", this.cbExtraNip);
            Row(this.plDrukarka, 12, "Kopia elektroniczna (karta SD)", this.cbElektroniczna);
            Row(this.plDrukarka, 13, "Zwroty na drukarce laserowej", this.cbZwrotyNaLaser);
            this.cbNazwaDruk.Name = "cbNazwaDruk";
            this.cbBaud.Name = "cbBaud";
            this.tbIp.Name = "tbIp";
            this.btTest.BtType = pos.controls.myButton.EBtType.Normal;
            this.btTest.Name = "btTest";
            this.btTest.Text1 = "Test";
            this.lbTest.AutoSize = true;
            this.lbTest.Location = new System.Drawing.Point(460, 94);
            this.lbTest.Name = "lbTest";
            this.lbTest.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.plDrukarka.Controls.Add(this.lbTest);
            this.nuNoPos.Name = "nuNoPos";
            this.nuNoPos.Maximum = 999;
            this.tbNoFiscal.Name = "tbNoFiscal";
            this.nuMaxLen.Name = "nuMaxLen";
            this.nuMinLen.Name = "nuMinLen";
            this.nuFormatkaZwrotu.Name = "nuFormatkaZwrotu";
            this.nuFormatkaZwrotu.Maximum = 999;

            this.plVat = Panel("plVat");
            this.dgVat = new System.Windows.Forms.DataGridView();
            this.btCzytajVat = new pos.controls.myButton();
            this.btWyslijVat = new pos.controls.myButton();
            this.dgVat.Name = "dgVat";
            this.dgVat.ReadOnly = true;
            this.dgVat.AllowUserToAddRows = false;
            this.dgVat.RowHeadersVisible = false;
            this.dgVat.Location = new System.Drawing.Point(10, 10);
            this.dgVat.Size = new System.Drawing.Size(300, 220);
            this.btCzytajVat.Location = new System.Drawing.Point(330, 10);
            this.btCzytajVat.Size = new System.Drawing.Size(185, 30);
            this.btCzytajVat.Name = "btCzytajVat";
            this.btCzytajVat.Text1 = "Odczytaj z drukarki";
            this.btWyslijVat.Location = new System.Drawing.Point(330, 50);
            this.btWyslijVat.Size = new System.Drawing.Size(185, 30);
            this.btWyslijVat.Name = "btWyslijVat";
            this.btWyslijVat.Text1 = "Wyślij do drukarki";
            this.plVat.Controls.AddRange(new Control[] { this.dgVat, this.btCzytajVat, this.btWyslijVat });

            this.plFaktura = Panel("plFaktura");
            this.tbNazwa = new pos.controls.myTextBox();
            this.tbKod = new pos.controls.myTextBox();
            this.tbMiasto = new pos.controls.myTextBox();
            this.tbUlica = new pos.controls.myTextBox();
            this.tbNip = new pos.controls.myTextBox();
            this.tbKonto = new pos.controls.myTextBox();
            this.tbMiejsce = new pos.controls.myTextBox();
            this.tbWystawil = new pos.controls.myTextBox();
            this.tbBdo = new pos.controls.myTextBox();
            Row(this.plFaktura, 0, "Nazwa firmy", this.tbNazwa);
            Row(this.plFaktura, 1, "Kod pocztowy", this.tbKod);
            Row(this.plFaktura, 2, "Miasto", this.tbMiasto);
            Row(this.plFaktura, 3, "Ulica", this.tbUlica);
            Row(this.plFaktura, 4, "NIP", this.tbNip);
            Row(this.plFaktura, 5, "Konto bankowe", this.tbKonto);
            Row(this.plFaktura, 6, "Miejsce wystawienia", this.tbMiejsce);
            Row(this.plFaktura, 7, "Wystawił", this.tbWystawil);
            Row(this.plFaktura, 8, "Numer BDO", this.tbBdo);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNip.Name = "tbNip";

            this.plSprzedaz = Panel("plSprzedaz");
            this.plSprzedazOpcje = Panel("plSprzedazOpcje");
            this.cbMetodaPlat = new pos.controls.myComboBox();
            this.cbRabatKwotowy = new System.Windows.Forms.CheckBox();
            this.cbJpk = new System.Windows.Forms.CheckBox();
            this.rabaty1 = new pos.Rabaty();
            Row(this.plSprzedazOpcje, 0, "Domyślna płatność", this.cbMetodaPlat);
            Row(this.plSprzedazOpcje, 1, "Rabat kwotowy", this.cbRabatKwotowy);
            Row(this.plSprzedazOpcje, 2, "Rejestr sprzedaży JPK", this.cbJpk);
            this.cbMetodaPlat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetodaPlat.Items.AddRange(new object[] { "Gotówka", "Karta", "Inne", "Przelew", "brak" });
            this.plSprzedazOpcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.plSprzedazOpcje.Visible = true;
            this.plSprzedazOpcje.AutoScroll = false;
            this.plSprzedazOpcje.Size = new System.Drawing.Size(737, 100);
            this.rabaty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rabaty1.Name = "rabaty1";
            this.plSprzedaz.AutoScroll = false;
            this.plSprzedaz.Controls.Add(this.rabaty1);
            this.plSprzedaz.Controls.Add(this.plSprzedazOpcje);

            this.plJM = Panel("plJM");
            this.dgJM = Grid("dgJM", 10);
            this.dgGrupy = Grid("dgGrupy", 300);
            this.tbJM = new pos.controls.myTextBox();
            this.tbGrupa = new pos.controls.myTextBox();
            this.tbJM.Location = new System.Drawing.Point(10, 270);
            this.tbJM.Size = new System.Drawing.Size(280, 20);
            this.tbJM.Name = "tbJM";
            this.tbJM.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.tbGrupa.Location = new System.Drawing.Point(300, 270);
            this.tbGrupa.Size = new System.Drawing.Size(280, 20);
            this.tbGrupa.Name = "tbGrupa";
            this.tbGrupa.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.btDodajJM = Small("Dodaj", 10);
            this.btZmienJM = Small("Zmień nazwę", 100);
            this.btUsunJM = Small("Usuń", 190);
            this.btDodajGrupe = Small("Dodaj", 300);
            this.btZmienGrupe = Small("Zmień nazwę", 390);
            this.btUsunGrupe = Small("Usuń", 480);
            this.plJM.Controls.AddRange(new Control[] { this.dgJM, this.dgGrupy, this.tbJM, this.tbGrupa,
                this.btDodajJM, this.btZmienJM, this.btUsunJM, this.btDodajGrupe, this.btZmienGrupe, this.btUsunGrupe });

            this.plWaga = Panel("plWaga");
            this.cbComWagi = new pos.controls.myComboBox();
            this.cbProtokolWagi = new pos.controls.myComboBox();
            this.tbWazonePrefix = new pos.controls.myTextBox();
            this.nuWazonePlu = new System.Windows.Forms.NumericUpDown();
            Row(this.plWaga, 0, "Port COM wagi", this.cbComWagi);
            Row(this.plWaga, 1, "Protokół wagi", this.cbProtokolWagi);
            Row(this.plWaga, 2, "Prefiksy kodów ważonych (np. 27,28)", this.tbWazonePrefix);
            Row(this.plWaga, 3, "Cyfry kodu PLU", this.nuWazonePlu);
            this.cbProtokolWagi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProtokolWagi.Items.AddRange(new object[] { "ESC (8E1)", "8217 (8N1)" });
            this.nuWazonePlu.Maximum = 10;

            this.plMagazyn = Panel("plMagazyn");
            this.cbDodatnie = new System.Windows.Forms.CheckBox();
            this.cbZerowe = new System.Windows.Forms.CheckBox();
            this.cbUjemne = new System.Windows.Forms.CheckBox();
            this.cbJakaCena = new pos.controls.myComboBox();
            this.cbZeroIlosc = new System.Windows.Forms.CheckBox();
            this.cbSklejac = new System.Windows.Forms.CheckBox();
            this.cbSkladniki = new System.Windows.Forms.CheckBox();
            this.btEksport = new pos.controls.myButton();
            Row(this.plMagazyn, 0, "Stany dodatnie", this.cbDodatnie);
            Row(this.plMagazyn, 1, "Stany zerowe", this.cbZerowe);
            Row(this.plMagazyn, 2, "Stany ujemne", this.cbUjemne);
            Row(this.plMagazyn, 3, "Cena wysyłana do terminala", this.cbJakaCena);
            Row(this.plMagazyn, 4, "Ilość 0 do terminala", this.cbZeroIlosc);
            Row(this.plMagazyn, 5, "Sumuj powtórzone kody z terminala", this.cbSklejac);
            Row(this.plMagazyn, 6, "Zestawy bez zdejmowania składników", this.cbSkladniki);
            Row(this.plMagazyn, 7, "", this.btEksport);
            this.cbJakaCena.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJakaCena.Items.AddRange(new object[] { "zakupu", "sprzedaży", "żadna" });
            this.btEksport.Name = "btEksport";
            this.btEksport.Text1 = "Eksport do terminala";

            this.plWyglad = Panel("plWyglad");
            this.nuColorR = new System.Windows.Forms.NumericUpDown();
            this.nuColorG = new System.Windows.Forms.NumericUpDown();
            this.nuColorB = new System.Windows.Forms.NumericUpDown();
            this.cbFont = new pos.controls.myComboBox();
            Row(this.plWyglad, 0, "Kolor: czerwony", this.nuColorR);
            Row(this.plWyglad, 1, "Kolor: zielony", this.nuColorG);
            Row(this.plWyglad, 2, "Kolor: niebieski", this.nuColorB);
            Row(this.plWyglad, 3, "Czcionka", this.cbFont);
            Row(this.plWyglad, 4, "", new pos.controls.myLabel() { Text = "Zmiany wyglądu obowiązują po ponownym uruchomieniu", AutoSize = true });
            this.nuColorR.Maximum = this.nuColorG.Maximum = this.nuColorB.Maximum = 255;
            // 
            // plGórny
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(255, 196, 37);
            this.lbTitle.Location = new System.Drawing.Point(233, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            this.plGórny.BackColor = pos.classes.Theme.Colors.Panel.Back;
            this.plGórny.Controls.Add(this.lbTitle);
            this.plGórny.Dock = System.Windows.Forms.DockStyle.Top;
            this.plGórny.Name = "plGórny";
            this.plGórny.Size = new System.Drawing.Size(737, 39);
            this.plGórny.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // rootPanel
            // 
            this.rootPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rootPanel.Controls.AddRange(new Control[] { this.plDrukarka, this.plVat, this.plFaktura, this.plSprzedaz,
                this.plJM, this.plWaga, this.plMagazyn, this.plWyglad, this.plGórny });
            this.rootPanel.Location = new System.Drawing.Point(239, 49);
            this.rootPanel.Name = "rootPanel";
            this.rootPanel.Size = new System.Drawing.Size(737, 459);
            this.rootPanel.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btZapisz.BtType = pos.controls.myButton.EBtType.Normal;
            this.btZapisz.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btZapisz.Location = new System.Drawing.Point(239, 531);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(111, 30);
            this.btZapisz.Text1 = "Zapisz";
            // 
            // pp4
            // 
            this.pp4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.AddRange(new Control[] { this.btDrukarka, this.btVat, this.btFaktura, this.btSprzedaz,
                this.btJM, this.btWaga, this.btMagazyn, this.btWyglad, this.btZapisz, this.rootPanel });
            this.pp4.Location = new System.Drawing.Point(3, 19);
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(998, 584);
            // 
            // settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pp4);
            this.Name = "settings";
            this.Size = new System.Drawing.Size(1004, 606);
            this.rootPanel.ResumeLayout(false);
            this.pp4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A button of the left column, the n-th from the top.
        /// </summary>
        private static myButton Menu(string text, int n)
        {
            return new myButton { BtType = myButton.EBtType.Selected, Font1 = new Font("Tahoma", 9.75F, FontStyle.Bold),
                Location = new Point(30, 42 + n * 37), Size = new Size(185, 30), Text1 = text, timeOut = 100 };
        }

        private static myButton Small(string text, int x)
        {
            return new myButton { BtType = myButton.EBtType.Normal, Location = new Point(x, 300), Size = new Size(90, 30), Text1 = text };
        }

        /// <summary>
        /// A panel of rootPanel, filling it below plGórny.
        /// </summary>
        private static myPanel Panel(string name)
        {
            return new myPanel { Name = name, Dock = DockStyle.Fill, AutoScroll = true, Visible = false,
                TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy, BackColor = pos.classes.Theme.Colors.Panel.PanelBialy };
        }

        private static myGrid Grid(string name, int x)
        {
            return new myGrid { Name = name, Location = new Point(x, 10), Size = new Size(280, 250), AllowUserToAddRows = false,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        }

        /// <summary>
        /// Puts a row in panel p: the label at the left, c beside it (a check box or a button
        /// keeps its own size).
        /// </summary>
        private static void Row(Control p, int row, string label, Control c)
        {
            int y = 10 + row * 26;
            if (label != "")
                p.Controls.Add(new myLabel { Text = label, AutoSize = true, Location = new Point(10, y + 3),
                    TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy });
            if (c is myTextBox) ((myTextBox)c).TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            if (c is myComboBox) ((myComboBox)c).TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            c.Location = new Point(260, y);
            if (c is myButton) c.Size = new Size(185, 26);
            else if (c is CheckBox) c.Size = new Size(20, 20);
            else if (c is Label) c.Size = new Size(400, 20);
            else c.Size = new Size(250, 20);
            p.Controls.Add(c);
        }

        #endregion

        private System.Windows.Forms.Panel pp4;
        private pos.controls.myPanel rootPanel;
        private pos.controls.myPanel plGórny;
        private pos.controls.myLabel lbTitle;
        private pos.controls.myButton btDrukarka;
        private pos.controls.myButton btVat;
        private pos.controls.myButton btFaktura;
        private pos.controls.myButton btSprzedaz;
        private pos.controls.myButton btJM;
        private pos.controls.myButton btWaga;
        private pos.controls.myButton btMagazyn;
        private pos.controls.myButton btWyglad;
        private pos.controls.myButton btZapisz;

        private pos.controls.myPanel plDrukarka;
        private pos.controls.myComboBox cbNazwaDruk;
        private pos.controls.myComboBox cbNoCom;
        private pos.controls.myComboBox cbBaud;
        private pos.controls.myTextBox tbIp;
        private pos.controls.myButton btTest;
        private pos.controls.myLabel lbTest;
        private System.Windows.Forms.NumericUpDown nuNoPos;
        private pos.controls.myComboBox cbNoComSD;
        private pos.controls.myTextBox tbNoFiscal;
        private System.Windows.Forms.NumericUpDown nuMaxLen;
        private System.Windows.Forms.NumericUpDown nuMinLen;
        private System.Windows.Forms.NumericUpDown nuFormatkaZwrotu;
        private System.Windows.Forms.CheckBox cbExtraNip;
        private System.Windows.Forms.CheckBox cbElektroniczna;
        private System.Windows.Forms.CheckBox cbZwrotyNaLaser;

        private pos.controls.myPanel plVat;
        private System.Windows.Forms.DataGridView dgVat;
        private pos.controls.myButton btCzytajVat;
        private pos.controls.myButton btWyslijVat;

        private pos.controls.myPanel plFaktura;
        private pos.controls.myTextBox tbNazwa;
        private pos.controls.myTextBox tbKod;
        private pos.controls.myTextBox tbMiasto;
        private pos.controls.myTextBox tbUlica;
        private pos.controls.myTextBox tbNip;
        private pos.controls.myTextBox tbKonto;
        private pos.controls.myTextBox tbMiejsce;
        private pos.controls.myTextBox tbWystawil;
        private pos.controls.myTextBox tbBdo;

        private pos.controls.myPanel plSprzedaz;
        private pos.controls.myPanel plSprzedazOpcje;
        private pos.controls.myComboBox cbMetodaPlat;
        private System.Windows.Forms.CheckBox cbRabatKwotowy;
        private System.Windows.Forms.CheckBox cbJpk;
        private pos.Rabaty rabaty1;

        private pos.controls.myPanel plJM;
        private pos.controls.myGrid dgJM;
        private pos.controls.myGrid dgGrupy;
        private pos.controls.myTextBox tbJM;
        private pos.controls.myTextBox tbGrupa;
        private pos.controls.myButton btDodajJM;
        private pos.controls.myButton btZmienJM;
        private pos.controls.myButton btUsunJM;
        private pos.controls.myButton btDodajGrupe;
        private pos.controls.myButton btZmienGrupe;
        private pos.controls.myButton btUsunGrupe;

        private pos.controls.myPanel plWaga;
        private pos.controls.myComboBox cbComWagi;
        private pos.controls.myComboBox cbProtokolWagi;
        private pos.controls.myTextBox tbWazonePrefix;
        private System.Windows.Forms.NumericUpDown nuWazonePlu;

        private pos.controls.myPanel plMagazyn;
        private System.Windows.Forms.CheckBox cbDodatnie;
        private System.Windows.Forms.CheckBox cbZerowe;
        private System.Windows.Forms.CheckBox cbUjemne;
        private pos.controls.myComboBox cbJakaCena;
        private System.Windows.Forms.CheckBox cbZeroIlosc;
        private System.Windows.Forms.CheckBox cbSklejac;
        private System.Windows.Forms.CheckBox cbSkladniki;
        private pos.controls.myButton btEksport;

        private pos.controls.myPanel plWyglad;
        private System.Windows.Forms.NumericUpDown nuColorR;
        private System.Windows.Forms.NumericUpDown nuColorG;
        private System.Windows.Forms.NumericUpDown nuColorB;
        private pos.controls.myComboBox cbFont;
    }
}

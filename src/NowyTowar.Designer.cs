namespace pos
{
    partial class NowyTowar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NowyTowar));
            this.myPanel1 = new pos.controls.myPanel();
            this.pcEsc = new System.Windows.Forms.PictureBox();
            this.lbTitle = new pos.controls.myLabel();
            this.myPanel2 = new pos.controls.myPanel();
            this.btUsun = new pos.controls.myButton();
            this.btDodaj = new pos.controls.myButton();
            this.lbSkladnikiZestawu = new pos.controls.myLabel();
            this.dgSkladniki = new pos.controls.myGrid();
            this.tbCenaNetto = new pos.controls.myTextBox();
            this.myLabel15 = new pos.controls.myLabel();
            this.cbGrupy = new pos.controls.myComboBox();
            this.myLabel14 = new pos.controls.myLabel();
            this.tbMp = new System.Windows.Forms.NumericUpDown();
            this.myLabel5 = new pos.controls.myLabel();
            this.myLabel13 = new pos.controls.myLabel();
            this.tbPkwiu = new pos.controls.myTextBox();
            this.myLabel12 = new pos.controls.myLabel();
            this.fdOpak = new pos.controls.myFind();
            this.cbTyp = new pos.controls.myComboBox();
            this.myLabel10 = new pos.controls.myLabel();
            this.tbMarza = new pos.controls.myTextBox();
            this.myLabel9 = new pos.controls.myLabel();
            this.btZapisz = new pos.controls.myButton();
            this.btAnuluj = new pos.controls.myButton();
            this.myButton1 = new pos.controls.myButton();
            this.plRabat = new pos.controls.myPanel();
            this.tbCenaPoRab = new pos.controls.myTextBox();
            this.myLabel11 = new pos.controls.myLabel();
            this.lbRabat = new pos.controls.myLabel();
            this.tbRabat = new pos.controls.myTextBox();
            this.myLabel8 = new pos.controls.myLabel();
            this.rbKwotowy = new pos.controls.myRadioButton();
            this.rbProcentowy = new pos.controls.myRadioButton();
            this.tbCena = new pos.controls.myTextBox();
            this.myLabel7 = new pos.controls.myLabel();
            this.cbVat = new pos.controls.myComboBox();
            this.myLabel3 = new pos.controls.myLabel();
            this.tbCenaZak = new pos.controls.myTextBox();
            this.lb23 = new pos.controls.myLabel();
            this.myLabel6 = new pos.controls.myLabel();
            this.tbEan = new pos.controls.myTextBox();
            this.cbJM = new pos.controls.myComboBox();
            this.myLabel4 = new pos.controls.myLabel();
            this.lb45 = new pos.controls.myLabel();
            this.tbOpcja = new pos.controls.myTextBox();
            this.myLabel2 = new pos.controls.myLabel();
            this.tbNazwa2 = new pos.controls.myTextBox();
            this.myLabel1 = new pos.controls.myLabel();
            this.tbNazwa = new pos.controls.myTextBox();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).BeginInit();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSkladniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMp)).BeginInit();
            this.plRabat.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            this.myPanel1.Controls.Add(this.pcEsc);
            this.myPanel1.Controls.Add(this.lbTitle);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(580, 41);
            this.myPanel1.TabIndex = 100;
            this.myPanel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // pcEsc
            // 
            this.pcEsc.Image = pos.Properties.Resources.krzyzyk;
            this.pcEsc.Location = new System.Drawing.Point(540, 0);
            this.pcEsc.Name = "pcEsc";
            this.pcEsc.Size = new System.Drawing.Size(40, 40);
            this.pcEsc.TabIndex = 104;
            this.pcEsc.TabStop = false;
            this.pcEsc.Click += new System.EventHandler(this.pcEsc_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.AfterComma = 0;
            this.lbTitle.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(255, 196, 37);
            this.lbTitle.Location = new System.Drawing.Point(197, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(187, 16);
            this.lbTitle.sizeable = false;
            this.lbTitle.TabIndex = 102;
            this.lbTitle.Text = "Nowa";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieskiForeYellow;
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseDown_1);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myPanel2.Controls.Add(this.btUsun);
            this.myPanel2.Controls.Add(this.btDodaj);
            this.myPanel2.Controls.Add(this.lbSkladnikiZestawu);
            this.myPanel2.Controls.Add(this.dgSkladniki);
            this.myPanel2.Controls.Add(this.tbCenaNetto);
            this.myPanel2.Controls.Add(this.myLabel15);
            this.myPanel2.Controls.Add(this.cbGrupy);
            this.myPanel2.Controls.Add(this.myLabel14);
            this.myPanel2.Controls.Add(this.tbMp);
            this.myPanel2.Controls.Add(this.myLabel5);
            this.myPanel2.Controls.Add(this.myLabel13);
            this.myPanel2.Controls.Add(this.tbPkwiu);
            this.myPanel2.Controls.Add(this.myLabel12);
            this.myPanel2.Controls.Add(this.fdOpak);
            this.myPanel2.Controls.Add(this.cbTyp);
            this.myPanel2.Controls.Add(this.myLabel10);
            this.myPanel2.Controls.Add(this.tbMarza);
            this.myPanel2.Controls.Add(this.myLabel9);
            this.myPanel2.Controls.Add(this.btZapisz);
            this.myPanel2.Controls.Add(this.btAnuluj);
            this.myPanel2.Controls.Add(this.myButton1);
            this.myPanel2.Controls.Add(this.plRabat);
            this.myPanel2.Controls.Add(this.tbCena);
            this.myPanel2.Controls.Add(this.myLabel7);
            this.myPanel2.Controls.Add(this.cbVat);
            this.myPanel2.Controls.Add(this.myLabel3);
            this.myPanel2.Controls.Add(this.tbCenaZak);
            this.myPanel2.Controls.Add(this.lb23);
            this.myPanel2.Controls.Add(this.myLabel6);
            this.myPanel2.Controls.Add(this.tbEan);
            this.myPanel2.Controls.Add(this.cbJM);
            this.myPanel2.Controls.Add(this.myLabel4);
            this.myPanel2.Controls.Add(this.lb45);
            this.myPanel2.Controls.Add(this.tbOpcja);
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.tbNazwa2);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Controls.Add(this.tbNazwa);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(580, 750);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // btUsun
            // 
            this.btUsun.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            this.btUsun.BtType = pos.controls.myButton.EBtType.Normal;
            this.btUsun.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btUsun.Location = new System.Drawing.Point(341, 720);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(96, 24);
            this.btUsun.TabIndex = 106;
            this.btUsun.Text1 = "Usuń";
            this.btUsun.timeOut = 100;
            // 
            // btDodaj
            // 
            this.btDodaj.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            this.btDodaj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btDodaj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btDodaj.Location = new System.Drawing.Point(450, 720);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(96, 24);
            this.btDodaj.TabIndex = 105;
            this.btDodaj.Text1 = "Dodaj";
            this.btDodaj.timeOut = 100;
            // 
            // lbSkladnikiZestawu
            // 
            this.lbSkladnikiZestawu.AfterComma = 0;
            this.lbSkladnikiZestawu.AutoSize = true;
            this.lbSkladnikiZestawu.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbSkladnikiZestawu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbSkladnikiZestawu.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbSkladnikiZestawu.Location = new System.Drawing.Point(21, 545);
            this.lbSkladnikiZestawu.Name = "lbSkladnikiZestawu";
            this.lbSkladnikiZestawu.Size = new System.Drawing.Size(91, 13);
            this.lbSkladnikiZestawu.sizeable = false;
            this.lbSkladnikiZestawu.TabIndex = 104;
            this.lbSkladnikiZestawu.Text = "Składniki zestawu";
            this.lbSkladnikiZestawu.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // dgSkladniki
            // 
            this.dgSkladniki.AllowUserToAddRows = false;
            this.dgSkladniki.AllowUserToDeleteRows = false;
            this.dgSkladniki.AllowUserToOrderColumns = true;
            this.dgSkladniki.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgSkladniki.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgSkladniki.ColumnHeadersHeight = 30;
            this.dgSkladniki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgSkladniki.EnableHeadersVisualStyles = false;
            this.dgSkladniki.Location = new System.Drawing.Point(21, 561);
            this.dgSkladniki.menuHeader = false;
            this.dgSkladniki.Name = "dgSkladniki";
            this.dgSkladniki.RowHeadersVisible = false;
            this.dgSkladniki.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgSkladniki.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dgSkladniki.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 211, 155);
            this.dgSkladniki.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dgSkladniki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSkladniki.Size = new System.Drawing.Size(525, 150);
            this.dgSkladniki.systemColumns = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("dgSkladniki.systemColumns")));
            this.dgSkladniki.TabIndex = 103;
            // 
            // tbCenaNetto
            // 
            this.tbCenaNetto.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbCenaNetto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCenaNetto.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbCenaNetto.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbCenaNetto.Location = new System.Drawing.Point(159, 278);
            this.tbCenaNetto.myAfterComma = 2;
            this.tbCenaNetto.myCommaAllowed = true;
            this.tbCenaNetto.myEnterNotAllowed = false;
            this.tbCenaNetto.myIpFormat = false;
            this.tbCenaNetto.myLeftZeroAllowed = false;
            this.tbCenaNetto.myNegativeAllowed = false;
            this.tbCenaNetto.myOnlyDigit = true;
            this.tbCenaNetto.myUpper = false;
            this.tbCenaNetto.Name = "tbCenaNetto";
            this.tbCenaNetto.Size = new System.Drawing.Size(97, 27);
            this.tbCenaNetto.sizeable = false;
            this.tbCenaNetto.TabIndex = 6;
            this.tbCenaNetto.Text = "0,00";
            this.tbCenaNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaNetto.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.tbCenaNetto.TextChanged += new System.EventHandler(this.tbCenaNetto_TextChanged);
            // 
            // myLabel15
            // 
            this.myLabel15.AfterComma = 0;
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel15.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel15.Location = new System.Drawing.Point(303, 292);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new System.Drawing.Size(87, 13);
            this.myLabel15.sizeable = false;
            this.myLabel15.TabIndex = 32;
            this.myLabel15.Text = "Cena detaliczna:";
            this.myLabel15.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // cbGrupy
            // 
            this.cbGrupy.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbGrupy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupy.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbGrupy.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbGrupy.FormattingEnabled = true;
            this.cbGrupy.Location = new System.Drawing.Point(385, 204);
            this.cbGrupy.Name = "cbGrupy";
            this.cbGrupy.Size = new System.Drawing.Size(162, 27);
            this.cbGrupy.TabIndex = 8;
            this.cbGrupy.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel14
            // 
            this.myLabel14.AfterComma = 0;
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel14.Location = new System.Drawing.Point(312, 218);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(65, 13);
            this.myLabel14.sizeable = false;
            this.myLabel14.TabIndex = 30;
            this.myLabel14.Text = "Grupa tow.:";
            this.myLabel14.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbMp
            // 
            this.tbMp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMp.Location = new System.Drawing.Point(157, 323);
            this.tbMp.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.tbMp.Name = "tbMp";
            this.tbMp.Size = new System.Drawing.Size(97, 24);
            this.tbMp.TabIndex = 29;
            this.tbMp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // myLabel5
            // 
            this.myLabel5.AfterComma = 0;
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel5.Location = new System.Drawing.Point(23, 334);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(128, 13);
            this.myLabel5.sizeable = false;
            this.myLabel5.TabIndex = 28;
            this.myLabel5.Text = "Ilość miejsc po przecinku:";
            this.myLabel5.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel13
            // 
            this.myLabel13.AfterComma = 0;
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel13.Location = new System.Drawing.Point(303, 451);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(42, 13);
            this.myLabel13.sizeable = false;
            this.myLabel13.TabIndex = 27;
            this.myLabel13.Text = "PKWiU:";
            this.myLabel13.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbPkwiu
            // 
            this.tbPkwiu.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbPkwiu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPkwiu.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbPkwiu.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbPkwiu.Location = new System.Drawing.Point(306, 467);
            this.tbPkwiu.MaxLength = 50;
            this.tbPkwiu.myAfterComma = 0;
            this.tbPkwiu.myCommaAllowed = false;
            this.tbPkwiu.myEnterNotAllowed = false;
            this.tbPkwiu.myIpFormat = false;
            this.tbPkwiu.myLeftZeroAllowed = false;
            this.tbPkwiu.myNegativeAllowed = false;
            this.tbPkwiu.myOnlyDigit = false;
            this.tbPkwiu.myUpper = false;
            this.tbPkwiu.Name = "tbPkwiu";
            this.tbPkwiu.Size = new System.Drawing.Size(242, 27);
            this.tbPkwiu.sizeable = false;
            this.tbPkwiu.TabIndex = 102;
            this.tbPkwiu.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel12
            // 
            this.myLabel12.AfterComma = 0;
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel12.Location = new System.Drawing.Point(23, 444);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(70, 13);
            this.myLabel12.sizeable = false;
            this.myLabel12.TabIndex = 25;
            this.myLabel12.Text = "Opakowanie:";
            this.myLabel12.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // fdOpak
            // 
            this.fdOpak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fdOpak.Location = new System.Drawing.Point(24, 460);
            this.fdOpak.Name = "fdOpak";
            this.fdOpak.ok = false;
            this.fdOpak.plusik = false;
            this.fdOpak.pytajnik = true;
            this.fdOpak.Size = new System.Drawing.Size(272, 34);
            this.fdOpak.TabIndex = 101;
            this.fdOpak.Text1 = "Znajdź ";
            // 
            // cbTyp
            // 
            this.cbTyp.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbTyp.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            "Towar",
            "Usługa",
            "Opakowanie",
            "Wyr.tytoniowe",
            "Zestaw"});
            this.cbTyp.Location = new System.Drawing.Point(432, 53);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(113, 27);
            this.cbTyp.TabIndex = 1;
            this.cbTyp.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.cbTyp.SelectedIndexChanged += new System.EventHandler(this.cbTyp_SelectedIndexChanged);
            // 
            // myLabel10
            // 
            this.myLabel10.AfterComma = 0;
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel10.Location = new System.Drawing.Point(527, 336);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(18, 13);
            this.myLabel10.sizeable = false;
            this.myLabel10.TabIndex = 22;
            this.myLabel10.Text = "%";
            this.myLabel10.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbMarza
            // 
            this.tbMarza.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbMarza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMarza.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbMarza.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbMarza.Location = new System.Drawing.Point(451, 322);
            this.tbMarza.MaxLength = 6;
            this.tbMarza.myAfterComma = 2;
            this.tbMarza.myCommaAllowed = true;
            this.tbMarza.myEnterNotAllowed = false;
            this.tbMarza.myIpFormat = false;
            this.tbMarza.myLeftZeroAllowed = false;
            this.tbMarza.myNegativeAllowed = true;
            this.tbMarza.myOnlyDigit = true;
            this.tbMarza.myUpper = false;
            this.tbMarza.Name = "tbMarza";
            this.tbMarza.Size = new System.Drawing.Size(74, 27);
            this.tbMarza.sizeable = false;
            this.tbMarza.TabIndex = 11;
            this.tbMarza.Text = "0,00";
            this.tbMarza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMarza.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.tbMarza.TextChanged += new System.EventHandler(this.tbMarza_TextChanged);
            // 
            // myLabel9
            // 
            this.myLabel9.AfterComma = 0;
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel9.Location = new System.Drawing.Point(303, 334);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(100, 13);
            this.myLabel9.sizeable = false;
            this.myLabel9.TabIndex = 22;
            this.myLabel9.Text = "Marża procentowa:";
            this.myLabel9.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            this.btZapisz.BtType = pos.controls.myButton.EBtType.Normal;
            this.btZapisz.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btZapisz.Location = new System.Drawing.Point(364, 500);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(184, 42);
            this.btZapisz.TabIndex = 21;
            this.btZapisz.Text1 = "Zapisz";
            this.btZapisz.timeOut = 100;
            // 
            // btAnuluj
            // 
            this.btAnuluj.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btAnuluj.BtType = pos.controls.myButton.EBtType.Cancel;
            this.btAnuluj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btAnuluj.Location = new System.Drawing.Point(21, 500);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(184, 42);
            this.btAnuluj.TabIndex = 20;
            this.btAnuluj.Text1 = "Anuluj";
            this.btAnuluj.timeOut = 100;
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            this.myButton1.BtType = pos.controls.myButton.EBtType.Panel;
            this.myButton1.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.myButton1.Location = new System.Drawing.Point(36, 357);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(138, 33);
            this.myButton1.TabIndex = 19;
            this.myButton1.Text1 = "Rabat";
            this.myButton1.timeOut = 100;
            // 
            // plRabat
            // 
            this.plRabat.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.plRabat.Controls.Add(this.tbCenaPoRab);
            this.plRabat.Controls.Add(this.myLabel11);
            this.plRabat.Controls.Add(this.lbRabat);
            this.plRabat.Controls.Add(this.tbRabat);
            this.plRabat.Controls.Add(this.myLabel8);
            this.plRabat.Controls.Add(this.rbKwotowy);
            this.plRabat.Controls.Add(this.rbProcentowy);
            this.plRabat.Location = new System.Drawing.Point(24, 377);
            this.plRabat.Name = "plRabat";
            this.plRabat.Size = new System.Drawing.Size(524, 58);
            this.plRabat.TabIndex = 100;
            this.plRabat.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbCenaPoRab
            // 
            this.tbCenaPoRab.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbCenaPoRab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCenaPoRab.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbCenaPoRab.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbCenaPoRab.Location = new System.Drawing.Point(438, 19);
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
            this.myLabel11.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel11.Location = new System.Drawing.Point(343, 31);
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
            this.lbRabat.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbRabat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbRabat.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbRabat.Location = new System.Drawing.Point(316, 33);
            this.lbRabat.Name = "lbRabat";
            this.lbRabat.Size = new System.Drawing.Size(18, 13);
            this.lbRabat.sizeable = false;
            this.lbRabat.TabIndex = 21;
            this.lbRabat.Text = "%";
            this.lbRabat.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbRabat
            // 
            this.tbRabat.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbRabat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbRabat.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbRabat.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbRabat.Location = new System.Drawing.Point(238, 19);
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
            this.myLabel8.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel8.Location = new System.Drawing.Point(192, 33);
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
            this.rbKwotowy.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.rbKwotowy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbKwotowy.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.rbKwotowy.Location = new System.Drawing.Point(100, 29);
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
            this.rbProcentowy.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.rbProcentowy.Checked = true;
            this.rbProcentowy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbProcentowy.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.rbProcentowy.Location = new System.Drawing.Point(12, 29);
            this.rbProcentowy.Name = "rbProcentowy";
            this.rbProcentowy.Size = new System.Drawing.Size(82, 17);
            this.rbProcentowy.TabIndex = 0;
            this.rbProcentowy.TabStop = true;
            this.rbProcentowy.Text = "Procentowy";
            this.rbProcentowy.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.rbProcentowy.UseVisualStyleBackColor = false;
            this.rbProcentowy.Click += new System.EventHandler(this.rbProcentowy_Click);
            // 
            // tbCena
            // 
            this.tbCena.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCena.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbCena.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbCena.Location = new System.Drawing.Point(451, 278);
            this.tbCena.myAfterComma = 2;
            this.tbCena.myCommaAllowed = true;
            this.tbCena.myEnterNotAllowed = false;
            this.tbCena.myIpFormat = false;
            this.tbCena.myLeftZeroAllowed = false;
            this.tbCena.myNegativeAllowed = false;
            this.tbCena.myOnlyDigit = true;
            this.tbCena.myUpper = false;
            this.tbCena.Name = "tbCena";
            this.tbCena.Size = new System.Drawing.Size(97, 27);
            this.tbCena.sizeable = false;
            this.tbCena.TabIndex = 10;
            this.tbCena.Text = "0,00";
            this.tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCena.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.tbCena.TextChanged += new System.EventHandler(this.tbCena_TextChanged);
            // 
            // myLabel7
            // 
            this.myLabel7.AfterComma = 0;
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel7.Location = new System.Drawing.Point(21, 292);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(117, 13);
            this.myLabel7.sizeable = false;
            this.myLabel7.TabIndex = 16;
            this.myLabel7.Text = "Cena netto sprzedaży:";
            this.myLabel7.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // cbVat
            // 
            this.cbVat.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVat.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbVat.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbVat.FormattingEnabled = true;
            this.cbVat.Location = new System.Drawing.Point(451, 238);
            this.cbVat.Name = "cbVat";
            this.cbVat.Size = new System.Drawing.Size(97, 27);
            this.cbVat.TabIndex = 9;
            this.cbVat.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.cbVat.SelectedIndexChanged += new System.EventHandler(this.cbVat_SelectedIndexChanged);
            // 
            // myLabel3
            // 
            this.myLabel3.AfterComma = 0;
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel3.Location = new System.Drawing.Point(303, 251);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(116, 13);
            this.myLabel3.sizeable = false;
            this.myLabel3.TabIndex = 14;
            this.myLabel3.Text = "Stawka VAT sprzedaży";
            this.myLabel3.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbCenaZak
            // 
            this.tbCenaZak.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbCenaZak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCenaZak.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbCenaZak.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbCenaZak.Location = new System.Drawing.Point(159, 237);
            this.tbCenaZak.myAfterComma = 2;
            this.tbCenaZak.myCommaAllowed = true;
            this.tbCenaZak.myEnterNotAllowed = false;
            this.tbCenaZak.myIpFormat = false;
            this.tbCenaZak.myLeftZeroAllowed = false;
            this.tbCenaZak.myNegativeAllowed = false;
            this.tbCenaZak.myOnlyDigit = true;
            this.tbCenaZak.myUpper = false;
            this.tbCenaZak.Name = "tbCenaZak";
            this.tbCenaZak.Size = new System.Drawing.Size(97, 27);
            this.tbCenaZak.sizeable = false;
            this.tbCenaZak.TabIndex = 5;
            this.tbCenaZak.Text = "0,00";
            this.tbCenaZak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaZak.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.tbCenaZak.TextChanged += new System.EventHandler(this.tbCenaZak_TextChanged);
            // 
            // lb23
            // 
            this.lb23.AfterComma = 0;
            this.lb23.AutoSize = true;
            this.lb23.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lb23.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb23.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lb23.Location = new System.Drawing.Point(21, 251);
            this.lb23.Name = "lb23";
            this.lb23.Size = new System.Drawing.Size(102, 13);
            this.lb23.sizeable = false;
            this.lb23.TabIndex = 12;
            this.lb23.Text = "Cena netto zakupu:";
            this.lb23.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel6
            // 
            this.myLabel6.AfterComma = 0;
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel6.Location = new System.Drawing.Point(20, 217);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(29, 13);
            this.myLabel6.sizeable = false;
            this.myLabel6.TabIndex = 9;
            this.myLabel6.Text = "Kod:";
            this.myLabel6.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbEan
            // 
            this.tbEan.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbEan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEan.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbEan.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbEan.Location = new System.Drawing.Point(65, 204);
            this.tbEan.MaxLength = 50;
            this.tbEan.myAfterComma = 0;
            this.tbEan.myCommaAllowed = false;
            this.tbEan.myEnterNotAllowed = false;
            this.tbEan.myIpFormat = false;
            this.tbEan.myLeftZeroAllowed = false;
            this.tbEan.myNegativeAllowed = false;
            this.tbEan.myOnlyDigit = false;
            this.tbEan.myUpper = false;
            this.tbEan.Name = "tbEan";
            this.tbEan.Size = new System.Drawing.Size(230, 27);
            this.tbEan.sizeable = false;
            this.tbEan.TabIndex = 4;
            this.tbEan.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.tbEan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEan_KeyDown);
            // 
            // cbJM
            // 
            this.cbJM.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbJM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJM.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbJM.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbJM.FormattingEnabled = true;
            this.cbJM.Location = new System.Drawing.Point(385, 161);
            this.cbJM.Name = "cbJM";
            this.cbJM.Size = new System.Drawing.Size(162, 27);
            this.cbJM.TabIndex = 7;
            this.cbJM.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel4
            // 
            this.myLabel4.AfterComma = 0;
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel4.Location = new System.Drawing.Point(312, 174);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(67, 13);
            this.myLabel4.sizeable = false;
            this.myLabel4.TabIndex = 6;
            this.myLabel4.Text = "Jedn. miary:";
            this.myLabel4.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lb45
            // 
            this.lb45.AfterComma = 0;
            this.lb45.AutoSize = true;
            this.lb45.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lb45.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb45.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lb45.Location = new System.Drawing.Point(20, 174);
            this.lb45.Name = "lb45";
            this.lb45.Size = new System.Drawing.Size(39, 13);
            this.lb45.sizeable = false;
            this.lb45.TabIndex = 5;
            this.lb45.Text = "Opcja:";
            this.lb45.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbOpcja
            // 
            this.tbOpcja.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbOpcja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOpcja.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbOpcja.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbOpcja.Location = new System.Drawing.Point(65, 161);
            this.tbOpcja.MaxLength = 100;
            this.tbOpcja.myAfterComma = 0;
            this.tbOpcja.myCommaAllowed = false;
            this.tbOpcja.myEnterNotAllowed = false;
            this.tbOpcja.myIpFormat = false;
            this.tbOpcja.myLeftZeroAllowed = false;
            this.tbOpcja.myNegativeAllowed = false;
            this.tbOpcja.myOnlyDigit = false;
            this.tbOpcja.myUpper = false;
            this.tbOpcja.Name = "tbOpcja";
            this.tbOpcja.Size = new System.Drawing.Size(230, 27);
            this.tbOpcja.sizeable = false;
            this.tbOpcja.TabIndex = 3;
            this.tbOpcja.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel2
            // 
            this.myLabel2.AfterComma = 0;
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel2.Location = new System.Drawing.Point(18, 84);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(73, 13);
            this.myLabel2.sizeable = false;
            this.myLabel2.TabIndex = 3;
            this.myLabel2.Text = "Nazwa pełna:";
            this.myLabel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbNazwa2
            // 
            this.tbNazwa2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbNazwa2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNazwa2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbNazwa2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbNazwa2.Location = new System.Drawing.Point(21, 100);
            this.tbNazwa2.MaxLength = 200;
            this.tbNazwa2.Multiline = true;
            this.tbNazwa2.myAfterComma = 0;
            this.tbNazwa2.myCommaAllowed = false;
            this.tbNazwa2.myEnterNotAllowed = false;
            this.tbNazwa2.myIpFormat = false;
            this.tbNazwa2.myLeftZeroAllowed = false;
            this.tbNazwa2.myNegativeAllowed = false;
            this.tbNazwa2.myOnlyDigit = false;
            this.tbNazwa2.myUpper = false;
            this.tbNazwa2.Name = "tbNazwa2";
            this.tbNazwa2.Size = new System.Drawing.Size(525, 55);
            this.tbNazwa2.sizeable = false;
            this.tbNazwa2.TabIndex = 2;
            this.tbNazwa2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            this.tbNazwa2.Enter += new System.EventHandler(this.tbNazwa2_Enter);
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.myLabel1.Location = new System.Drawing.Point(18, 67);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(109, 13);
            this.myLabel1.sizeable = false;
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "Nazwa na paragonie:";
            this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbNazwa
            // 
            this.tbNazwa.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbNazwa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNazwa.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbNazwa.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbNazwa.Location = new System.Drawing.Point(149, 54);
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
            this.tbNazwa.Size = new System.Drawing.Size(274, 27);
            this.tbNazwa.sizeable = false;
            this.tbNazwa.TabIndex = 0;
            this.tbNazwa.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // NowyTowar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 750);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.Name = "NowyTowar";
            this.Load += new System.EventHandler(this.NowyTowar_Load);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSkladniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMp)).EndInit();
            this.plRabat.ResumeLayout(false);
            this.plRabat.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private pos.controls.myPanel myPanel1;
        private pos.controls.myPanel myPanel2;
        private pos.controls.myLabel myLabel1;
        private pos.controls.myTextBox tbNazwa;
        private pos.controls.myLabel lb45;
        private pos.controls.myTextBox tbOpcja;
        private pos.controls.myLabel myLabel2;
        private pos.controls.myTextBox tbNazwa2;
        private pos.controls.myComboBox cbJM;
        private pos.controls.myLabel myLabel4;
        private pos.controls.myLabel myLabel6;
        private pos.controls.myTextBox tbEan;
        private pos.controls.myComboBox cbVat;
        private pos.controls.myLabel myLabel3;
        private pos.controls.myTextBox tbCenaZak;
        private pos.controls.myLabel lb23;
        private pos.controls.myPanel plRabat;
        private pos.controls.myTextBox tbCena;
        private pos.controls.myLabel myLabel7;
        private pos.controls.myRadioButton rbProcentowy;
        private pos.controls.myButton myButton1;
        private pos.controls.myRadioButton rbKwotowy;
        private pos.controls.myButton btAnuluj;
        private pos.controls.myLabel lbRabat;
        private pos.controls.myTextBox tbRabat;
        private pos.controls.myLabel myLabel8;
        private pos.controls.myButton btZapisz;
        private pos.controls.myTextBox tbMarza;
        private pos.controls.myLabel myLabel9;
        private pos.controls.myLabel myLabel10;
        private pos.controls.myTextBox tbCenaPoRab;
        private pos.controls.myLabel myLabel11;
        private pos.controls.myComboBox cbTyp;
        private pos.controls.myLabel myLabel12;
        private pos.controls.myFind fdOpak;
        private pos.controls.myLabel myLabel13;
        private pos.controls.myTextBox tbPkwiu;
        private pos.controls.myLabel myLabel5;
        private System.Windows.Forms.NumericUpDown tbMp;
        private pos.controls.myComboBox cbGrupy;
        private pos.controls.myLabel myLabel14;
        private pos.controls.myTextBox tbCenaNetto;
        private pos.controls.myLabel myLabel15;
        private pos.controls.myLabel lbTitle;
        private System.Windows.Forms.PictureBox pcEsc;
        private pos.controls.myButton btUsun;
        private pos.controls.myButton btDodaj;
        private pos.controls.myLabel lbSkladnikiZestawu;
        private pos.controls.myGrid dgSkladniki;
    }
}

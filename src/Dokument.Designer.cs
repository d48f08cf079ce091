using pos.controls;
namespace pos
{
    partial class Dokument
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pp4;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dokument));
            this.pp4 = new System.Windows.Forms.Panel();
            this.cbUkryjStan = new System.Windows.Forms.CheckBox();
            this.btDrukuj = new pos.controls.myButton();
            this.lbRazem = new pos.controls.myLabel();
            this.lbRazem1 = new pos.controls.myLabel();
            this.myPanel3 = new pos.controls.myPanel();
            this.lbNip = new pos.controls.myLabel();
            this.btKlient = new pos.controls.myButton();
            this.lbMiasto = new pos.controls.myLabel();
            this.lbUlica = new pos.controls.myLabel();
            this.lbNazwa = new pos.controls.myLabel();
            this.myPanel1 = new pos.controls.myPanel();
            this.btAnuluj = new pos.controls.myButton();
            this.btZapisz = new pos.controls.myButton();
            this.myPanel2 = new pos.controls.myPanel();
            this.tbZrodlowy = new pos.controls.myTextBox();
            this.lbZrodlowy = new pos.controls.myLabel();
            this.plAnulowany = new pos.controls.myButton();
            this.tbData = new System.Windows.Forms.DateTimePicker();
            this.plTyp = new pos.controls.myButton();
            this.myLabel2 = new pos.controls.myLabel();
            this.lbNr = new pos.controls.myLabel();
            this.fdTowar = new pos.controls.myFind();
            this.btUsun = new pos.controls.myButton();
            this.btEdytuj = new pos.controls.myButton();
            this.dgPozDok = new pos.controls.myGrid();
            this.btZebex = new pos.controls.myButton();
            this.pp4.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPozDok)).BeginInit();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.btZebex);
            this.pp4.Controls.Add(this.cbUkryjStan);
            this.pp4.Controls.Add(this.btDrukuj);
            this.pp4.Controls.Add(this.lbRazem);
            this.pp4.Controls.Add(this.lbRazem1);
            this.pp4.Controls.Add(this.myPanel3);
            this.pp4.Controls.Add(this.myPanel1);
            this.pp4.Controls.Add(this.btAnuluj);
            this.pp4.Controls.Add(this.btZapisz);
            this.pp4.Controls.Add(this.myPanel2);
            this.pp4.Controls.Add(this.fdTowar);
            this.pp4.Controls.Add(this.btUsun);
            this.pp4.Controls.Add(this.btEdytuj);
            this.pp4.Controls.Add(this.dgPozDok);
            this.pp4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pp4.Location = new System.Drawing.Point( 0, 0 );
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(992, 604);
            this.pp4.TabIndex = 39;
            // 
            // cbUkryjStan
            // 
            this.cbUkryjStan.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cbUkryjStan.AutoSize = true;
            this.cbUkryjStan.Location = new System.Drawing.Point(637, 97);
            this.cbUkryjStan.Name = "cbUkryjStan";
            this.cbUkryjStan.Size = new System.Drawing.Size(131, 17);
            this.cbUkryjStan.TabIndex = 51;
            this.cbUkryjStan.Text = "Ukryj stan na wydruku";
            this.cbUkryjStan.UseVisualStyleBackColor = true;
            // 
            // btDrukuj
            // 
            this.btDrukuj.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( System.Windows.Forms.AnchorStyles.Bottom ) );
            this.btDrukuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btDrukuj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btDrukuj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btDrukuj.Location = new System.Drawing.Point(693, 569);
            this.btDrukuj.Name = "btDrukuj";
            this.btDrukuj.Size = new System.Drawing.Size(111, 30);
            this.btDrukuj.TabIndex = 50;
            this.btDrukuj.Text1 = "Drukuj";
            this.btDrukuj.timeOut = 100;
            // 
            // lbRazem
            // 
            this.lbRazem.AfterComma = 2;
            this.lbRazem.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.lbRazem.BackColor = System.Drawing.SystemColors.Control;
            this.lbRazem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbRazem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbRazem.Location = new System.Drawing.Point(927, 96);
            this.lbRazem.Name = "lbRazem";
            this.lbRazem.Size = new System.Drawing.Size(47, 20);
            this.lbRazem.sizeable = false;
            this.lbRazem.TabIndex = 49;
            this.lbRazem.Text = "0,00";
            this.lbRazem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbRazem.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbRazem1
            // 
            this.lbRazem1.AfterComma = 0;
            this.lbRazem1.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.lbRazem1.AutoSize = true;
            this.lbRazem1.BackColor = System.Drawing.SystemColors.Control;
            this.lbRazem1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbRazem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbRazem1.Location = new System.Drawing.Point(881, 101);
            this.lbRazem1.Name = "lbRazem1";
            this.lbRazem1.Size = new System.Drawing.Size(40, 13);
            this.lbRazem1.sizeable = false;
            this.lbRazem1.TabIndex = 48;
            this.lbRazem1.Text = "razem:";
            this.lbRazem1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myPanel3
            // 
            this.myPanel3.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.myPanel3.BackColor = System.Drawing.SystemColors.Info;
            this.myPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myPanel3.Controls.Add(this.lbNip);
            this.myPanel3.Controls.Add(this.btKlient);
            this.myPanel3.Controls.Add(this.lbMiasto);
            this.myPanel3.Controls.Add(this.lbUlica);
            this.myPanel3.Controls.Add(this.lbNazwa);
            this.myPanel3.Location = new System.Drawing.Point(17, 43);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(614, 70);
            this.myPanel3.TabIndex = 44;
            this.myPanel3.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // lbNip
            // 
            this.lbNip.AfterComma = 0;
            this.lbNip.BackColor = System.Drawing.SystemColors.Info;
            this.lbNip.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbNip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbNip.Location = new System.Drawing.Point(307, 27);
            this.lbNip.Name = "lbNip";
            this.lbNip.Size = new System.Drawing.Size(180, 16);
            this.lbNip.sizeable = false;
            this.lbNip.TabIndex = 45;
            this.lbNip.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // btKlient
            // 
            this.btKlient.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btKlient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btKlient.BtType = pos.controls.myButton.EBtType.Normal;
            this.btKlient.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btKlient.Location = new System.Drawing.Point(498, 35);
            this.btKlient.Name = "btKlient";
            this.btKlient.Size = new System.Drawing.Size(111, 30);
            this.btKlient.TabIndex = 44;
            this.btKlient.Text1 = "Klient";
            this.btKlient.timeOut = 100;
            // 
            // lbMiasto
            // 
            this.lbMiasto.AfterComma = 0;
            this.lbMiasto.BackColor = System.Drawing.SystemColors.Info;
            this.lbMiasto.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbMiasto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbMiasto.Location = new System.Drawing.Point(6, 27);
            this.lbMiasto.Name = "lbMiasto";
            this.lbMiasto.Size = new System.Drawing.Size(282, 16);
            this.lbMiasto.sizeable = false;
            this.lbMiasto.TabIndex = 16;
            this.lbMiasto.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // lbUlica
            // 
            this.lbUlica.AfterComma = 0;
            this.lbUlica.BackColor = System.Drawing.SystemColors.Info;
            this.lbUlica.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbUlica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbUlica.Location = new System.Drawing.Point(6, 43);
            this.lbUlica.Name = "lbUlica";
            this.lbUlica.Size = new System.Drawing.Size(481, 16);
            this.lbUlica.sizeable = false;
            this.lbUlica.TabIndex = 15;
            this.lbUlica.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // lbNazwa
            // 
            this.lbNazwa.AfterComma = 0;
            this.lbNazwa.BackColor = System.Drawing.SystemColors.Info;
            this.lbNazwa.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbNazwa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbNazwa.Location = new System.Drawing.Point(6, 11);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(600, 16);
            this.lbNazwa.sizeable = false;
            this.lbNazwa.TabIndex = 14;
            this.lbNazwa.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.SystemColors.Info;
            this.myPanel1.Location = new System.Drawing.Point(17, 45);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(609, 68);
            this.myPanel1.TabIndex = 47;
            this.myPanel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( System.Windows.Forms.AnchorStyles.Bottom ) );
            this.btAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btAnuluj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btAnuluj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btAnuluj.Location = new System.Drawing.Point(17, 569);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(111, 30);
            this.btAnuluj.TabIndex = 46;
            this.btAnuluj.Text1 = "Anuluj";
            this.btAnuluj.timeOut = 100;
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( System.Windows.Forms.AnchorStyles.Bottom ) );
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btZapisz.BtType = pos.controls.myButton.EBtType.Normal;
            this.btZapisz.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btZapisz.Location = new System.Drawing.Point(862, 569);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(111, 30);
            this.btZapisz.TabIndex = 45;
            this.btZapisz.Text1 = "Zapisz";
            this.btZapisz.timeOut = 100;
            // 
            // myPanel2
            // 
            this.myPanel2.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.myPanel2.BackColor = System.Drawing.SystemColors.Info;
            this.myPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myPanel2.Controls.Add(this.tbZrodlowy);
            this.myPanel2.Controls.Add(this.lbZrodlowy);
            this.myPanel2.Controls.Add(this.plAnulowany);
            this.myPanel2.Controls.Add(this.tbData);
            this.myPanel2.Controls.Add(this.plTyp);
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.lbNr);
            this.myPanel2.Location = new System.Drawing.Point(637, 3);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(337, 84);
            this.myPanel2.TabIndex = 44;
            this.myPanel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // tbZrodlowy
            // 
            this.tbZrodlowy.BackColor = System.Drawing.SystemColors.Info;
            this.tbZrodlowy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZrodlowy.Enabled = false;
            this.tbZrodlowy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbZrodlowy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbZrodlowy.Location = new System.Drawing.Point(119, 58);
            this.tbZrodlowy.myAfterComma = 0;
            this.tbZrodlowy.myCommaAllowed = false;
            this.tbZrodlowy.myEnterNotAllowed = false;
            this.tbZrodlowy.myIpFormat = false;
            this.tbZrodlowy.myLeftZeroAllowed = false;
            this.tbZrodlowy.myNegativeAllowed = false;
            this.tbZrodlowy.myOnlyDigit = false;
            this.tbZrodlowy.myUpper = false;
            this.tbZrodlowy.Name = "tbZrodlowy";
            this.tbZrodlowy.Size = new System.Drawing.Size(198, 23);
            this.tbZrodlowy.sizeable = false;
            this.tbZrodlowy.TabIndex = 21;
            this.tbZrodlowy.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbZrodlowy
            // 
            this.lbZrodlowy.AfterComma = 0;
            this.lbZrodlowy.BackColor = System.Drawing.SystemColors.Info;
            this.lbZrodlowy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbZrodlowy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbZrodlowy.Location = new System.Drawing.Point(3, 67);
            this.lbZrodlowy.Name = "lbZrodlowy";
            this.lbZrodlowy.Size = new System.Drawing.Size(114, 14);
            this.lbZrodlowy.sizeable = false;
            this.lbZrodlowy.TabIndex = 20;
            this.lbZrodlowy.Text = "dokument powiązany:";
            this.lbZrodlowy.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // plAnulowany
            // 
            this.plAnulowany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.plAnulowany.BtType = pos.controls.myButton.EBtType.Cancel;
            this.plAnulowany.Font1 = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.plAnulowany.Location = new System.Drawing.Point(87, 4);
            this.plAnulowany.Name = "plAnulowany";
            this.plAnulowany.Size = new System.Drawing.Size(230, 25);
            this.plAnulowany.TabIndex = 19;
            this.plAnulowany.Text1 = "Anulowany";
            this.plAnulowany.timeOut = 100;
            this.plAnulowany.Visible = false;
            // 
            // tbData
            // 
            this.tbData.Location = new System.Drawing.Point(166, 32);
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(151, 20);
            this.tbData.TabIndex = 18;
            // 
            // plTyp
            // 
            this.plTyp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.plTyp.BtType = pos.controls.myButton.EBtType.Panel;
            this.plTyp.Font1 = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.plTyp.Location = new System.Drawing.Point(3, 4);
            this.plTyp.Name = "plTyp";
            this.plTyp.Size = new System.Drawing.Size(75, 43);
            this.plTyp.TabIndex = 17;
            this.plTyp.Text1 = "PZ";
            this.plTyp.timeOut = 100;
            // 
            // myLabel2
            // 
            this.myLabel2.AfterComma = 0;
            this.myLabel2.BackColor = System.Drawing.SystemColors.Info;
            this.myLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel2.Location = new System.Drawing.Point(84, 32);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(26, 23);
            this.myLabel2.sizeable = false;
            this.myLabel2.TabIndex = 16;
            this.myLabel2.Text = "nr:";
            this.myLabel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // lbNr
            // 
            this.lbNr.AfterComma = 0;
            this.lbNr.BackColor = System.Drawing.SystemColors.Info;
            this.lbNr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbNr.Location = new System.Drawing.Point(105, 28);
            this.lbNr.Name = "lbNr";
            this.lbNr.Size = new System.Drawing.Size(55, 16);
            this.lbNr.sizeable = false;
            this.lbNr.TabIndex = 15;
            this.lbNr.Text = "1";
            this.lbNr.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // fdTowar
            // 
            this.fdTowar.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.fdTowar.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.fdTowar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fdTowar.Location = new System.Drawing.Point(17, 3);
            this.fdTowar.Name = "fdTowar";
            this.fdTowar.ok = false;
            this.fdTowar.plusik = true;
            this.fdTowar.pytajnik = true;
            this.fdTowar.Size = new System.Drawing.Size(614, 34);
            this.fdTowar.TabIndex = 40;
            this.fdTowar.Text1 = "Znajdź ";
            // 
            // btUsun
            // 
            this.btUsun.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( System.Windows.Forms.AnchorStyles.Bottom ) );
            this.btUsun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btUsun.BtType = pos.controls.myButton.EBtType.Normal;
            this.btUsun.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btUsun.Location = new System.Drawing.Point(355, 569);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(111, 30);
            this.btUsun.TabIndex = 7;
            this.btUsun.Text1 = "Usuń";
            this.btUsun.timeOut = 100;
            // 
            // btEdytuj
            // 
            this.btEdytuj.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( System.Windows.Forms.AnchorStyles.Bottom ) );
            this.btEdytuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btEdytuj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btEdytuj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btEdytuj.Location = new System.Drawing.Point(186, 569);
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(111, 30);
            this.btEdytuj.TabIndex = 2;
            this.btEdytuj.Text1 = "Edytuj";
            this.btEdytuj.timeOut = 100;
            // 
            // dgPozDok
            // 
            this.dgPozDok.AllowUserToAddRows = false;
            this.dgPozDok.AllowUserToDeleteRows = false;
            this.dgPozDok.AllowUserToOrderColumns = true;
            this.dgPozDok.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.dgPozDok.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgPozDok.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgPozDok.ColumnHeadersHeight = 30;
            this.dgPozDok.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgPozDok.EnableHeadersVisualStyles = false;
            this.dgPozDok.Location = new System.Drawing.Point(17, 119);
            this.dgPozDok.menuHeader = true;
            this.dgPozDok.Name = "dgPozDok";
            this.dgPozDok.RowHeadersVisible = false;
            this.dgPozDok.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgPozDok.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgPozDok.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(211)))), ((int)(((byte)(155)))));
            this.dgPozDok.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgPozDok.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPozDok.Size = new System.Drawing.Size(957, 434);
            this.dgPozDok.systemColumns = ( ( System.Collections.ObjectModel.Collection<string> ) ( resources.GetObject("dgPozDok.systemColumns") ) );
            this.dgPozDok.TabIndex = 6;
            // 
            // btZebex
            // 
            this.btZebex.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( System.Windows.Forms.AnchorStyles.Bottom ) );
            this.btZebex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btZebex.BtType = pos.controls.myButton.EBtType.Normal;
            this.btZebex.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btZebex.Location = new System.Drawing.Point(524, 569);
            this.btZebex.Name = "btZebex";
            this.btZebex.Size = new System.Drawing.Size(111, 30);
            this.btZebex.TabIndex = 52;
            this.btZebex.Text1 = "Zebex";
            this.btZebex.timeOut = 100;
            // 
            // Dokument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pp4);
            this.Name = "Dokument";
            this.Size = new System.Drawing.Size(992, 604);
            this.pp4.ResumeLayout(false);
            this.pp4.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPozDok)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private myGrid dgPozDok;
        private myButton btUsun;
        private myButton btEdytuj;
        private myFind fdTowar;
        private myPanel myPanel2;
        private myLabel myLabel2;
        private myLabel lbNr;
        private myButton plTyp;
        private System.Windows.Forms.DateTimePicker tbData;
        private myButton plAnulowany;
        private myButton btZapisz;
        private myButton btAnuluj;
        private myPanel myPanel1;
        private myPanel myPanel3;
        private myLabel lbNip;
        private myButton btKlient;
        private myLabel lbMiasto;
        private myLabel lbUlica;
        private myLabel lbNazwa;
        private myLabel lbRazem;
        private myLabel lbRazem1;
        private myButton btDrukuj;
        private System.Windows.Forms.CheckBox cbUkryjStan;
        private myTextBox tbZrodlowy;
        private myLabel lbZrodlowy;
        private myButton btZebex;


    }

}

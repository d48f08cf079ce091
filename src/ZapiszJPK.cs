/*
 * A dialog that creates or updates one row of the vat_zakupu table for a purchase invoice. The
 * constructor fills the fields from a source document and its client when pidPZ > 0, and from an
 * existing vat_zakupu row when pid > 0; if both are given, the pid row is read second and its
 * values win. Saving checks the fields, tidies the address, tries an UPDATE and falls back to an
 * INSERT when no row changed, then closes. Show1 lets a caller wait on the dialog by pumping
 * messages until FormClosing sets end.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.classes;
using System.Text.RegularExpressions;
using System.Linq; 

namespace pos
{
	public class ZapiszJPK : controls.myForm 
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// pidPZ identifies a document in dokumenty and pid a row in vat_zakupu; zero means the
		/// form is not tied to one.
		/// </summary>
		int pidPZ, pid;
		/// <summary>
		/// Only ZapiszJPK_FormClosing sets this, and Show1 loops until it is true.
		/// </summary>
		bool end;

		public ZapiszJPK(int pidPZ, int pid)
		{
			this.pidPZ = pidPZ;
            this.pid = pid; 

            InitializeComponent();

			if( pidPZ > 0 )
				btPlus.Visible = false;

            btAnuluj.EnterOrClick = Anuluj;
            btZapisz.EnterOrClick = btZapisz_Click;
            btPlus.EnterOrClick = Plus;

			if ( pidPZ > 0 )
			{
				// Expects the document to exist and to join to a client, since Rows[0] is read
				// without a check.
				DataRow dr  = Database.Instance.GetDTFromDB(String.Format(
					@"SELECT * FROM dokumenty 
					  INNER JOIN klienci ON klienci.pid = dokumenty.pid_klienta 
					  WHERE dokumenty.pid = {0}", pidPZ)).Rows[0];

				tbNumer.Text = dr["zrodlowy"].ToString();
				// Converting to a short date string and back drops the time of day, leaving
				// midnight.
				tbDataWystawienia.Value = Convert.ToDateTime(Convert.ToDateTime(dr["data"]).ToShortDateString());
				tbdata_wplywu.Value = Convert.ToDateTime(Convert.ToDateTime(dr["data"]).ToShortDateString());
				tbNazwa.Text = dr["nazwa"].ToString();
				tbAdres.Text = dr["ulica"].ToString() + ", " + dr["kod"].ToString() + " " + dr["miasto"].ToString();
				tbNIP.Text = dr["nip"].ToString();
				EnumerableRowCollection<DataRow> pozycje = Database.Instance.GetDTFromDB(String.Format(
					@"SELECT poz_dok.ilosc, poz_dok.cena_zak, vat.wartosc FROM poz_dok 
					  INNER JOIN cennik ON poz_dok.pid_towaru = cennik.pid
					  INNER JOIN vat ON cennik.pid_vat = vat.pid WHERE pid_dok = {0}", pidPZ)).AsEnumerable();

                try
                {
                    // Net is the sum of quantity times purchase price, rounded to two places away
                    // from zero; VAT adds the rate in percent, e.g. 3 × 10.255 = 30.765 gives net
                    // 30.77, and at rate 23 it gives 7.07595, so VAT 7.08.
                    tbNetto.Set(Math.Round(pozycje.Sum(p => p.Field<decimal>("ilosc") * p.Field<decimal>("cena_zak")), 2, MidpointRounding.AwayFromZero)); 
					tbVat.Set(Math.Round(pozycje.Sum(p => p.Field<decimal>("ilosc") * p.Field<decimal>("cena_zak") * p.Field<decimal>("wartosc") / 100), 2, MidpointRounding.AwayFromZero)); 
                }
                catch
                {
                    // Field<decimal> throws on a NULL price, so the user types net and VAT by
                    // hand.
                    MessageBox.Show("Brak ceny zakupu na PZ, uzupełnij kwotę netto i vat"); 
                }  
			}

            // Runs after the document block, so when both ids are set these stored values replace
            // the computed ones.
            if (pid > 0)
            {
                DataRow dr = Database.Instance.GetDTFromDB(String.Format(
					@"SELECT * FROM vat_zakupu WHERE pid = {0}", pid)).Rows[0];

                tbNumer.Text = dr["nr_dok"].ToString();
                tbDataWystawienia.Value = Convert.ToDateTime(dr["data_zakupu"]);
                tbdata_wplywu.Value = Convert.ToDateTime(dr["data_wplywu"].ToString());
                tbNazwa.Text = dr["nazwa"].ToString();
                tbAdres.Text = dr["adres"].ToString();
                tbNIP.Text = dr["nip"].ToString();
                tbNetto.Text = dr["netto"].ToString();
				tbVat.Text = dr["vat"].ToString();
            }
		}

		private void btZapisz_Click(object sender, EventArgs e)
		{

			// Each check shows a message and returns at the first failure, so nothing is written
			// until all pass.
			if (tbNazwa.Text.Trim() == "")
			{
				MessageBox.Show("Wpisz nazwę kontrahenta");
				return;
			}

			if (tbAdres.Text.Trim() == "")
			{
				MessageBox.Show("Wpisz adres kontrahenta");
				return;
			}

			// Accepts only K_ plus exactly two digits, such as the default K_45.
			if (!Regex.IsMatch(tbK_N.Text.Trim(), @"^K_[0-9]{2}$"))
			{
				MessageBox.Show("Błedny format symbolu dla kwoty netto, powinno być K_xx");
				return;
			}

			if (!Regex.IsMatch(tbK_V.Text.Trim(), @"^K_[0-9]{2}$"))
			{
				MessageBox.Show("Błedny format symbolu dla kwoty vat, powinno być K_xx");
				return;
			}
            
			if (tbNumer.Text == "")
			{
				MessageBox.Show("Wpisz numer faktury");
				return;
			}

			// Net must be non-zero, while VAT only has to be non-blank, so a VAT of 0 is allowed.
			if (tbNetto.ToDecimal() == 0)
			{
				MessageBox.Show("Uzupełnij kwotę netto");
				return;
			}

			if (tbVat.Text.Trim() == "")
			{
				MessageBox.Show("Wpisz kwotę VAT");
				return;
			}

			// Runs of whitespace become one space so that the split below yields one token per
			// word.
			tbAdres.Text = Regex.Replace(tbAdres.Text, @"\s+", " ");
			string[] tab = tbAdres.Text.Split(' ');

            // Joins a leading street prefix onto the next word: "ul. Polna 5, 00-001 Warszawa" has
            // 5 tokens, becomes "ul.Polna 5, 00-001 Warszawa" with 4.
            if (tab[0].Trim().ToLower() == "ul." || tab[0].Trim().ToLower() == "ul,")
            {
                tbAdres.Text = "ul.";
                for(int j = 1; j<tab.Length; j++) tbAdres.Text += ( j == 1 ? "" : " ") + tab[j];
				tab = tbAdres.Text.Split(' ');
            }

			// Four tokens match "Polna 5, 00-001 Warszawa"; five leave room for one extra word.
			// Other counts only warn, and the user may still save.
			if (tab.Length != 4 && tab.Length != 5)
			{
				if (MessageBox.Show("Adres powinien być w formacie ulica nr, kod miasto. Czy zapisać fakturę?", "", MessageBoxButtons.YesNo) == DialogResult.No)
					return;
			}

            // With 3 or 4 tokens the postal code is looked for in the third token, with 5 in the
            // fourth; the pattern is unanchored, so it may sit anywhere inside the token.
            if (( tab.Length ==3 || tab.Length == 4 ) && !Regex.IsMatch(tab[2], @"[0-9]{2}-[0-9]{3}"))
            {
                if (MessageBox.Show("Błędny kod pocztowy " + tab[2] + ". Czy zapisać fakturę?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            if (tab.Length == 5 && !Regex.IsMatch(tab[3], @"[0-9]{2}-[0-9]{3}"))
            {
                if (MessageBox.Show("Błędny kod pocztowy " + tab[3] + ". Czy zapisać fakturę?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            // A form opened from a document keys the row by pid_pz; otherwise by the row's own
            // pid.
            int tpid = pidPZ;
			if ( pidPZ == 0 ) tpid = pid; 
            string field_name = "pid_pz"; 
            if ( pidPZ == 0 ) field_name = "pid";		

            // Quotes in text are doubled, dates use yyyy-MM-dd and decimal commas become dots; the
            // returned count tells whether a row existed.
            int i = Database.Instance.SQLCmd(String.Format(@"UPDATE vat_zakupu SET 
				nr_dok = '{0}', data_zakupu = '{1}', data_wplywu = '{2}', 
					nazwa = '{3}', adres = '{4}', nip = '{5}', 
						netto = '{6}', vat = '{7}', 
							k_n = '{8}', k_v = '{9}' 
								WHERE {11} = {10}",
			   tbNumer.Text.Replace("'", "''"), tbDataWystawienia.Value.ToString("yyyy-MM-dd"), tbdata_wplywu.Value.ToString("yyyy-MM-dd"),
			   tbNazwa.Text.Replace("'", "''"), tbAdres.Text.Replace("'", "''"), tbNIP.Text.Replace("'", "''"),
			   tbNetto.ToDecimal().ToString().Replace(',', '.'), tbVat.ToDecimal().ToString().Replace(',', '.'),
			   tbK_N.Text.Trim(), tbK_V.Text.Trim(), tpid, field_name));

            
			if (i == 0)
			{
				// The new row is linked to pidPZ, which is 0 when the form was opened only with
				// pid.
				Database.Instance.SQLCmd(string.Format(
				@"INSERT INTO vat_zakupu (nr_dok, data_zakupu, data_wplywu, nazwa, adres, nip, netto, vat, k_n, k_v, pid_pz) 
				  VALUES('{0}', '{1}', '{2}', '{3}', '{4}' ,'{5}' ,'{6}','{7}', '{8}', '{9}', {10})",
				 tbNumer.Text.Replace("'", "''"), tbDataWystawienia.Value.ToString("yyyy-MM-dd"), tbdata_wplywu.Value.ToString("yyyy-MM-dd"), 
				 tbNazwa.Text.Replace("'", "''"), tbAdres.Text.Replace("'", "''"), tbNIP.Text.Replace("'", "''"), 
				 tbNetto.ToDecimal().ToString().Replace(',', '.').Replace(" ", ""), tbVat.ToDecimal().ToString().Replace(',', '.'),
				 tbK_N.Text.Trim(), tbK_V.Text.Trim(),
				 pidPZ));
			}
			

            // Closing raises FormClosing, which ends the Show1 loop.
            Close();
		}

        private void Anuluj(object s, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the shared client list in select mode; a positive pid there afterwards means a
        /// client was picked.
        /// </summary>
        private void Plus(object sender, EventArgs e)
        {
            btPlus.Focus();

            MainForm.Instance.Klienci.end = false;
            MainForm.Instance.Klienci.selectMode = true;
            MainForm.Instance.Klienci.Start(true);

            if (MainForm.Instance.Klienci.pid > 0)
            {
                int pid = MainForm.Instance.Klienci.pid;
                // SelectFirst loads the matching client into the static fields of
                // SqlAccess.klienci read below, in the same "ulica, kod miasto" layout as the
                // constructor.
                SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + pid);
                tbNazwa.Text = SqlAccess.klienci.nazwa;
                tbAdres.Text = SqlAccess.klienci.ulica + ", " + SqlAccess.klienci.kod + " " + SqlAccess.klienci.miasto;
                tbNIP.Text = SqlAccess.klienci.nip;
              
            }

            

            // Returns this dialog to the top after the client list.
            this.BringToFront();
        }

		private void ZapiszJPK_FormClosing(object sender, FormClosingEventArgs e)
		{
			end = true;
		}

		/// <summary>
		/// Shows the form modelessly but does not return until it closes, while DoEvents keeps the
		/// UI working.
		/// </summary>
		public void Show1()
		{
			Show();
			while (!end)
				Application.DoEvents();
		}

		/// <summary>
		/// Releases designer components before the base form's own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        

        /// <summary>
        /// Designer layout: the K_xx boxes default to K_45 and K_46 with length 4, the amount boxes
        /// take digits with a comma and two decimals, and FormClosing is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbNazwa = new pos.controls.myTextBox();
            this.myLabel1 = new pos.controls.myLabel();
            this.tbAdres = new pos.controls.myTextBox();
            this.lb45 = new pos.controls.myLabel();
            this.btAnuluj = new pos.controls.myButton();
            this.btZapisz = new pos.controls.myButton();
            this.myPanel2 = new pos.controls.myPanel();
            this.myPanel1 = new pos.controls.myPanel();
            this.pcEsc = new System.Windows.Forms.PictureBox();
            this.tbTitle = new pos.controls.myLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbK_V = new pos.controls.myTextBox();
            this.tbK_N = new pos.controls.myTextBox();
            this.tbVat = new pos.controls.myTextBox();
            this.myLabel6 = new pos.controls.myLabel();
            this.tbdata_wplywu = new System.Windows.Forms.DateTimePicker();
            this.myLabel7 = new pos.controls.myLabel();
            this.tbDataWystawienia = new System.Windows.Forms.DateTimePicker();
            this.tbNetto = new pos.controls.myTextBox();
            this.myLabel3 = new pos.controls.myLabel();
            this.myLabel4 = new pos.controls.myLabel();
            this.tbNumer = new pos.controls.myTextBox();
            this.myLabel5 = new pos.controls.myLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myLabel8 = new pos.controls.myLabel();
            this.btPlus = new pos.controls.myButton();
            this.tbNIP = new pos.controls.myTextBox();
            this.myLabel2 = new pos.controls.myLabel();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbNazwa
            // 
            this.tbNazwa.BackColor = System.Drawing.SystemColors.Control;
            this.tbNazwa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNazwa.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbNazwa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNazwa.Location = new System.Drawing.Point(78, 23);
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
            this.tbNazwa.Size = new System.Drawing.Size(431, 27);
            this.tbNazwa.sizeable = false;
            this.tbNazwa.TabIndex = 0;
            this.tbNazwa.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel1.Location = new System.Drawing.Point(17, 37);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(43, 13);
            this.myLabel1.sizeable = false;
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "Nazwa:";
            this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbAdres
            // 
            this.tbAdres.BackColor = System.Drawing.SystemColors.Control;
            this.tbAdres.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAdres.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbAdres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbAdres.Location = new System.Drawing.Point(78, 68);
            this.tbAdres.MaxLength = 50;
            this.tbAdres.myAfterComma = 0;
            this.tbAdres.myCommaAllowed = false;
            this.tbAdres.myEnterNotAllowed = false;
            this.tbAdres.myIpFormat = false;
            this.tbAdres.myLeftZeroAllowed = false;
            this.tbAdres.myNegativeAllowed = false;
            this.tbAdres.myOnlyDigit = false;
            this.tbAdres.myUpper = false;
            this.tbAdres.Name = "tbAdres";
            this.tbAdres.Size = new System.Drawing.Size(431, 27);
            this.tbAdres.sizeable = false;
            this.tbAdres.TabIndex = 4;
            this.tbAdres.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lb45
            // 
            this.lb45.AfterComma = 0;
            this.lb45.AutoSize = true;
            this.lb45.BackColor = System.Drawing.SystemColors.Control;
            this.lb45.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lb45.Location = new System.Drawing.Point(17, 82);
            this.lb45.Name = "lb45";
            this.lb45.Size = new System.Drawing.Size(39, 13);
            this.lb45.sizeable = false;
            this.lb45.TabIndex = 5;
            this.lb45.Text = "Adres:";
            this.lb45.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // btAnuluj
            // 
            this.btAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btAnuluj.BtType = pos.controls.myButton.EBtType.Cancel;
            this.btAnuluj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btAnuluj.Location = new System.Drawing.Point(21, 439);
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
            this.btZapisz.Location = new System.Drawing.Point(392, 439);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(144, 42);
            this.btZapisz.TabIndex = 21;
            this.btZapisz.Text1 = "Zapisz";
            this.btZapisz.timeOut = 100;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myPanel2.Controls.Add(this.myPanel1);
            this.myPanel2.Controls.Add(this.groupBox2);
            this.myPanel2.Controls.Add(this.groupBox1);
            this.myPanel2.Controls.Add(this.btZapisz);
            this.myPanel2.Controls.Add(this.btAnuluj);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(548, 490);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.pcEsc);
            this.myPanel1.Controls.Add(this.tbTitle);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(548, 41);
            this.myPanel1.TabIndex = 101;
            this.myPanel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // pcEsc
            // 
            this.pcEsc.Image = global::pos.Properties.Resources.krzyzyk;
            this.pcEsc.Location = new System.Drawing.Point(589, 0);
            this.pcEsc.Name = "pcEsc";
            this.pcEsc.Size = new System.Drawing.Size(40, 40);
            this.pcEsc.TabIndex = 104;
            this.pcEsc.TabStop = false;
            // 
            // tbTitle
            // 
            this.tbTitle.AfterComma = 0;
            this.tbTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(196)))), ((int)(((byte)(37)))));
            this.tbTitle.Location = new System.Drawing.Point(41, 9);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(443, 23);
            this.tbTitle.sizeable = false;
            this.tbTitle.TabIndex = 101;
            this.tbTitle.Text = "Zapis faktury zkupu do rejestru JPK";
            this.tbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieskiForeYellow;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbK_V);
            this.groupBox2.Controls.Add(this.tbK_N);
            this.groupBox2.Controls.Add(this.tbVat);
            this.groupBox2.Controls.Add(this.myLabel6);
            this.groupBox2.Controls.Add(this.tbdata_wplywu);
            this.groupBox2.Controls.Add(this.myLabel7);
            this.groupBox2.Controls.Add(this.tbDataWystawienia);
            this.groupBox2.Controls.Add(this.tbNetto);
            this.groupBox2.Controls.Add(this.myLabel3);
            this.groupBox2.Controls.Add(this.myLabel4);
            this.groupBox2.Controls.Add(this.tbNumer);
            this.groupBox2.Controls.Add(this.myLabel5);
            this.groupBox2.Location = new System.Drawing.Point(21, 256);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(515, 177);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Pozostałe dane faktury ";
            // 
            // tbK_V
            // 
            this.tbK_V.BackColor = System.Drawing.SystemColors.Control;
            this.tbK_V.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbK_V.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbK_V.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbK_V.Location = new System.Drawing.Point(478, 116);
            this.tbK_V.MaxLength = 4;
            this.tbK_V.myAfterComma = 0;
            this.tbK_V.myCommaAllowed = false;
            this.tbK_V.myEnterNotAllowed = false;
            this.tbK_V.myIpFormat = false;
            this.tbK_V.myLeftZeroAllowed = false;
            this.tbK_V.myNegativeAllowed = false;
            this.tbK_V.myOnlyDigit = false;
            this.tbK_V.myUpper = false;
            this.tbK_V.Name = "tbK_V";
            this.tbK_V.Size = new System.Drawing.Size(31, 22);
            this.tbK_V.sizeable = false;
            this.tbK_V.TabIndex = 32;
            this.tbK_V.Text = "K_46";
            this.tbK_V.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbK_N
            // 
            this.tbK_N.BackColor = System.Drawing.SystemColors.Control;
            this.tbK_N.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbK_N.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tbK_N.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbK_N.Location = new System.Drawing.Point(229, 114);
            this.tbK_N.MaxLength = 4;
            this.tbK_N.myAfterComma = 0;
            this.tbK_N.myCommaAllowed = false;
            this.tbK_N.myEnterNotAllowed = false;
            this.tbK_N.myIpFormat = false;
            this.tbK_N.myLeftZeroAllowed = false;
            this.tbK_N.myNegativeAllowed = false;
            this.tbK_N.myOnlyDigit = false;
            this.tbK_N.myUpper = false;
            this.tbK_N.Name = "tbK_N";
            this.tbK_N.Size = new System.Drawing.Size(34, 24);
            this.tbK_N.sizeable = false;
            this.tbK_N.TabIndex = 31;
            this.tbK_N.Text = "K_45";
            this.tbK_N.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbVat
            // 
            this.tbVat.BackColor = System.Drawing.SystemColors.Control;
            this.tbVat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVat.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbVat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbVat.Location = new System.Drawing.Point(371, 116);
            this.tbVat.MaxLength = 50;
            this.tbVat.myAfterComma = 2;
            this.tbVat.myCommaAllowed = true;
            this.tbVat.myEnterNotAllowed = false;
            this.tbVat.myIpFormat = false;
            this.tbVat.myLeftZeroAllowed = false;
            this.tbVat.myNegativeAllowed = false;
            this.tbVat.myOnlyDigit = true;
            this.tbVat.myUpper = false;
            this.tbVat.Name = "tbVat";
            this.tbVat.Size = new System.Drawing.Size(101, 22);
            this.tbVat.sizeable = false;
            this.tbVat.TabIndex = 29;
            this.tbVat.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel6
            // 
            this.myLabel6.AfterComma = 0;
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel6.Location = new System.Drawing.Point(268, 125);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(98, 13);
            this.myLabel6.sizeable = false;
            this.myLabel6.TabIndex = 30;
            this.myLabel6.Text = "Kwota vat faktury:";
            this.myLabel6.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbdata_wplywu
            // 
            this.tbdata_wplywu.Location = new System.Drawing.Point(388, 31);
            this.tbdata_wplywu.Name = "tbdata_wplywu";
            this.tbdata_wplywu.Size = new System.Drawing.Size(121, 20);
            this.tbdata_wplywu.TabIndex = 28;
            // 
            // myLabel7
            // 
            this.myLabel7.AfterComma = 0;
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel7.Location = new System.Drawing.Point(308, 37);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(74, 13);
            this.myLabel7.sizeable = false;
            this.myLabel7.TabIndex = 27;
            this.myLabel7.Text = "Data wpływu:";
            this.myLabel7.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbDataWystawienia
            // 
            this.tbDataWystawienia.Location = new System.Drawing.Point(121, 30);
            this.tbDataWystawienia.Name = "tbDataWystawienia";
            this.tbDataWystawienia.Size = new System.Drawing.Size(121, 20);
            this.tbDataWystawienia.TabIndex = 25;
            // 
            // tbNetto
            // 
            this.tbNetto.BackColor = System.Drawing.SystemColors.Control;
            this.tbNetto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNetto.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbNetto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNetto.Location = new System.Drawing.Point(120, 116);
            this.tbNetto.MaxLength = 50;
            this.tbNetto.myAfterComma = 2;
            this.tbNetto.myCommaAllowed = true;
            this.tbNetto.myEnterNotAllowed = false;
            this.tbNetto.myIpFormat = false;
            this.tbNetto.myLeftZeroAllowed = false;
            this.tbNetto.myNegativeAllowed = false;
            this.tbNetto.myOnlyDigit = true;
            this.tbNetto.myUpper = false;
            this.tbNetto.Name = "tbNetto";
            this.tbNetto.Size = new System.Drawing.Size(103, 22);
            this.tbNetto.sizeable = false;
            this.tbNetto.TabIndex = 23;
            this.tbNetto.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel3
            // 
            this.myLabel3.AfterComma = 0;
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel3.Location = new System.Drawing.Point(6, 37);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(96, 13);
            this.myLabel3.sizeable = false;
            this.myLabel3.TabIndex = 1;
            this.myLabel3.Text = "Data wystawienia:";
            this.myLabel3.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel4
            // 
            this.myLabel4.AfterComma = 0;
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel4.Location = new System.Drawing.Point(6, 125);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(108, 13);
            this.myLabel4.sizeable = false;
            this.myLabel4.TabIndex = 24;
            this.myLabel4.Text = "Kwota netto faktury:";
            this.myLabel4.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbNumer
            // 
            this.tbNumer.BackColor = System.Drawing.SystemColors.Control;
            this.tbNumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNumer.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbNumer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNumer.Location = new System.Drawing.Point(120, 73);
            this.tbNumer.MaxLength = 50;
            this.tbNumer.myAfterComma = 0;
            this.tbNumer.myCommaAllowed = false;
            this.tbNumer.myEnterNotAllowed = false;
            this.tbNumer.myIpFormat = false;
            this.tbNumer.myLeftZeroAllowed = false;
            this.tbNumer.myNegativeAllowed = false;
            this.tbNumer.myOnlyDigit = false;
            this.tbNumer.myUpper = false;
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.Size = new System.Drawing.Size(142, 22);
            this.tbNumer.sizeable = false;
            this.tbNumer.TabIndex = 4;
            this.tbNumer.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel5
            // 
            this.myLabel5.AfterComma = 0;
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel5.Location = new System.Drawing.Point(6, 82);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(109, 13);
            this.myLabel5.sizeable = false;
            this.myLabel5.TabIndex = 5;
            this.myLabel5.Text = "Pełny numer faktury:";
            this.myLabel5.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.myLabel8);
            this.groupBox1.Controls.Add(this.btPlus);
            this.groupBox1.Controls.Add(this.tbNIP);
            this.groupBox1.Controls.Add(this.tbNazwa);
            this.groupBox1.Controls.Add(this.myLabel1);
            this.groupBox1.Controls.Add(this.myLabel2);
            this.groupBox1.Controls.Add(this.tbAdres);
            this.groupBox1.Controls.Add(this.lb45);
            this.groupBox1.Location = new System.Drawing.Point(21, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(515, 177);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Kontrahent";
            // 
            // myLabel8
            // 
            this.myLabel8.AfterComma = 0;
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel8.Location = new System.Drawing.Point(76, 53);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(99, 13);
            this.myLabel8.sizeable = false;
            this.myLabel8.TabIndex = 30;
            this.myLabel8.Text = "ulica nr, kod miasto";
            this.myLabel8.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // btPlus
            // 
            this.btPlus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btPlus.BtType = pos.controls.myButton.EBtType.Normal;
            this.btPlus.Font1 = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btPlus.Location = new System.Drawing.Point(477, 142);
            this.btPlus.Name = "btPlus";
            this.btPlus.Size = new System.Drawing.Size(32, 29);
            this.btPlus.TabIndex = 29;
            this.btPlus.Text1 = "+";
            this.btPlus.timeOut = 100;
            // 
            // tbNIP
            // 
            this.tbNIP.BackColor = System.Drawing.SystemColors.Control;
            this.tbNIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNIP.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbNIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNIP.Location = new System.Drawing.Point(78, 111);
            this.tbNIP.MaxLength = 50;
            this.tbNIP.myAfterComma = 0;
            this.tbNIP.myCommaAllowed = false;
            this.tbNIP.myEnterNotAllowed = false;
            this.tbNIP.myIpFormat = false;
            this.tbNIP.myLeftZeroAllowed = false;
            this.tbNIP.myNegativeAllowed = false;
            this.tbNIP.myOnlyDigit = false;
            this.tbNIP.myUpper = false;
            this.tbNIP.Name = "tbNIP";
            this.tbNIP.Size = new System.Drawing.Size(431, 27);
            this.tbNIP.sizeable = false;
            this.tbNIP.TabIndex = 23;
            this.tbNIP.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel2
            // 
            this.myLabel2.AfterComma = 0;
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel2.Location = new System.Drawing.Point(17, 125);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(28, 13);
            this.myLabel2.sizeable = false;
            this.myLabel2.TabIndex = 24;
            this.myLabel2.Text = "NIP:";
            this.myLabel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // ZapiszJPK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 490);
            this.Controls.Add(this.myPanel2);
            this.Name = "ZapiszJPK";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZapiszJPK_FormClosing);
            this.myPanel2.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private pos.controls.myTextBox tbNazwa;
        private pos.controls.myLabel myLabel1;
        private pos.controls.myTextBox tbAdres;
        private pos.controls.myLabel lb45;
        private pos.controls.myButton btAnuluj;
        private pos.controls.myButton btZapisz;
        private pos.controls.myPanel myPanel2;
        private pos.controls.myLabel myLabel2;
        private pos.controls.myTextBox tbNIP;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DateTimePicker tbdata_wplywu;
        private pos.controls.myLabel myLabel7;
        private System.Windows.Forms.DateTimePicker tbDataWystawienia;
        private pos.controls.myTextBox tbNetto;
        private pos.controls.myLabel myLabel3;
        private pos.controls.myLabel myLabel4;
        private pos.controls.myTextBox tbNumer;
        private pos.controls.myLabel myLabel5;
        private pos.controls.myTextBox tbK_N;
        private pos.controls.myTextBox tbVat;
        private pos.controls.myLabel myLabel6;
        private pos.controls.myTextBox tbK_V;
        private pos.controls.myButton btPlus;
        private pos.controls.myPanel myPanel1;
        private System.Windows.Forms.PictureBox pcEsc;
        private pos.controls.myLabel tbTitle;
        private pos.controls.myLabel myLabel8;
	}
}

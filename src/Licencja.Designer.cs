namespace pos
{
    partial class Licencja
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
            this.myPanel2 = new pos.controls.myPanel();
            this.myLabel1 = new pos.controls.myLabel();
            this.lbRodzaj = new pos.controls.myLabel();
            this.myLabel2 = new pos.controls.myLabel();
            this.lbData = new pos.controls.myLabel();
            this.myLabel3 = new pos.controls.myLabel();
            this.lbIle = new pos.controls.myLabel();
            this.myLabel4 = new pos.controls.myLabel();
            this.lbInfo = new pos.controls.myLabel();
            this.tbKlucz = new pos.controls.myTextBox();
            this.btZamknij = new pos.controls.myButton();
            this.btZapisz = new pos.controls.myButton();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.pcEsc);
            this.myPanel1.Controls.Add(this.tbTitle);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(460, 41);
            this.myPanel1.TabIndex = 100;
            this.myPanel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // pcEsc
            // 
            this.pcEsc.Image = global::pos.Properties.Resources.krzyzyk;
            this.pcEsc.Location = new System.Drawing.Point(420, 0);
            this.pcEsc.Name = "pcEsc";
            this.pcEsc.Size = new System.Drawing.Size(40, 40);
            this.pcEsc.TabIndex = 104;
            this.pcEsc.TabStop = false;
            this.pcEsc.Click += new System.EventHandler(this.pcEsc_Click);
            // 
            // tbTitle
            // 
            this.tbTitle.AfterComma = 0;
            this.tbTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbTitle.Location = new System.Drawing.Point(136, 12);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(187, 16);
            this.tbTitle.sizeable = false;
            this.tbTitle.TabIndex = 101;
            this.tbTitle.Text = "Licencja";
            this.tbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieskiForeYellow;
            this.tbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Controls.Add(this.lbRodzaj);
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.lbData);
            this.myPanel2.Controls.Add(this.myLabel3);
            this.myPanel2.Controls.Add(this.lbIle);
            this.myPanel2.Controls.Add(this.myLabel4);
            this.myPanel2.Controls.Add(this.lbInfo);
            this.myPanel2.Controls.Add(this.tbKlucz);
            this.myPanel2.Controls.Add(this.btZamknij);
            this.myPanel2.Controls.Add(this.btZapisz);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(460, 290);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel1.Location = new System.Drawing.Point(29, 60);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(52, 13);
            this.myLabel1.sizeable = false;
            this.myLabel1.Text = "Licencja:";
            this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbRodzaj
            // 
            this.lbRodzaj.AfterComma = 0;
            this.lbRodzaj.AutoSize = true;
            this.lbRodzaj.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbRodzaj.Location = new System.Drawing.Point(160, 58);
            this.lbRodzaj.Name = "lbRodzaj";
            this.lbRodzaj.Size = new System.Drawing.Size(40, 16);
            this.lbRodzaj.sizeable = false;
            this.lbRodzaj.Text = "";
            this.lbRodzaj.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel2
            // 
            this.myLabel2.AfterComma = 0;
            this.myLabel2.AutoSize = true;
            this.myLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel2.Location = new System.Drawing.Point(29, 90);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(58, 13);
            this.myLabel2.sizeable = false;
            this.myLabel2.Text = "Ważna do:";
            this.myLabel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbData
            // 
            this.lbData.AfterComma = 0;
            this.lbData.AutoSize = true;
            this.lbData.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbData.Location = new System.Drawing.Point(160, 88);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(40, 16);
            this.lbData.sizeable = false;
            this.lbData.Text = "";
            this.lbData.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel3
            // 
            this.myLabel3.AfterComma = 0;
            this.myLabel3.AutoSize = true;
            this.myLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel3.Location = new System.Drawing.Point(29, 120);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(82, 13);
            this.myLabel3.sizeable = false;
            this.myLabel3.Text = "Pozostało dni:";
            this.myLabel3.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbIle
            // 
            this.lbIle.AfterComma = 0;
            this.lbIle.AutoSize = true;
            this.lbIle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbIle.Location = new System.Drawing.Point(160, 118);
            this.lbIle.Name = "lbIle";
            this.lbIle.Size = new System.Drawing.Size(40, 16);
            this.lbIle.sizeable = false;
            this.lbIle.Text = "";
            this.lbIle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel4
            // 
            this.myLabel4.AfterComma = 0;
            this.myLabel4.AutoSize = true;
            this.myLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel4.Location = new System.Drawing.Point(29, 164);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(38, 13);
            this.myLabel4.sizeable = false;
            this.myLabel4.Text = "Klucz:";
            this.myLabel4.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbInfo
            // 
            this.lbInfo.AfterComma = 0;
            this.lbInfo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbInfo.Location = new System.Drawing.Point(29, 198);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(400, 13);
            this.lbInfo.sizeable = false;
            this.lbInfo.Text = "";
            this.lbInfo.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // tbKlucz
            // 
            this.tbKlucz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKlucz.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbKlucz.Location = new System.Drawing.Point(133, 156);
            this.tbKlucz.MaxLength = 200;
            this.tbKlucz.Name = "tbKlucz";
            this.tbKlucz.Size = new System.Drawing.Size(300, 27);
            this.tbKlucz.sizeable = false;
            this.tbKlucz.TabIndex = 0;
            this.tbKlucz.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // btZamknij
            // 
            this.btZamknij.BtType = pos.controls.myButton.EBtType.Cancel;
            this.btZamknij.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btZamknij.Location = new System.Drawing.Point(32, 232);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(144, 42);
            this.btZamknij.TabIndex = 20;
            this.btZamknij.Text1 = "Zamknij";
            this.btZamknij.timeOut = 100;
            // 
            // btZapisz
            // 
            this.btZapisz.BtType = pos.controls.myButton.EBtType.Normal;
            this.btZapisz.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btZapisz.Location = new System.Drawing.Point(289, 232);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(144, 42);
            this.btZapisz.TabIndex = 21;
            this.btZapisz.Text1 = "Zapisz";
            this.btZapisz.timeOut = 100;
            // 
            // Licencja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 290);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.KeyPreview = true;
            this.Name = "Licencja";
            this.Load += new System.EventHandler(this.Licencja_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Licencja_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Licencja_KeyDown);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private pos.controls.myPanel myPanel1;
        private System.Windows.Forms.PictureBox pcEsc;
        private pos.controls.myLabel tbTitle;
        private pos.controls.myPanel myPanel2;
        private pos.controls.myLabel myLabel1;
        private pos.controls.myLabel lbRodzaj;
        private pos.controls.myLabel myLabel2;
        private pos.controls.myLabel lbData;
        private pos.controls.myLabel myLabel3;
        private pos.controls.myLabel lbIle;
        private pos.controls.myLabel myLabel4;
        private pos.controls.myLabel lbInfo;
        private pos.controls.myTextBox tbKlucz;
        private pos.controls.myButton btZamknij;
        private pos.controls.myButton btZapisz;
    }
}

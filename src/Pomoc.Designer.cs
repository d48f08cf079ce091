namespace pos
{
    partial class Pomoc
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
            this.lbLicencja = new pos.controls.myLabel();
            this.myLabel1 = new pos.controls.myLabel();
            this.lbInstalacja = new pos.controls.myLabel();
            this.myLabel2 = new pos.controls.myLabel();
            this.lbIle = new pos.controls.myLabel();
            this.btZamknij = new pos.controls.myButton();
            this.btLicencja = new pos.controls.myButton();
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
            this.tbTitle.Text = "Pomoc";
            this.tbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieskiForeYellow;
            this.tbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.lbLicencja);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Controls.Add(this.lbInstalacja);
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.lbIle);
            this.myPanel2.Controls.Add(this.btZamknij);
            this.myPanel2.Controls.Add(this.btLicencja);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(460, 260);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbLicencja
            // 
            this.lbLicencja.AfterComma = 0;
            this.lbLicencja.AutoSize = true;
            this.lbLicencja.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbLicencja.Location = new System.Drawing.Point(29, 60);
            this.lbLicencja.Name = "lbLicencja";
            this.lbLicencja.Size = new System.Drawing.Size(40, 16);
            this.lbLicencja.sizeable = false;
            this.lbLicencja.Text = "";
            this.lbLicencja.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel1.Location = new System.Drawing.Point(29, 100);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(95, 13);
            this.myLabel1.sizeable = false;
            this.myLabel1.Text = "Data instalacji:";
            this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbInstalacja
            // 
            this.lbInstalacja.AfterComma = 0;
            this.lbInstalacja.AutoSize = true;
            this.lbInstalacja.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbInstalacja.Location = new System.Drawing.Point(160, 98);
            this.lbInstalacja.Name = "lbInstalacja";
            this.lbInstalacja.Size = new System.Drawing.Size(40, 16);
            this.lbInstalacja.sizeable = false;
            this.lbInstalacja.Text = "";
            this.lbInstalacja.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel2
            // 
            this.myLabel2.AfterComma = 0;
            this.myLabel2.AutoSize = true;
            this.myLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel2.Location = new System.Drawing.Point(29, 130);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(82, 13);
            this.myLabel2.sizeable = false;
            this.myLabel2.Text = "Pozostało dni:";
            this.myLabel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // lbIle
            // 
            this.lbIle.AfterComma = 0;
            this.lbIle.AutoSize = true;
            this.lbIle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbIle.Location = new System.Drawing.Point(160, 128);
            this.lbIle.Name = "lbIle";
            this.lbIle.Size = new System.Drawing.Size(40, 16);
            this.lbIle.sizeable = false;
            this.lbIle.Text = "";
            this.lbIle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // btZamknij
            // 
            this.btZamknij.BtType = pos.controls.myButton.EBtType.Cancel;
            this.btZamknij.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btZamknij.Location = new System.Drawing.Point(32, 200);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(144, 42);
            this.btZamknij.TabIndex = 20;
            this.btZamknij.Text1 = "Zamknij";
            this.btZamknij.timeOut = 100;
            // 
            // btLicencja
            // 
            this.btLicencja.BtType = pos.controls.myButton.EBtType.Normal;
            this.btLicencja.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btLicencja.Location = new System.Drawing.Point(289, 200);
            this.btLicencja.Name = "btLicencja";
            this.btLicencja.Size = new System.Drawing.Size(144, 42);
            this.btLicencja.TabIndex = 21;
            this.btLicencja.Text1 = "Licencja";
            this.btLicencja.timeOut = 100;
            // 
            // Pomoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 260);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.KeyPreview = true;
            this.Name = "Pomoc";
            this.Load += new System.EventHandler(this.Pomoc_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pomoc_KeyDown);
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
        private pos.controls.myLabel lbLicencja;
        private pos.controls.myLabel myLabel1;
        private pos.controls.myLabel lbInstalacja;
        private pos.controls.myLabel myLabel2;
        private pos.controls.myLabel lbIle;
        private pos.controls.myButton btZamknij;
        private pos.controls.myButton btLicencja;
    }
}

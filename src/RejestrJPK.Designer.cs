namespace pos
{
    partial class RejestrJPK
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Czyszczenie wszystkich używanych zasobów.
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

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RejestrJPK));
            this.pp4 = new System.Windows.Forms.Panel();
            this.myLabel1 = new pos.controls.myLabel();
            this.tbDo = new System.Windows.Forms.DateTimePicker();
            this.l1 = new pos.controls.myLabel();
            this.tbOd = new System.Windows.Forms.DateTimePicker();
            this.fdKlient = new pos.controls.myFind();
            this.btEksport = new pos.controls.myButton();
            this.btDodaj = new pos.controls.myButton();
            this.btUsun = new pos.controls.myButton();
            this.btEdytuj = new pos.controls.myButton();
            this.dgZakupJPK = new pos.controls.myGrid();
            this.pl5 = new pos.controls.myButton();
            this.pp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZakupJPK)).BeginInit();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.myLabel1);
            this.pp4.Controls.Add(this.tbDo);
            this.pp4.Controls.Add(this.l1);
            this.pp4.Controls.Add(this.tbOd);
            this.pp4.Controls.Add(this.fdKlient);
            this.pp4.Controls.Add(this.btEksport);
            this.pp4.Controls.Add(this.btDodaj);
            this.pp4.Controls.Add(this.btUsun);
            this.pp4.Controls.Add(this.btEdytuj);
            this.pp4.Controls.Add(this.dgZakupJPK);
            this.pp4.Location = new System.Drawing.Point(0, 17);
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(1004, 589);
            this.pp4.TabIndex = 39;
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel1.Location = new System.Drawing.Point(198, 81);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(24, 13);
            this.myLabel1.sizeable = false;
            this.myLabel1.TabIndex = 43;
            this.myLabel1.Text = "Do:";
            this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // tbDo
            // 
            this.tbDo.Location = new System.Drawing.Point(235, 75);
            this.tbDo.Name = "tbDo";
            this.tbDo.Size = new System.Drawing.Size(133, 20);
            this.tbDo.TabIndex = 42;
            this.tbDo.ValueChanged += new System.EventHandler(this.tbDo_ValueChanged);
            // 
            // l1
            // 
            this.l1.AfterComma = 0;
            this.l1.AutoSize = true;
            this.l1.BackColor = System.Drawing.SystemColors.Control;
            this.l1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.l1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.l1.Location = new System.Drawing.Point(14, 81);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(25, 13);
            this.l1.sizeable = false;
            this.l1.TabIndex = 41;
            this.l1.Text = "Od:";
            this.l1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // tbOd
            // 
            this.tbOd.Location = new System.Drawing.Point(51, 75);
            this.tbOd.Name = "tbOd";
            this.tbOd.Size = new System.Drawing.Size(133, 20);
            this.tbOd.TabIndex = 40;
            this.tbOd.ValueChanged += new System.EventHandler(this.tbOd_ValueChanged);
            // 
            // fdKlient
            // 
            this.fdKlient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fdKlient.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.fdKlient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fdKlient.Location = new System.Drawing.Point(17, 29);
            this.fdKlient.Name = "fdKlient";
            this.fdKlient.ok = false;
            this.fdKlient.plusik = false;
            this.fdKlient.pytajnik = false;
            this.fdKlient.Size = new System.Drawing.Size(982, 34);
            this.fdKlient.TabIndex = 39;
            this.fdKlient.Text1 = "Filtrowanie";
            // 
            // btEksport
            // 
            this.btEksport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btEksport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btEksport.BtType = pos.controls.myButton.EBtType.Normal;
            this.btEksport.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btEksport.Location = new System.Drawing.Point(825, 554);
            this.btEksport.Name = "btEksport";
            this.btEksport.Size = new System.Drawing.Size(151, 30);
            this.btEksport.TabIndex = 9;
            this.btEksport.Text1 = "Eksport JPK_VAT";
            this.btEksport.timeOut = 100;
            // 
            // btDodaj
            // 
            this.btDodaj.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btDodaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btDodaj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btDodaj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btDodaj.Location = new System.Drawing.Point(369, 554);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(111, 30);
            this.btDodaj.TabIndex = 8;
            this.btDodaj.Text1 = "Dodaj";
            this.btDodaj.timeOut = 100;
            // 
            // btUsun
            // 
            this.btUsun.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btUsun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btUsun.BtType = pos.controls.myButton.EBtType.Normal;
            this.btUsun.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btUsun.Location = new System.Drawing.Point(204, 554);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(111, 30);
            this.btUsun.TabIndex = 7;
            this.btUsun.Text1 = "Usuń";
            this.btUsun.timeOut = 100;
            // 
            // btEdytuj
            // 
            this.btEdytuj.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btEdytuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btEdytuj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btEdytuj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btEdytuj.Location = new System.Drawing.Point(39, 554);
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(111, 30);
            this.btEdytuj.TabIndex = 2;
            this.btEdytuj.Text1 = "Edytuj";
            this.btEdytuj.timeOut = 100;
            // 
            // dgZakupJPK
            // 
            this.dgZakupJPK.AllowUserToAddRows = false;
            this.dgZakupJPK.AllowUserToDeleteRows = false;
            this.dgZakupJPK.AllowUserToOrderColumns = true;
            this.dgZakupJPK.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgZakupJPK.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgZakupJPK.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgZakupJPK.ColumnHeadersHeight = 30;
            this.dgZakupJPK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgZakupJPK.EnableHeadersVisualStyles = false;
            this.dgZakupJPK.Location = new System.Drawing.Point(17, 114);
            this.dgZakupJPK.menuHeader = true;
            this.dgZakupJPK.Name = "dgZakupJPK";
            this.dgZakupJPK.RowHeadersVisible = false;
            this.dgZakupJPK.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgZakupJPK.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgZakupJPK.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(211)))), ((int)(((byte)(155)))));
            this.dgZakupJPK.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgZakupJPK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgZakupJPK.Size = new System.Drawing.Size(982, 424);
            this.dgZakupJPK.systemColumns = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("dgZakupJPK.systemColumns")));
            this.dgZakupJPK.TabIndex = 6;
            // 
            // pl5
            // 
            this.pl5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.pl5.BtType = pos.controls.myButton.EBtType.Panel;
            this.pl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pl5.Font1 = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pl5.Location = new System.Drawing.Point(10, 3);
            this.pl5.Name = "pl5";
            this.pl5.Size = new System.Drawing.Size(175, 31);
            this.pl5.TabIndex = 36;
            this.pl5.Text1 = "Rejestr  zakupu JPK";
            this.pl5.timeOut = 100;
            // 
            // RejestrJPK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pl5);
            this.Controls.Add(this.pp4);
            this.Name = "RejestrJPK";
            this.Size = new System.Drawing.Size(1004, 606);
            this.pp4.ResumeLayout(false);
            this.pp4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZakupJPK)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private controls.myButton pl5;
        private System.Windows.Forms.Panel pp4;
        private controls.myButton btEdytuj;
        private controls.myGrid dgZakupJPK;
        private pos.controls.myButton btUsun;
        private pos.controls.myButton btDodaj;
        private pos.controls.myButton btEksport;
        private controls.myFind fdKlient;
        private controls.myLabel l1;
        private System.Windows.Forms.DateTimePicker tbOd;
        private controls.myLabel myLabel1;
        private System.Windows.Forms.DateTimePicker tbDo;
    }
}

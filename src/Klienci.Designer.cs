namespace pos
{
    partial class Klienci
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pp4 = new System.Windows.Forms.Panel();
            this.fdKlienci = new pos.controls.myFind();
            this.btWybierz = new pos.controls.myButton();
            this.btAnuluj = new pos.controls.myButton();
            this.btDodaj = new pos.controls.myButton();
            this.btUsun = new pos.controls.myButton();
            this.btEdytuj = new pos.controls.myButton();
            this.dgKlienci = new pos.controls.myGrid();
            this.plKlienci = new pos.controls.myButton();
            this.pp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKlienci)).BeginInit();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.fdKlienci);
            this.pp4.Controls.Add(this.btWybierz);
            this.pp4.Controls.Add(this.btAnuluj);
            this.pp4.Controls.Add(this.btDodaj);
            this.pp4.Controls.Add(this.btUsun);
            this.pp4.Controls.Add(this.btEdytuj);
            this.pp4.Controls.Add(this.dgKlienci);
            this.pp4.Location = new System.Drawing.Point(0, 19);
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(1004, 587);
            this.pp4.TabIndex = 39;
            // 
            // fdKlienci
            // 
            this.fdKlienci.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fdKlienci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fdKlienci.Location = new System.Drawing.Point(200, 3);
            this.fdKlienci.Name = "fdKlienci";
            this.fdKlienci.ok = false;
            this.fdKlienci.plusik = false;
            this.fdKlienci.pytajnik = false;
            this.fdKlienci.Size = new System.Drawing.Size(792, 34);
            this.fdKlienci.TabIndex = 0;
            this.fdKlienci.Text1 = "";
            // 
            // btWybierz
            // 
            this.btWybierz.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btWybierz.BtType = pos.controls.myButton.EBtType.Normal;
            this.btWybierz.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btWybierz.Location = new System.Drawing.Point(710, 552);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(111, 30);
            this.btWybierz.TabIndex = 5;
            this.btWybierz.Text1 = "Wybierz";
            this.btWybierz.timeOut = 100;
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btAnuluj.BtType = pos.controls.myButton.EBtType.Cancel;
            this.btAnuluj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btAnuluj.Location = new System.Drawing.Point(842, 552);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(111, 30);
            this.btAnuluj.TabIndex = 6;
            this.btAnuluj.Text1 = "Anuluj";
            this.btAnuluj.timeOut = 100;
            // 
            // btDodaj
            // 
            this.btDodaj.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btDodaj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btDodaj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btDodaj.Location = new System.Drawing.Point(50, 552);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(111, 30);
            this.btDodaj.TabIndex = 2;
            this.btDodaj.Text1 = "Dodaj";
            this.btDodaj.timeOut = 100;
            // 
            // btEdytuj
            // 
            this.btEdytuj.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btEdytuj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btEdytuj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btEdytuj.Location = new System.Drawing.Point(182, 552);
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(111, 30);
            this.btEdytuj.TabIndex = 3;
            this.btEdytuj.Text1 = "Edytuj";
            this.btEdytuj.timeOut = 100;
            // 
            // btUsun
            // 
            this.btUsun.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btUsun.BtType = pos.controls.myButton.EBtType.Normal;
            this.btUsun.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btUsun.Location = new System.Drawing.Point(314, 552);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(111, 30);
            this.btUsun.TabIndex = 7;
            this.btUsun.Text1 = "Usuń";
            this.btUsun.timeOut = 100;
            // 
            // dgKlienci
            // 
            this.dgKlienci.AllowUserToAddRows = false;
            this.dgKlienci.AllowUserToDeleteRows = false;
            this.dgKlienci.AllowUserToOrderColumns = true;
            this.dgKlienci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgKlienci.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgKlienci.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgKlienci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgKlienci.EnableHeadersVisualStyles = false;
            this.dgKlienci.Location = new System.Drawing.Point(10, 43);
            this.dgKlienci.menuHeader = true;
            this.dgKlienci.Name = "dgKlienci";
            this.dgKlienci.RowHeadersVisible = false;
            this.dgKlienci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgKlienci.Size = new System.Drawing.Size(982, 491);
            this.dgKlienci.TabIndex = 1;
            // 
            // plKlienci
            // 
            this.plKlienci.BtType = pos.controls.myButton.EBtType.Panel;
            this.plKlienci.Font1 = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.plKlienci.Location = new System.Drawing.Point(10, 3);
            this.plKlienci.Name = "plKlienci";
            this.plKlienci.Size = new System.Drawing.Size(175, 31);
            this.plKlienci.TabIndex = 36;
            this.plKlienci.Text1 = "Klienci";
            this.plKlienci.timeOut = 100;
            // 
            // Klienci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plKlienci);
            this.Controls.Add(this.pp4);
            this.Name = "Klienci";
            this.Size = new System.Drawing.Size(1004, 606);
            this.pp4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgKlienci)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pp4;
        private controls.myButton plKlienci;
        private controls.myFind fdKlienci;
        private controls.myGrid dgKlienci;
        private controls.myButton btDodaj;
        private controls.myButton btEdytuj;
        private controls.myButton btUsun;
        private controls.myButton btWybierz;
        private controls.myButton btAnuluj;
    }
}

namespace pos
{
    partial class CashDocumentsControl
    {
        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashDocumentsControl));
            this.pp4 = new System.Windows.Forms.Panel();
            this.fdKpiKw = new pos.controls.myFind();
            this.btUsun = new pos.controls.myButton();
            this.btDrukuj = new pos.controls.myButton();
            this.dgKPiKW = new pos.controls.myGrid();
            this.pp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKPiKW)).BeginInit();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.btUsun);
            this.pp4.Controls.Add(this.btDrukuj);
            this.pp4.Controls.Add(this.dgKPiKW);
            this.pp4.Location = new System.Drawing.Point(3, 19);
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(998, 584);
            this.pp4.TabIndex = 39;
            // 
            // fdKpiKw
            // 
            this.fdKpiKw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fdKpiKw.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.fdKpiKw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fdKpiKw.Location = new System.Drawing.Point(14, 40);
            this.fdKpiKw.Name = "fdKpiKw";
            this.fdKpiKw.plusik = false;
            this.fdKpiKw.pytajnik = false;
            this.fdKpiKw.Size = new System.Drawing.Size(976, 34);
            this.fdKpiKw.TabIndex = 38;
            this.fdKpiKw.Text1 = "Filtrowanie";
            // 
            // btUsun
            // 
            this.btUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btUsun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btUsun.BtType = pos.controls.myButton.EBtType.Normal;
            this.btUsun.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btUsun.Location = new System.Drawing.Point(10, 549);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(111, 30);
            this.btUsun.TabIndex = 7;
            this.btUsun.Text1 = "Usuń";
            this.btUsun.timeOut = 100;
            // 
            // btDrukuj
            // 
            this.btDrukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btDrukuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btDrukuj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btDrukuj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btDrukuj.Location = new System.Drawing.Point(876, 548);
            this.btDrukuj.Name = "btDrukuj";
            this.btDrukuj.Size = new System.Drawing.Size(111, 30);
            this.btDrukuj.TabIndex = 2;
            this.btDrukuj.Text1 = "Drukuj";
            this.btDrukuj.timeOut = 100;
            // 
            // dgKPiKW
            // 
            this.dgKPiKW.AllowUserToAddRows = false;
            this.dgKPiKW.AllowUserToDeleteRows = false;
            this.dgKPiKW.AllowUserToOrderColumns = true;
            this.dgKPiKW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgKPiKW.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgKPiKW.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgKPiKW.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgKPiKW.EnableHeadersVisualStyles = false;
            this.dgKPiKW.Location = new System.Drawing.Point(10, 70);
            this.dgKPiKW.menuHeader = true;
            this.dgKPiKW.MultiSelect = false;
            this.dgKPiKW.Name = "dgKPiKW";
            this.dgKPiKW.RowHeadersVisible = false;
            this.dgKPiKW.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgKPiKW.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgKPiKW.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(211)))), ((int)(((byte)(155)))));
            this.dgKPiKW.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgKPiKW.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgKPiKW.Size = new System.Drawing.Size(976, 461);
            this.dgKPiKW.systemColumns = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("dgKPiKW.systemColumns")));
            this.dgKPiKW.TabIndex = 6;
            // 
            // CashDocumentsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fdKpiKw);
            this.Controls.Add(this.pp4);
            this.Name = "KpiKw";
            this.Size = new System.Drawing.Size(1004, 606);
            this.pp4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgKPiKW)).EndInit();
            this.ResumeLayout(false);
        }

        private controls.myFind fdKpiKw;
        private System.Windows.Forms.Panel pp4;
        private controls.myButton btDrukuj;
        private controls.myGrid dgKPiKW;
        private controls.myButton btUsun;
    }
}

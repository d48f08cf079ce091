namespace pos
{
    partial class Paragony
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Paragony));
            this.pp4 = new System.Windows.Forms.Panel();
            this.btFK = new pos.controls.myButton();
            this.btDrukuj = new pos.controls.myButton();
            this.btFV = new pos.controls.myButton();
            this.btUsun = new pos.controls.myButton();
            this.btOtworz = new pos.controls.myButton();
            this.dgParagony = new pos.controls.myGrid();
            this.cbFiskalne = new System.Windows.Forms.CheckBox();
            this.cbDoParag = new System.Windows.Forms.CheckBox();
            this.cdDoWZ = new System.Windows.Forms.CheckBox();
            this.btWylacz = new pos.controls.myButton();
            this.plParagon = new pos.controls.myButton();
            this.fdParag = new pos.controls.myFind();
            this.panelParagon = new pos.controls.myPanel();
            this.cbFK = new System.Windows.Forms.CheckBox();
            this.pp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgParagony)).BeginInit();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.btFK);
            this.pp4.Controls.Add(this.btDrukuj);
            this.pp4.Controls.Add(this.btFV);
            this.pp4.Controls.Add(this.btUsun);
            this.pp4.Controls.Add(this.btOtworz);
            this.pp4.Controls.Add(this.dgParagony);
            this.pp4.Location = new System.Drawing.Point(3, 19);
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(688, 584);
            this.pp4.TabIndex = 39;
            // 
            // btFK
            // 
            this.btFK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btFK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btFK.BtType = pos.controls.myButton.EBtType.Normal;
            this.btFK.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btFK.Location = new System.Drawing.Point(148, 549);
            this.btFK.Name = "btFK";
            this.btFK.Size = new System.Drawing.Size(83, 30);
            this.btFK.TabIndex = 10;
            this.btFK.Text1 = "FK";
            this.btFK.timeOut = 100;
            this.btFK.Visible = false;
            // 
            // btDrukuj
            // 
            this.btDrukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btDrukuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btDrukuj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btDrukuj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btDrukuj.Location = new System.Drawing.Point(593, 549);
            this.btDrukuj.Name = "btDrukuj";
            this.btDrukuj.Size = new System.Drawing.Size(83, 30);
            this.btDrukuj.TabIndex = 9;
            this.btDrukuj.Text1 = "Drukuj";
            this.btDrukuj.timeOut = 100;
            // 
            // btFV
            // 
            this.btFV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btFV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btFV.BtType = pos.controls.myButton.EBtType.Normal;
            this.btFV.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btFV.Location = new System.Drawing.Point(10, 549);
            this.btFV.Name = "btFV";
            this.btFV.Size = new System.Drawing.Size(83, 30);
            this.btFV.TabIndex = 8;
            this.btFV.Text1 = "FV";
            this.btFV.timeOut = 100;
            // 
            // btUsun
            // 
            this.btUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btUsun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btUsun.BtType = pos.controls.myButton.EBtType.Normal;
            this.btUsun.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btUsun.Location = new System.Drawing.Point(10, 549);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(83, 30);
            this.btUsun.TabIndex = 7;
            this.btUsun.Text1 = "Usuń";
            this.btUsun.timeOut = 100;
            // 
            // btOtworz
            // 
            this.btOtworz.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btOtworz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btOtworz.BtType = pos.controls.myButton.EBtType.Normal;
            this.btOtworz.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btOtworz.Location = new System.Drawing.Point(285, 549);
            this.btOtworz.Name = "btOtworz";
            this.btOtworz.Size = new System.Drawing.Size(83, 30);
            this.btOtworz.TabIndex = 2;
            this.btOtworz.Text1 = "Otwórz";
            this.btOtworz.timeOut = 100;
            // 
            // dgParagony
            // 
            this.dgParagony.AllowUserToAddRows = false;
            this.dgParagony.AllowUserToDeleteRows = false;
            this.dgParagony.AllowUserToOrderColumns = true;
            this.dgParagony.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgParagony.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgParagony.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgParagony.ColumnHeadersHeight = 30;
            this.dgParagony.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgParagony.EnableHeadersVisualStyles = false;
            this.dgParagony.Location = new System.Drawing.Point(10, 70);
            this.dgParagony.menuHeader = true;
            this.dgParagony.Name = "dgParagony";
            this.dgParagony.RowHeadersVisible = false;
            this.dgParagony.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgParagony.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgParagony.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(211)))), ((int)(((byte)(155)))));
            this.dgParagony.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgParagony.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgParagony.Size = new System.Drawing.Size(666, 461);
            this.dgParagony.systemColumns = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("dgParagony.systemColumns")));
            this.dgParagony.TabIndex = 6;
            // 
            // cbFiskalne
            // 
            this.cbFiskalne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFiskalne.AutoSize = true;
            this.cbFiskalne.Checked = true;
            this.cbFiskalne.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFiskalne.Location = new System.Drawing.Point(708, 29);
            this.cbFiskalne.Name = "cbFiskalne";
            this.cbFiskalne.Size = new System.Drawing.Size(65, 17);
            this.cbFiskalne.TabIndex = 50;
            this.cbFiskalne.Text = "Fiskalne";
            this.cbFiskalne.UseVisualStyleBackColor = true;
            this.cbFiskalne.Visible = false;
            this.cbFiskalne.CheckedChanged += new System.EventHandler(this.cbFiskalne_CheckedChanged);
            // 
            // cbDoParag
            // 
            this.cbDoParag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDoParag.AutoSize = true;
            this.cbDoParag.Checked = true;
            this.cbDoParag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDoParag.Location = new System.Drawing.Point(777, 29);
            this.cbDoParag.Name = "cbDoParag";
            this.cbDoParag.Size = new System.Drawing.Size(88, 17);
            this.cbDoParag.TabIndex = 51;
            this.cbDoParag.Text = "Do paragonu";
            this.cbDoParag.UseVisualStyleBackColor = true;
            this.cbDoParag.Visible = false;
            this.cbDoParag.CheckedChanged += new System.EventHandler(this.cbDoParag_CheckedChanged);
            // 
            // cdDoWZ
            // 
            this.cdDoWZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cdDoWZ.AutoSize = true;
            this.cdDoWZ.Checked = true;
            this.cdDoWZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cdDoWZ.Location = new System.Drawing.Point(867, 29);
            this.cdDoWZ.Name = "cdDoWZ";
            this.cdDoWZ.Size = new System.Drawing.Size(61, 17);
            this.cdDoWZ.TabIndex = 52;
            this.cdDoWZ.Text = "Do WZ";
            this.cdDoWZ.UseVisualStyleBackColor = true;
            this.cdDoWZ.Visible = false;
            this.cdDoWZ.CheckedChanged += new System.EventHandler(this.cdDoWZ_CheckedChanged);
            // 
            // btWylacz
            // 
            this.btWylacz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btWylacz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btWylacz.BtType = pos.controls.myButton.EBtType.Normal;
            this.btWylacz.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btWylacz.Location = new System.Drawing.Point(780, 573);
            this.btWylacz.Name = "btWylacz";
            this.btWylacz.Size = new System.Drawing.Size(148, 30);
            this.btWylacz.TabIndex = 7;
            this.btWylacz.Text1 = "Wyłącz podgląd";
            this.btWylacz.timeOut = 100;
            // 
            // plParagon
            // 
            this.plParagon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.plParagon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.plParagon.BtType = pos.controls.myButton.EBtType.Panel;
            this.plParagon.Font1 = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.plParagon.Location = new System.Drawing.Point(714, 147);
            this.plParagon.Name = "plParagon";
            this.plParagon.Size = new System.Drawing.Size(214, 33);
            this.plParagon.TabIndex = 46;
            this.plParagon.Text1 = "Paragon";
            this.plParagon.timeOut = 100;
            // 
            // fdParag
            // 
            this.fdParag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fdParag.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.fdParag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fdParag.Location = new System.Drawing.Point(14, 40);
            this.fdParag.Name = "fdParag";
            this.fdParag.ok = false;
            this.fdParag.plusik = false;
            this.fdParag.pytajnik = false;
            this.fdParag.Size = new System.Drawing.Size(666, 34);
            this.fdParag.TabIndex = 38;
            this.fdParag.Text1 = "Filtrowanie";
            // 
            // panelParagon
            // 
            this.panelParagon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panelParagon.BackColor = System.Drawing.SystemColors.Info;
            this.panelParagon.Location = new System.Drawing.Point(697, 164);
            this.panelParagon.Name = "panelParagon";
            this.panelParagon.Size = new System.Drawing.Size(292, 393);
            this.panelParagon.TabIndex = 49;
            this.panelParagon.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelZoltawy;
            // 
            // cbFK
            // 
            this.cbFK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFK.AutoSize = true;
            this.cbFK.Checked = true;
            this.cbFK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFK.Location = new System.Drawing.Point(932, 29);
            this.cbFK.Name = "cbFK";
            this.cbFK.Size = new System.Drawing.Size(56, 17);
            this.cbFK.TabIndex = 53;
            this.cbFK.Text = "Do FK";
            this.cbFK.UseVisualStyleBackColor = true;
            this.cbFK.Visible = false;
            this.cbFK.CheckedChanged += new System.EventHandler(this.cbFK_CheckedChanged);
            // 
            // Paragony
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbFK);
            this.Controls.Add(this.cdDoWZ);
            this.Controls.Add(this.cbDoParag);
            this.Controls.Add(this.cbFiskalne);
            this.Controls.Add(this.btWylacz);
            this.Controls.Add(this.plParagon);
            this.Controls.Add(this.fdParag);
            this.Controls.Add(this.pp4);
            this.Controls.Add(this.panelParagon);
            this.Name = "Paragony";
            this.Size = new System.Drawing.Size(1004, 606);
            this.pp4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgParagony)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pos.controls.myButton plParagon;
        private pos.controls.myFind fdParag;
        private System.Windows.Forms.Panel pp4;
        private pos.controls.myButton btOtworz;
        private pos.controls.myGrid dgParagony;
        private pos.controls.myPanel panelParagon;
        private pos.controls.myButton btWylacz;
        private pos.controls.myButton btUsun;
        private pos.controls.myButton btFV;
        private pos.controls.myButton btDrukuj;
        private System.Windows.Forms.CheckBox cbFiskalne;
        private System.Windows.Forms.CheckBox cbDoParag;
        private System.Windows.Forms.CheckBox cdDoWZ;
        private pos.controls.myButton btFK;
        private System.Windows.Forms.CheckBox cbFK;
    }
}

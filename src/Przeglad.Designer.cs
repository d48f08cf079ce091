namespace pos
{
    partial class Przeglad
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Przeglad));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pp4 = new System.Windows.Forms.Panel();
            this.fdDok = new pos.controls.myFind();
            this.btDodaj = new pos.controls.myButton();
            this.btAnuluj = new pos.controls.myButton();
            this.btEdytuj = new pos.controls.myButton();
            this.dgDok = new pos.controls.myGrid();
            this.btUsuń = new pos.controls.myButton();
            this.pp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDok)).BeginInit();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.btUsuń);
            this.pp4.Controls.Add(this.fdDok);
            this.pp4.Controls.Add(this.btDodaj);
            this.pp4.Controls.Add(this.btAnuluj);
            this.pp4.Controls.Add(this.btEdytuj);
            this.pp4.Controls.Add(this.dgDok);
            this.pp4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pp4.Location = new System.Drawing.Point(0, 0);
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(798, 447);
            this.pp4.TabIndex = 39;
            // 
            // fdDok
            // 
            this.fdDok.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.fdDok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fdDok.Location = new System.Drawing.Point(17, 3);
            this.fdDok.Name = "fdDok";
            this.fdDok.ok = false;
            this.fdDok.plusik = false;
            this.fdDok.pytajnik = false;
            this.fdDok.Size = new System.Drawing.Size(765, 34);
            this.fdDok.TabIndex = 39;
            this.fdDok.Text1 = "Znajdź ";
            // 
            // btDodaj
            // 
            this.btDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btDodaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btDodaj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btDodaj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btDodaj.Location = new System.Drawing.Point(652, 412);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(111, 30);
            this.btDodaj.TabIndex = 8;
            this.btDodaj.Text1 = "Dodaj";
            this.btDodaj.timeOut = 100;
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btAnuluj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btAnuluj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btAnuluj.Location = new System.Drawing.Point(445, 412);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(111, 30);
            this.btAnuluj.TabIndex = 7;
            this.btAnuluj.Text1 = "Anuluj";
            this.btAnuluj.timeOut = 100;
            // 
            // btEdytuj
            // 
            this.btEdytuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btEdytuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btEdytuj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btEdytuj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btEdytuj.Location = new System.Drawing.Point(31, 412);
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(111, 30);
            this.btEdytuj.TabIndex = 2;
            this.btEdytuj.Text1 = "Edytuj";
            this.btEdytuj.timeOut = 100;
            // 
            // dgDok
            // 
            this.dgDok.AllowUserToAddRows = false;
            this.dgDok.AllowUserToDeleteRows = false;
            this.dgDok.AllowUserToOrderColumns = true;
            this.dgDok.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDok.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgDok.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgDok.ColumnHeadersHeight = 30;
            this.dgDok.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgDok.EnableHeadersVisualStyles = false;
            this.dgDok.Location = new System.Drawing.Point(17, 43);
            this.dgDok.menuHeader = true;
            this.dgDok.Name = "dgDok";
            this.dgDok.RowHeadersVisible = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(211)))), ((int)(((byte)(155)))));
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            this.dgDok.RowTemplate.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgDok.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDok.Size = new System.Drawing.Size(765, 363);
            this.dgDok.systemColumns = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("dgDok.systemColumns")));
            this.dgDok.TabIndex = 6;
            // 
            // btUsuń
            // 
            this.btUsuń.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btUsuń.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btUsuń.BtType = pos.controls.myButton.EBtType.Normal;
            this.btUsuń.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btUsuń.Location = new System.Drawing.Point(238, 412);
            this.btUsuń.Name = "btUsuń";
            this.btUsuń.Size = new System.Drawing.Size(111, 30);
            this.btUsuń.TabIndex = 40;
            this.btUsuń.Text1 = "Usuń";
            this.btUsuń.timeOut = 100;
            // 
            // Przeglad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pp4);
            this.Name = "Przeglad";
            this.Size = new System.Drawing.Size(798, 447);
            this.pp4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDok)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pp4;
        private pos.controls.myButton btEdytuj;
        private pos.controls.myGrid dgDok;
        private pos.controls.myButton btAnuluj;
        private pos.controls.myButton btDodaj;
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource(); 
        private pos.controls.myFind fdDok;
        private pos.controls.myButton btUsuń;

    }
}

namespace pos
{
    partial class Historia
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
            this.myPanel1 = new pos.controls.myPanel();
            this.tbTitle = new pos.controls.myLabel();
            this.pcEsc = new System.Windows.Forms.PictureBox();
            this.myPanel2 = new pos.controls.myPanel();
            this.dgHistoria = new System.Windows.Forms.DataGridView();
            this.data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.myLabel1 = new pos.controls.myLabel();
            this.myLabel2 = new pos.controls.myLabel();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).BeginInit();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHistoria)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.myPanel1.Controls.Add(this.tbTitle);
            this.myPanel1.Controls.Add(this.pcEsc);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(418, 41);
            this.myPanel1.TabIndex = 100;
            this.myPanel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // tbTitle
            // 
            this.tbTitle.AfterComma = 0;
            this.tbTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.tbTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbTitle.Location = new System.Drawing.Point(3, 12);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(369, 16);
            this.tbTitle.sizeable = false;
            this.tbTitle.TabIndex = 105;
            this.tbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieskiForeYellow;
            this.tbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbTitle_MouseDown);
            // 
            // pcEsc
            // 
            this.pcEsc.Image = global::pos.Properties.Resources.krzyzyk;
            this.pcEsc.Location = new System.Drawing.Point(378, 0);
            this.pcEsc.Name = "pcEsc";
            this.pcEsc.Size = new System.Drawing.Size(40, 40);
            this.pcEsc.TabIndex = 104;
            this.pcEsc.TabStop = false;
            this.pcEsc.Click += new System.EventHandler(this.pcEsc_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Controls.Add(this.dateTimePicker1);
            this.myPanel2.Controls.Add(this.dateTimePicker2);
            this.myPanel2.Controls.Add(this.dgHistoria);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(418, 430);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // dgHistoria
            // 
            this.dgHistoria.AllowUserToAddRows = false;
            this.dgHistoria.AllowUserToDeleteRows = false;
            this.dgHistoria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgHistoria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgHistoria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.data,
            this.nr,
            this.typ,
            this.ilosc,
            this.stan});
            this.dgHistoria.Location = new System.Drawing.Point(0, 42);
            this.dgHistoria.MultiSelect = false;
            this.dgHistoria.Name = "dgHistoria";
            this.dgHistoria.ReadOnly = true;
            this.dgHistoria.RowHeadersVisible = false;
            this.dgHistoria.Size = new System.Drawing.Size(416, 335);
            this.dgHistoria.TabIndex = 0;
            this.dgHistoria.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgHistoria_CellFormatting);
            // 
            // data
            // 
            this.data.DataPropertyName = "data";
            this.data.HeaderText = "Data";
            this.data.Name = "data";
            this.data.ReadOnly = true;
            this.data.Width = 140;
            // 
            // nr
            // 
            this.nr.DataPropertyName = "nr";
            this.nr.HeaderText = "Nr";
            this.nr.Name = "nr";
            this.nr.ReadOnly = true;
            this.nr.Width = 40;
            // 
            // typ
            // 
            this.typ.DataPropertyName = "typ";
            this.typ.HeaderText = "Dok.";
            this.typ.Name = "typ";
            this.typ.ReadOnly = true;
            this.typ.Width = 40;
            // 
            // ilosc
            // 
            this.ilosc.DataPropertyName = "ilosc";
            this.ilosc.HeaderText = "Ilość";
            this.ilosc.Name = "ilosc";
            this.ilosc.ReadOnly = true;
            this.ilosc.Width = 80;
            // 
            // stan
            // 
            this.stan.DataPropertyName = "stan";
            this.stan.HeaderText = "Stan";
            this.stan.Name = "stan";
            this.stan.ReadOnly = true;
            this.stan.Width = 80;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(46, 398);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(145, 20);
            this.dateTimePicker1.TabIndex = 2;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(244, 398);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(145, 20);
            this.dateTimePicker2.TabIndex = 1;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel1.Location = new System.Drawing.Point(3, 398);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(28, 23);
            this.myLabel1.sizeable = false;
            this.myLabel1.TabIndex = 3;
            this.myLabel1.Text = "Od:";
            this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // myLabel2
            // 
            this.myLabel2.AfterComma = 0;
            this.myLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.myLabel2.Location = new System.Drawing.Point(210, 398);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(28, 23);
            this.myLabel2.sizeable = false;
            this.myLabel2.TabIndex = 4;
            this.myLabel2.Text = "Do:";
            this.myLabel2.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // Historia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 430);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.Name = "Historia";
            this.Load += new System.EventHandler(this.NowyTowar_Load);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).EndInit();
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgHistoria)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private pos.controls.myPanel myPanel1;
        private System.Windows.Forms.PictureBox pcEsc;
        private pos.controls.myPanel myPanel2;
        private System.Windows.Forms.DataGridView dgHistoria;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private pos.controls.myLabel myLabel2;
        private pos.controls.myLabel myLabel1;
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.DataGridViewTextBoxColumn data;
        private System.Windows.Forms.DataGridViewTextBoxColumn nr;
        private System.Windows.Forms.DataGridViewTextBoxColumn typ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ilosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn stan;
        private pos.controls.myLabel tbTitle;

    }
}

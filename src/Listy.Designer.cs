namespace pos {
    partial class Listy {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Czyszczenie wszystkich używanych zasobów.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pp4 = new System.Windows.Forms.Panel();
            this.btKpKw = new pos.controls.myButton();
            this.btFaktur = new pos.controls.myButton();
            this.btZwrot = new pos.controls.myButton();
            this.btParagony = new pos.controls.myButton();
            this.rootPanel = new pos.controls.myPanel();
            this.Paragony = new pos.Paragony();
            this.plGórny = new pos.controls.myPanel();
            this.myLabel1 = new pos.controls.myLabel();
            this.lbTitle = new pos.controls.myTextBox();
            this.kpiKw1 = new pos.CashDocumentsControl();
            this.plNowyPar = new pos.controls.myButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pp4.SuspendLayout();
            this.rootPanel.SuspendLayout();
            this.plGórny.SuspendLayout();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.btKpKw);
            this.pp4.Controls.Add(this.btFaktur);
            this.pp4.Controls.Add(this.btZwrot);
            this.pp4.Controls.Add(this.btParagony);
            this.pp4.Controls.Add(this.rootPanel);
            this.pp4.Location = new System.Drawing.Point(3, 19);
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(998, 584);
            this.pp4.TabIndex = 39;
            // 
            // btKpKw
            // 
            this.btKpKw.AutoScroll = true;
            this.btKpKw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btKpKw.BtType = pos.controls.myButton.EBtType.Selected;
            this.btKpKw.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btKpKw.Location = new System.Drawing.Point(30, 263);
            this.btKpKw.Name = "btKpKw";
            this.btKpKw.Size = new System.Drawing.Size(185, 38);
            this.btKpKw.TabIndex = 18;
            this.btKpKw.Text1 = "Lista KP/KW";
            this.btKpKw.timeOut = 100;
            // 
            // btFaktur
            // 
            this.btFaktur.AutoScroll = true;
            this.btFaktur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btFaktur.BtType = pos.controls.myButton.EBtType.Selected;
            this.btFaktur.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btFaktur.Location = new System.Drawing.Point(30, 150);
            this.btFaktur.Name = "btFaktur";
            this.btFaktur.Size = new System.Drawing.Size(185, 38);
            this.btFaktur.TabIndex = 17;
            this.btFaktur.TabStop = false;
            this.btFaktur.Text1 = "Lista Faktur";
            this.btFaktur.timeOut = 100;
            // 
            // btZwrot
            // 
            this.btZwrot.AutoScroll = true;
            this.btZwrot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btZwrot.BtType = pos.controls.myButton.EBtType.Selected;
            this.btZwrot.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btZwrot.Location = new System.Drawing.Point(30, 206);
            this.btZwrot.Name = "btZwrot";
            this.btZwrot.Size = new System.Drawing.Size(185, 38);
            this.btZwrot.TabIndex = 13;
            this.btZwrot.Text1 = "Lista zwrotów";
            this.btZwrot.timeOut = 100;
            // 
            // btParagony
            // 
            this.btParagony.AutoScroll = true;
            this.btParagony.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btParagony.BtType = pos.controls.myButton.EBtType.Selected;
            this.btParagony.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btParagony.Location = new System.Drawing.Point(30, 94);
            this.btParagony.Name = "btParagony";
            this.btParagony.Size = new System.Drawing.Size(185, 38);
            this.btParagony.TabIndex = 10;
            this.btParagony.Text1 = "Lista paragonów";
            this.btParagony.timeOut = 100;
            // 
            // rootPanel
            // 
            this.rootPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rootPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rootPanel.Controls.Add(this.Paragony);
            this.rootPanel.Controls.Add(this.plGórny);
            this.rootPanel.Controls.Add(this.kpiKw1);
            this.rootPanel.Location = new System.Drawing.Point(239, 49);
            this.rootPanel.Name = "rootPanel";
            this.rootPanel.Size = new System.Drawing.Size(737, 459);
            this.rootPanel.TabIndex = 4;
            this.rootPanel.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelBialy;
            // 
            // Paragony
            // 
            this.Paragony.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Paragony.Location = new System.Drawing.Point(0, 39);
            this.Paragony.Name = "Paragony";
            this.Paragony.Size = new System.Drawing.Size(737, 420);
            this.Paragony.TabIndex = 8;
            this.Paragony.Visible = false;
            // 
            // plGórny
            // 
            this.plGórny.Controls.Add(this.myLabel1);
            this.plGórny.Controls.Add(this.lbTitle);
            this.plGórny.Dock = System.Windows.Forms.DockStyle.Top;
            this.plGórny.Location = new System.Drawing.Point(0, 0);
            this.plGórny.Name = "plGórny";
            this.plGórny.Size = new System.Drawing.Size(737, 39);
            this.plGórny.TabIndex = 0;
            this.plGórny.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // myLabel1
            // 
            this.myLabel1.AfterComma = 0;
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.myLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myLabel1.Location = new System.Drawing.Point(233, 15);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(54, 14);
            this.myLabel1.sizeable = false;
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "Raport:";
            this.myLabel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.SystemColors.Control;
            this.lbTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(196)))), ((int)(((byte)(37)))));
            this.lbTitle.Location = new System.Drawing.Point(293, 12);
            this.lbTitle.myAfterComma = 0;
            this.lbTitle.myCommaAllowed = false;
            this.lbTitle.myEnterNotAllowed = false;
            this.lbTitle.myIpFormat = false;
            this.lbTitle.myLeftZeroAllowed = false;
            this.lbTitle.myNegativeAllowed = false;
            this.lbTitle.myOnlyDigit = false;
            this.lbTitle.myUpper = false;
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.ReadOnly = true;
            this.lbTitle.Size = new System.Drawing.Size(418, 19);
            this.lbTitle.sizeable = false;
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Zamknięcia zmiany kasjera";
            this.lbTitle.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // kpiKw1
            // 
            this.kpiKw1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kpiKw1.Location = new System.Drawing.Point(0, 0);
            this.kpiKw1.Name = "kpiKw1";
            this.kpiKw1.Size = new System.Drawing.Size(737, 459);
            this.kpiKw1.TabIndex = 9;
            // 
            // plNowyPar
            // 
            this.plNowyPar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.plNowyPar.BtType = pos.controls.myButton.EBtType.Panel;
            this.plNowyPar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.plNowyPar.Font1 = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.plNowyPar.Location = new System.Drawing.Point(10, 3);
            this.plNowyPar.Name = "plNowyPar";
            this.plNowyPar.Size = new System.Drawing.Size(175, 31);
            this.plNowyPar.TabIndex = 36;
            this.plNowyPar.Text1 = "Sprzedaż";
            this.plNowyPar.timeOut = 100;
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Listy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plNowyPar);
            this.Controls.Add(this.pp4);
            this.Name = "Listy";
            this.Size = new System.Drawing.Size(1004, 606);
            this.pp4.ResumeLayout(false);
            this.rootPanel.ResumeLayout(false);
            this.plGórny.ResumeLayout(false);
            this.plGórny.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public pos.controls.myPanel rootPanel;
        private pos.controls.myPanel plGórny;
        private pos.controls.myLabel myLabel1;
        private pos.controls.myTextBox lbTitle;
        private pos.controls.myButton btParagony;
        private Paragony Paragony;
        private pos.controls.myButton btZwrot;
        private CashDocumentsControl kpiKw1;
        private System.Windows.Forms.Timer timer1;
        private pos.controls.myButton btFaktur;
        private System.Windows.Forms.Panel pp4;
        private pos.controls.myButton btKpKw;
        private pos.controls.myButton plNowyPar;

    }
}

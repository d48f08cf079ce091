namespace pos
{
    partial class Gotowka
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
            this.btPrzecinek = new pos.controls.myButton();
            this.myTextBox1 = new pos.controls.myTextBox();
            this.btEnter = new pos.controls.myButton();
            this.btCancel = new pos.controls.myButton();
            this.bt0 = new pos.controls.myButton();
            this.bt3 = new pos.controls.myButton();
            this.bt1 = new pos.controls.myButton();
            this.bt2 = new pos.controls.myButton();
            this.tbGotowka = new pos.controls.myTextBox();
            this.bt6 = new pos.controls.myButton();
            this.bt4 = new pos.controls.myButton();
            this.bt9 = new pos.controls.myButton();
            this.bt8 = new pos.controls.myButton();
            this.bt7 = new pos.controls.myButton();
            this.bt5 = new pos.controls.myButton();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            this.myPanel1.Controls.Add(this.pcEsc);
            this.myPanel1.Controls.Add(this.btPrzecinek);
            this.myPanel1.Controls.Add(this.myTextBox1);
            this.myPanel1.Controls.Add(this.btEnter);
            this.myPanel1.Controls.Add(this.btCancel);
            this.myPanel1.Controls.Add(this.bt0);
            this.myPanel1.Controls.Add(this.bt3);
            this.myPanel1.Controls.Add(this.bt1);
            this.myPanel1.Controls.Add(this.bt2);
            this.myPanel1.Controls.Add(this.tbGotowka);
            this.myPanel1.Controls.Add(this.bt6);
            this.myPanel1.Controls.Add(this.bt4);
            this.myPanel1.Controls.Add(this.bt9);
            this.myPanel1.Controls.Add(this.bt8);
            this.myPanel1.Controls.Add(this.bt7);
            this.myPanel1.Controls.Add(this.bt5);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(306, 474);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // pcEsc
            // 
            this.pcEsc.Image = pos.Properties.Resources.krzyzyk;
            this.pcEsc.Location = new System.Drawing.Point(263, 3);
            this.pcEsc.Name = "pcEsc";
            this.pcEsc.Size = new System.Drawing.Size(40, 40);
            this.pcEsc.TabIndex = 102;
            this.pcEsc.TabStop = false;
            this.pcEsc.Click += new System.EventHandler(this.pcEsc_Click);
            // 
            // btPrzecinek
            // 
            this.btPrzecinek.BackColor = System.Drawing.Color.Black;
            this.btPrzecinek.BtType = pos.controls.myButton.EBtType.PIN;
            this.btPrzecinek.Font1 = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.btPrzecinek.ForeColor = System.Drawing.Color.White;
            this.btPrzecinek.Location = new System.Drawing.Point(117, 348);
            this.btPrzecinek.Name = "btPrzecinek";
            this.btPrzecinek.Size = new System.Drawing.Size(70, 53);
            this.btPrzecinek.TabIndex = 101;
            this.btPrzecinek.Text1 = ",";
            this.btPrzecinek.timeOut = 100;
            // 
            // myTextBox1
            // 
            this.myTextBox1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox1.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.myTextBox1.ForeColor = System.Drawing.Color.FromArgb(255, 196, 37);
            this.myTextBox1.Location = new System.Drawing.Point(18, 75);
            this.myTextBox1.myAfterComma = 0;
            this.myTextBox1.myCommaAllowed = false;
            this.myTextBox1.myEnterNotAllowed = false;
            this.myTextBox1.myIpFormat = false;
            this.myTextBox1.myLeftZeroAllowed = false;
            this.myTextBox1.myNegativeAllowed = false;
            this.myTextBox1.myOnlyDigit = false;
            this.myTextBox1.myUpper = false;
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(269, 21);
            this.myTextBox1.sizeable = false;
            this.myTextBox1.TabIndex = 100;
            this.myTextBox1.Text = "Podaj kwotę gotówki w kasie";
            this.myTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox1.TypKontrolki = pos.classes.Theme.ETypKontrolki.PanelNiebieki;
            // 
            // btEnter
            // 
            this.btEnter.BackColor = System.Drawing.Color.Black;
            this.btEnter.BtType = pos.controls.myButton.EBtType.PIN;
            this.btEnter.Font1 = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btEnter.ForeColor = System.Drawing.Color.White;
            this.btEnter.Location = new System.Drawing.Point(41, 407);
            this.btEnter.Name = "btEnter";
            this.btEnter.Size = new System.Drawing.Size(222, 53);
            this.btEnter.TabIndex = 10;
            this.btEnter.Text1 = "Enter";
            this.btEnter.timeOut = 100;
            // 
            // btCancel
            // 
            this.btCancel.BackColor = System.Drawing.Color.Black;
            this.btCancel.BtType = pos.controls.myButton.EBtType.PIN;
            this.btCancel.Font1 = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btCancel.ForeColor = System.Drawing.Color.White;
            this.btCancel.Location = new System.Drawing.Point(193, 348);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(70, 53);
            this.btCancel.TabIndex = 8;
            this.btCancel.Text1 = "Wyczyść";
            this.btCancel.timeOut = 100;
            // 
            // bt0
            // 
            this.bt0.BackColor = System.Drawing.Color.Black;
            this.bt0.BtType = pos.controls.myButton.EBtType.PIN;
            this.bt0.Font1 = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.bt0.ForeColor = System.Drawing.Color.White;
            this.bt0.Location = new System.Drawing.Point(41, 348);
            this.bt0.Name = "bt0";
            this.bt0.Size = new System.Drawing.Size(70, 53);
            this.bt0.TabIndex = 9;
            this.bt0.Text1 = "0";
            this.bt0.timeOut = 100;
            // 
            // bt3
            // 
            this.bt3.BackColor = System.Drawing.Color.Black;
            this.bt3.BtType = pos.controls.myButton.EBtType.PIN;
            this.bt3.Font1 = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.bt3.ForeColor = System.Drawing.Color.White;
            this.bt3.Location = new System.Drawing.Point(193, 289);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(70, 53);
            this.bt3.TabIndex = 7;
            this.bt3.Text1 = "3";
            this.bt3.timeOut = 100;
            // 
            // bt1
            // 
            this.bt1.BackColor = System.Drawing.Color.Black;
            this.bt1.BtType = pos.controls.myButton.EBtType.PIN;
            this.bt1.Font1 = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.bt1.ForeColor = System.Drawing.Color.White;
            this.bt1.Location = new System.Drawing.Point(41, 289);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(70, 53);
            this.bt1.TabIndex = 5;
            this.bt1.Text1 = "1";
            this.bt1.timeOut = 100;
            // 
            // bt2
            // 
            this.bt2.BackColor = System.Drawing.Color.Black;
            this.bt2.BtType = pos.controls.myButton.EBtType.PIN;
            this.bt2.Font1 = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.bt2.ForeColor = System.Drawing.Color.White;
            this.bt2.Location = new System.Drawing.Point(117, 289);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(70, 53);
            this.bt2.TabIndex = 6;
            this.bt2.Text1 = "2";
            this.bt2.timeOut = 100;
            // 
            // tbGotowka
            // 
            this.tbGotowka.BackColor = System.Drawing.Color.White;
            this.tbGotowka.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbGotowka.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold);
            this.tbGotowka.ForeColor = System.Drawing.Color.Black;
            this.tbGotowka.Location = new System.Drawing.Point(41, 106);
            this.tbGotowka.MaxLength = 8;
            this.tbGotowka.myAfterComma = 2;
            this.tbGotowka.myCommaAllowed = true;
            this.tbGotowka.myEnterNotAllowed = false;
            this.tbGotowka.myIpFormat = false;
            this.tbGotowka.myLeftZeroAllowed = false;
            this.tbGotowka.myNegativeAllowed = false;
            this.tbGotowka.myOnlyDigit = true;
            this.tbGotowka.myUpper = false;
            this.tbGotowka.Name = "tbGotowka";
            this.tbGotowka.Size = new System.Drawing.Size(222, 43);
            this.tbGotowka.sizeable = false;
            this.tbGotowka.TabIndex = 0;
            this.tbGotowka.Text = "0,00";
            this.tbGotowka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGotowka.TypKontrolki = pos.classes.Theme.ETypKontrolki.Kwota;
            // 
            // bt6
            // 
            this.bt6.BackColor = System.Drawing.Color.Black;
            this.bt6.BtType = pos.controls.myButton.EBtType.PIN;
            this.bt6.Font1 = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.bt6.ForeColor = System.Drawing.Color.White;
            this.bt6.Location = new System.Drawing.Point(193, 230);
            this.bt6.Name = "bt6";
            this.bt6.Size = new System.Drawing.Size(70, 53);
            this.bt6.TabIndex = 4;
            this.bt6.Text1 = "6";
            this.bt6.timeOut = 100;
            // 
            // bt4
            // 
            this.bt4.BackColor = System.Drawing.Color.Black;
            this.bt4.BtType = pos.controls.myButton.EBtType.PIN;
            this.bt4.Font1 = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.bt4.ForeColor = System.Drawing.Color.White;
            this.bt4.Location = new System.Drawing.Point(41, 230);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(70, 53);
            this.bt4.TabIndex = 2;
            this.bt4.Text1 = "4";
            this.bt4.timeOut = 100;
            // 
            // bt9
            // 
            this.bt9.BackColor = System.Drawing.Color.Black;
            this.bt9.BtType = pos.controls.myButton.EBtType.PIN;
            this.bt9.Font1 = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.bt9.ForeColor = System.Drawing.Color.White;
            this.bt9.Location = new System.Drawing.Point(193, 171);
            this.bt9.Name = "bt9";
            this.bt9.Size = new System.Drawing.Size(70, 53);
            this.bt9.TabIndex = 4;
            this.bt9.Text1 = "9";
            this.bt9.timeOut = 100;
            // 
            // bt8
            // 
            this.bt8.BackColor = System.Drawing.Color.Black;
            this.bt8.BtType = pos.controls.myButton.EBtType.PIN;
            this.bt8.Font1 = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.bt8.ForeColor = System.Drawing.Color.White;
            this.bt8.Location = new System.Drawing.Point(117, 171);
            this.bt8.Name = "bt8";
            this.bt8.Size = new System.Drawing.Size(70, 53);
            this.bt8.TabIndex = 3;
            this.bt8.Text1 = "8";
            this.bt8.timeOut = 100;
            // 
            // bt7
            // 
            this.bt7.BackColor = System.Drawing.Color.Black;
            this.bt7.BtType = pos.controls.myButton.EBtType.PIN;
            this.bt7.Font1 = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.bt7.ForeColor = System.Drawing.Color.White;
            this.bt7.Location = new System.Drawing.Point(41, 171);
            this.bt7.Name = "bt7";
            this.bt7.Size = new System.Drawing.Size(70, 53);
            this.bt7.TabIndex = 2;
            this.bt7.Text1 = "7";
            this.bt7.timeOut = 100;
            // 
            // bt5
            // 
            this.bt5.BackColor = System.Drawing.Color.Black;
            this.bt5.BtType = pos.controls.myButton.EBtType.PIN;
            this.bt5.Font1 = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold);
            this.bt5.ForeColor = System.Drawing.Color.White;
            this.bt5.Location = new System.Drawing.Point(117, 230);
            this.bt5.Name = "bt5";
            this.bt5.Size = new System.Drawing.Size(70, 53);
            this.bt5.TabIndex = 3;
            this.bt5.Text1 = "5";
            this.bt5.timeOut = 100;
            // 
            // Gotowka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 474);
            this.Controls.Add(this.myPanel1);
            this.KeyPreview = true;
            this.Name = "Gotowka";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.login_KeyDown);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEsc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private pos.controls.myPanel myPanel1;
        private pos.controls.myTextBox tbGotowka;
        private pos.controls.myButton bt4;
        private pos.controls.myButton bt5;
        private pos.controls.myButton bt6;
        private pos.controls.myButton bt9;
        private pos.controls.myButton bt8;
        private pos.controls.myButton bt7;
        private pos.controls.myButton bt3;
        private pos.controls.myButton bt1;
        private pos.controls.myButton bt2;
        private pos.controls.myButton btEnter;
        private pos.controls.myButton btCancel;
        private pos.controls.myButton bt0;
        private pos.controls.myTextBox myTextBox1;
        private pos.controls.myButton btPrzecinek;
        private System.Windows.Forms.PictureBox pcEsc;
    }
}

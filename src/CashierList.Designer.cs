namespace pos
{
    partial class CashierList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashierList));
            this.pp4 = new System.Windows.Forms.Panel();
            this.btWyloguj = new pos.controls.myButton();
            this.btDodaj = new pos.controls.myButton();
            this.btUsun = new pos.controls.myButton();
            this.btEdytuj = new pos.controls.myButton();
            this.dgKasjerzy = new pos.controls.myGrid();
            this.plNowyPar = new pos.controls.myButton();
            this.pp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKasjerzy)).BeginInit();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.btWyloguj);
            this.pp4.Controls.Add(this.btDodaj);
            this.pp4.Controls.Add(this.btUsun);
            this.pp4.Controls.Add(this.btEdytuj);
            this.pp4.Controls.Add(this.dgKasjerzy);
            this.pp4.Location = new System.Drawing.Point(0, 19);
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(1004, 587);
            this.pp4.TabIndex = 39;
            // 
            // btWyloguj
            // 
            this.btWyloguj.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btWyloguj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btWyloguj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btWyloguj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btWyloguj.Location = new System.Drawing.Point(50, 552);
            this.btWyloguj.Name = "btWyloguj";
            this.btWyloguj.Size = new System.Drawing.Size(111, 30);
            this.btWyloguj.TabIndex = 9;
            this.btWyloguj.Text1 = "Wyloguj";
            this.btWyloguj.timeOut = 100;
            // 
            // btDodaj
            // 
            this.btDodaj.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btDodaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btDodaj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btDodaj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btDodaj.Location = new System.Drawing.Point(842, 552);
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
            this.btUsun.Location = new System.Drawing.Point(578, 552);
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
            this.btEdytuj.Location = new System.Drawing.Point(314, 551);
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(111, 30);
            this.btEdytuj.TabIndex = 2;
            this.btEdytuj.Text1 = "Edytuj";
            this.btEdytuj.timeOut = 100;
            // 
            // dgKasjerzy
            // 
            this.dgKasjerzy.AllowUserToAddRows = false;
            this.dgKasjerzy.AllowUserToDeleteRows = false;
            this.dgKasjerzy.AllowUserToOrderColumns = true;
            this.dgKasjerzy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgKasjerzy.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgKasjerzy.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgKasjerzy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgKasjerzy.EnableHeadersVisualStyles = false;
            this.dgKasjerzy.Location = new System.Drawing.Point(10, 20);
            this.dgKasjerzy.menuHeader = true;
            this.dgKasjerzy.Name = "dgKasjerzy";
            this.dgKasjerzy.RowHeadersVisible = false;
            this.dgKasjerzy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgKasjerzy.Size = new System.Drawing.Size(982, 514);
            this.dgKasjerzy.systemColumns = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("dgKasjerzy.systemColumns")));
            this.dgKasjerzy.TabIndex = 6;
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
            this.plNowyPar.Text1 = "Lista kasjerów";
            this.plNowyPar.timeOut = 100;
            // 
            // CashierList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plNowyPar);
            this.Controls.Add(this.pp4);
            this.Name = "CashierList";
            this.Size = new System.Drawing.Size(1004, 606);
            this.pp4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgKasjerzy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pp4;
        private controls.myButton plNowyPar;
        private controls.myButton btEdytuj;
        private controls.myGrid dgKasjerzy;
        private controls.myButton btUsun;
        private controls.myButton btDodaj;
        private controls.myButton btWyloguj;
    }
}

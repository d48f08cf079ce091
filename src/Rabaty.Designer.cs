using pos.controls;

namespace pos
{
    partial class Rabaty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rabaty));
            this.pp4 = new System.Windows.Forms.Panel();
            this.btDodaj = new myButton();
            this.btUsun = new myButton();
            this.btEdytuj = new myButton();
            this.dgRabaty = new myGrid();
            this.pp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRabaty)).BeginInit();
            this.SuspendLayout();
            // 
            // pp4
            // 
            this.pp4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pp4.Controls.Add(this.btDodaj);
            this.pp4.Controls.Add(this.btUsun);
            this.pp4.Controls.Add(this.btEdytuj);
            this.pp4.Controls.Add(this.dgRabaty);
            this.pp4.Location = new System.Drawing.Point(3, 19);
            this.pp4.Name = "pp4";
            this.pp4.Size = new System.Drawing.Size(998, 584);
            this.pp4.TabIndex = 39;
            this.btDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btDodaj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btDodaj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btDodaj.Location = new System.Drawing.Point(830, 548);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(111, 30);
            this.btDodaj.TabIndex = 8;
            this.btDodaj.Text1 = "Dodaj";
            this.btDodaj.timeOut = 100;
            this.btUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btUsun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btUsun.BtType = pos.controls.myButton.EBtType.Normal;
            this.btUsun.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btUsun.Location = new System.Drawing.Point(445, 548);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(111, 30);
            this.btUsun.TabIndex = 7;
            this.btUsun.Text1 = "Usuń";
            this.btUsun.timeOut = 100;
            this.btEdytuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btEdytuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.btEdytuj.BtType = pos.controls.myButton.EBtType.Normal;
            this.btEdytuj.Font1 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btEdytuj.Location = new System.Drawing.Point(60, 548);
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(111, 30);
            this.btEdytuj.TabIndex = 2;
            this.btEdytuj.Text1 = "Edytuj";
            this.btEdytuj.timeOut = 100;
            this.dgRabaty.AllowUserToAddRows = false;
            this.dgRabaty.AllowUserToDeleteRows = false;
            this.dgRabaty.AllowUserToOrderColumns = true;
            this.dgRabaty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgRabaty.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgRabaty.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgRabaty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgRabaty.EnableHeadersVisualStyles = false;
            this.dgRabaty.Location = new System.Drawing.Point(17, 20);
            this.dgRabaty.menuHeader = true;
            this.dgRabaty.Name = "dgRabaty";
            this.dgRabaty.RowHeadersVisible = false;
            this.dgRabaty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgRabaty.Size = new System.Drawing.Size(963, 513);
            this.dgRabaty.systemColumns = ((System.Collections.ObjectModel.Collection<string>)(resources.GetObject("dgRabaty.systemColumns")));
            this.dgRabaty.TabIndex = 6;
            // 
            // Rabaty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pp4);
            this.Name = "Rabaty";
            this.Size = new System.Drawing.Size(1004, 606);
            this.pp4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgRabaty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pp4;
        private myButton btEdytuj;
        private myGrid dgRabaty;
        private myButton btUsun;
        private myButton btDodaj;
    }
}

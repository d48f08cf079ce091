/*
 * A receipt line with labels for name, quantity, price and value. When rabat is true the row shows
 * a discount: quantity, asterisk and price are blanked, and the amount given to cena is shown as
 * the value. Set rabat before ilosc and cena, and ilosc before cena, because cena reads the
 * quantity back from its label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pos.classes;

namespace pos.controls
{
    public class receiptRow : UserControl
    {
        /// <summary>
        /// Sets the decimal places of the quantity label only.
        /// </summary>
        public int mp { set { tbIlosc.AfterComma = value; } get { return tbIlosc.AfterComma; } }
        public bool rabat;
        public string nazwa { set { tbNazwa.Text = value; } get { return tbNazwa.Text; } }
        public decimal ilosc { set { if (!rabat) tbIlosc.Set(value); else { lbGwiazda.Text = ""; tbIlosc.Text = ""; } } get { return tbIlosc.ToDecimal(); } }
        /// <summary>
        /// Value is quantity × price rounded half away from zero to two places, e.g. 0,345 × 2,50 =
        /// 0,8625 → 0,86 and 1,5 × 0,03 = 0,045 → 0,05; both factors are read back from the labels,
        /// not from the incoming value.
        /// </summary>
        public decimal cena { set { if (!rabat) { tbCena.Set(value); tbWartosc.Set(Math.Round(tbIlosc.ToDecimal() * tbCena.ToDecimal(), 2, MidpointRounding.AwayFromZero)); } else { tbCena.Text = ""; tbWartosc.Set(value); } }
            get { return tbCena.ToDecimal(); } }
        private System.ComponentModel.IContainer components = null;

        public receiptRow()
        {
            InitializeComponent();
        }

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
            this.panelRow = new pos.controls.myPanel();
            this.lbGwiazda = new pos.controls.myLabel();
            this.tbCena = new pos.controls.myLabel();
            this.tbIlosc = new pos.controls.myLabel();
            this.tbNazwa = new pos.controls.myLabel();
            this.tbWartosc = new pos.controls.myLabel();
            this.panelRow.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRow
            // 
            this.panelRow.AllowDrop = true;
            this.panelRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelRow.Controls.Add(this.lbGwiazda);
            this.panelRow.Controls.Add(this.tbCena);
            this.panelRow.Controls.Add(this.tbIlosc);
            this.panelRow.Controls.Add(this.tbNazwa);
            this.panelRow.Controls.Add(this.tbWartosc);
            this.panelRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRow.Location = new System.Drawing.Point(0, 0);
            this.panelRow.Name = "panelRow";
            this.panelRow.Size = new System.Drawing.Size(276, 24);
            this.panelRow.TabIndex = 15;
            this.panelRow.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // lbGwiazda
            // 
            this.lbGwiazda.AfterComma = 0;
            this.lbGwiazda.AutoSize = true;
            this.lbGwiazda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbGwiazda.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbGwiazda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbGwiazda.Location = new System.Drawing.Point(159, 6);
            this.lbGwiazda.Name = "lbGwiazda";
            this.lbGwiazda.Size = new System.Drawing.Size(13, 13);
            this.lbGwiazda.sizeable = false;
            this.lbGwiazda.TabIndex = 17;
            this.lbGwiazda.Text = "*";
            this.lbGwiazda.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbCena
            // 
            this.tbCena.AfterComma = 2;
            this.tbCena.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbCena.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbCena.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbCena.Location = new System.Drawing.Point(173, 4);
            this.tbCena.Name = "tbCena";
            this.tbCena.Size = new System.Drawing.Size(49, 16);
            this.tbCena.sizeable = false;
            this.tbCena.TabIndex = 15;
            this.tbCena.Text = "123,34";
            this.tbCena.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbIlosc
            // 
            this.tbIlosc.AfterComma = 2;
            this.tbIlosc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbIlosc.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbIlosc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbIlosc.Location = new System.Drawing.Point(125, 4);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(33, 16);
            this.tbIlosc.sizeable = false;
            this.tbIlosc.TabIndex = 14;
            this.tbIlosc.Text = "0,340";
            this.tbIlosc.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AfterComma = 0;
            this.tbNazwa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbNazwa.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbNazwa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNazwa.Location = new System.Drawing.Point(3, 4);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(128, 16);
            this.tbNazwa.sizeable = false;
            this.tbNazwa.TabIndex = 13;
            this.tbNazwa.Text = "Kapusta biała";
            this.tbNazwa.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbWartosc
            // 
            this.tbWartosc.AfterComma = 2;
            this.tbWartosc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbWartosc.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbWartosc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbWartosc.Location = new System.Drawing.Point(219, 4);
            this.tbWartosc.Name = "tbWartosc";
            this.tbWartosc.Size = new System.Drawing.Size(54, 16);
            this.tbWartosc.sizeable = false;
            this.tbWartosc.TabIndex = 16;
            this.tbWartosc.Text = "123,34";
            this.tbWartosc.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // receiptRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRow);
            this.Name = "receiptRow";
            this.Size = new System.Drawing.Size(276, 24);
            this.panelRow.ResumeLayout(false);
            this.panelRow.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private pos.controls.myPanel panelRow;
        private pos.controls.myLabel tbWartosc;
        private pos.controls.myLabel tbCena;
        private pos.controls.myLabel tbIlosc;
        private pos.controls.myLabel tbNazwa;
        private pos.controls.myLabel lbGwiazda;
    }
}

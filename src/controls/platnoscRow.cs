/*
 * Shows one payment line: a name label on the left and a right-aligned amount label, both on a
 * white themed panel that fills the control.
 */
using System;
using System.Windows.Forms;
using pos.classes;

namespace pos.controls
{
    public class platnoscRow : UserControl
    {
        private myPanel panelRow;
        private myLabel tbWartosc;
        private myLabel tbNazwa;
        private System.ComponentModel.IContainer components = null;

        public platnoscRow() { InitializeComponent(); }
        public String nazwa { get { return tbNazwa.Text; } set { tbNazwa.Text = value; } }
        /// <summary>
        /// The amount passes through myLabel's ToDecimal and Set, with the label set to two decimal
        /// places.
        /// </summary>
        public Decimal kwota { get { return tbWartosc.ToDecimal(); } set { tbWartosc.Set(value); } }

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
            this.panelRow = new myPanel();
            this.tbNazwa = new myLabel();
            this.tbWartosc = new myLabel();
            this.panelRow.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRow
            // 
            this.panelRow.AllowDrop = true;
            this.panelRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panelRow.Controls.Add(this.tbNazwa);
            this.panelRow.Controls.Add(this.tbWartosc);
            this.panelRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRow.Location = new System.Drawing.Point(0, 0);
            this.panelRow.Name = "panelRow";
            this.panelRow.Size = new System.Drawing.Size(276, 24);
            this.panelRow.TabIndex = 15;
            this.panelRow.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AfterComma = 0;
            this.tbNazwa.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbNazwa.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbNazwa.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbNazwa.Location = new System.Drawing.Point(3, 4);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(194, 16);
            this.tbNazwa.TabIndex = 13;
            this.tbNazwa.Text = "Gotówka:";
            this.tbNazwa.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // tbWartosc
            // 
            this.tbWartosc.AfterComma = 2;
            this.tbWartosc.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbWartosc.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbWartosc.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbWartosc.Location = new System.Drawing.Point(203, 4);
            this.tbWartosc.Name = "tbWartosc";
            this.tbWartosc.Size = new System.Drawing.Size(70, 16);
            this.tbWartosc.TabIndex = 16;
            this.tbWartosc.Text = "123,34";
            this.tbWartosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbWartosc.TypKontrolki = Theme.ETypKontrolki.PanelBialy;
            // 
            // platnoscRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRow);
            this.Name = "platnoscRow";
            this.Size = new System.Drawing.Size(276, 24);
            this.panelRow.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Dialog for editing the discount on one line item. Before showing it, the caller sets cena,
 * rabat, czyKwotowy and readOnly. On load the form selects the matching mode button and fills the
 * boxes. Every change to the discount text and every mode switch runs ValidateRabat, which
 * recomputes tbCenaPoRab. Zapisz copies the results back into the public fields and sets ok to
 * true; Anuluj and the close icon leave ok false.
 */
using System;
using System.Windows.Forms;
using pos.classes;
using pos.controls;

namespace pos
{
    public partial class RabatPoz : myForm
    {
        /// <summary>
        /// Discount input and output: a percentage when czyKwotowy is false, an amount in zł when
        /// it is true.
        /// </summary>
        public decimal rabat;
        public decimal cena_po;
        public decimal cena;
        public bool readOnly;

        public bool czyKwotowy;
        public bool ok;
        private System.Drawing.Color fore;
        private myPanel myPanel1;
        private myPanel myPanel2;
        private myButton btAnuluj;
        private myButton btZapisz;
        private myLabel myLabel10;
        private myPanel plRabat;
        private myTextBox tbCenaPoRab;
        private myLabel myLabel11;
        private myLabel lbRabat;
        private myTextBox tbRabat;
        private myLabel myLabel8;
        private myRadioButton rbKwotowy;
        private myRadioButton rbProcentowy;
        private myTextBox tbCena;
        private myLabel myLabel1;
        private myLabel tbTitle;
        private PictureBox pcEsc;

        public RabatPoz()
        {
            InitializeComponent();
            btAnuluj.EnterOrClick = Anuluj;
            btZapisz.EnterOrClick = Zapisz;
            fore = tbRabat.ForeColor;
        }

        void Anuluj(object s, EventArgs e)
        {
            ok = false;
            Close();
        }

        void Zapisz(object s, EventArgs e)
        {
            if (readOnly)
                return;

            if (!ValidateRabat())
                return;

            czyKwotowy = rbKwotowy.Checked;
            rabat = tbRabat.ToDecimal();  
            cena_po = tbCenaPoRab.ToDecimal();

            ok = true;

            Close();
        }

        private void Rabat_Load(object sender, EventArgs e)
        {
            Start(this);

            // The handlers are called directly with null arguments to set both radio buttons, the
            // unit label and the recomputed price.
            if (czyKwotowy)
            {
                rbKwotowy_Click(null, null);
            }
            else
            {
                rbProcentowy_Click(null, null);
            }


            rbKwotowy.Enabled = rbProcentowy.Enabled = tbRabat.Enabled = !readOnly;

            tbCena.Set(cena);
            tbRabat.Set(rabat);
        }

        private void rbProcentowy_Click(object sender, EventArgs e)
        {
            rbKwotowy.Checked = false;
            rbProcentowy.Checked = true;

            // Checked was just set to false, so this branch always leaves lbRabat at "%".
            if (rbKwotowy.Checked)
            {
                lbRabat.Text = "zł";
            }
            else
            {
                lbRabat.Text = "%";
            }

            tbRabat_TextChanged(null, null);
        }

        private void rbKwotowy_Click(object sender, EventArgs e)
        {
            rbProcentowy.Checked = false;
            rbKwotowy.Checked = true;

            if (rbKwotowy.Checked)
            {
                lbRabat.Text = "zł";
            }
            else
            {
                lbRabat.Text = "%";
            }

            tbRabat_TextChanged(null, null);
        }

        private void tbRabat_TextChanged(object sender, EventArgs e)
        {
            ValidateRabat();
        }

        bool ValidateRabat()
        {
            if (rbKwotowy.Checked)
            {
                // A discount equal to or above the price is rejected unless it is 0. For example,
                // with cena 10,00 a discount of 10,00 fails, while 9,99 gives 0,01.
                if (tbRabat.ToDecimal() >= tbCena.ToDecimal() &&
                    tbRabat.ToDecimal() > 0)
                {
                    MessageBox.Show("Za duży rabat");
                    return false;
                }

                tbCenaPoRab.Set(tbCena.ToDecimal() - tbRabat.ToDecimal());
            }
            else
            {
                if (tbRabat.ToDecimal() >= 100)
                {
                    MessageBox.Show("Za duży rabat");
                    return false;
                }

                // The discount is rounded to 2 places, away from zero. For example, cena 9,99 at
                // 15% gives 1,4985, which rounds to 1,50, leaving 8,49.
                tbCenaPoRab.Set(tbCena.ToDecimal() - Math.Round((tbCena.ToDecimal() * tbRabat.ToDecimal()) / 100,2,MidpointRounding.AwayFromZero));
            }

            return true;
        }

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            // Both the header panel and the title pass mouse-down to myMouseDown.
            myMouseDown(e);
        }

        private void tbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            myMouseDown(e);
        }

        private void pcEsc_Click(object sender, EventArgs e)
        {
            Anuluj(null,null);
        }
    }
}

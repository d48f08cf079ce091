/*
 * Edits one client record, with the form fields mirroring the static fields of SqlAccess.klienci.
 * On load, a positive pid fills the boxes from that record; otherwise the form starts blank as a
 * new client. Saving checks the required fields, copies every box into SqlAccess.klienci, and then
 * either updates the row for pid or inserts a new row. When the form closes, pid is 0 after a
 * cancel and holds the saved row's pid after a save.
 */
using System;
using System.Windows.Forms;
using pos.controls;
using pos.classes;

namespace pos
{
    public partial class Klient : myForm
    { 
      /// <summary>
      /// Set before the form is shown; a value above 0 means edit that record, and 0 or less means
      /// create one.
      /// </summary>
      public int pid;
      
      public Klient()
      {
        InitializeComponent();

        btAnuluj.EnterOrClick = Anuluj;
        btZapisz.EnterOrClick = Zapisz;

      }

      private void NowyTowar_Load(object sender, EventArgs e)
      {
        Start(this);

        if (pid > 0)
        {
          // For example, pid 7 builds the filter "pid = 7"; the matching row lands in
          // SqlAccess.klienci's static fields.
          SqlAccess.SelectFirst<SqlAccess.klienci>("pid = " + pid);

          tbNazwa.Text = SqlAccess.klienci.nazwa;
          tbKod.Text = SqlAccess.klienci.kod;
          tbMiasto.Text = SqlAccess.klienci.miasto;
          tbUlica.Text = SqlAccess.klienci.ulica;
          tbNip.Text = SqlAccess.klienci.nip;
          tbUwagi.Text = SqlAccess.klienci.uwagi;
          
          tbTitle.Text = "Klient";
        }
        else
        {
          tbTitle.Text = "Nowy klient";
        }

        tbNazwa.Focus();
      }

      private void Anuluj(object s, EventArgs e)
      {
        pid = 0;
        Close();
      }
 
      private void Zapisz(object s, EventArgs e)
      {
        // Stops at the first required field that is empty after trimming; NIP and notes may be
        // blank, and saved values keep their untrimmed text.
        if (tbNazwa.Text.Trim() == "")
        {
          MessageBox.Show("Wpisz nazwę");
        }
        else if (tbKod.Text.Trim() == "")
        {
          MessageBox.Show("Wpisz kod pocztowy");
        }
        else if (tbMiasto.Text.Trim() == "")
        {
          MessageBox.Show("Wpisz miasto");
        }
        else if (tbUlica.Text.Trim() == "")
        {
          MessageBox.Show("Wpisz ulicę");
        }
        else
        {
          SqlAccess.klienci.nazwa = tbNazwa.Text;
          SqlAccess.klienci.kod = tbKod.Text;
          SqlAccess.klienci.miasto = tbMiasto.Text;
          SqlAccess.klienci.ulica = tbUlica.Text;
          SqlAccess.klienci.nip = tbNip.Text;
          SqlAccess.klienci.uwagi = tbUwagi.Text;

          if (pid > 0)
          {
            SqlAccess.klienci.pid = pid;
            SqlAccess.Update<SqlAccess.klienci>();
          }
          else
          {
            // Insert does not hand back a key, so the last row is reloaded to read the new pid.
            SqlAccess.Insert<SqlAccess.klienci>();
            SqlAccess.SelectLast<SqlAccess.klienci>();
            pid = SqlAccess.klienci.pid;
          }

          Close();
        }
      }

      private void myPanel1_MouseDown(object sender, MouseEventArgs e)
      {
        myMouseDown(e);
      }

      private void tbTitle_MouseDown(object sender, MouseEventArgs e)
      {
        myMouseDown(e);
      }

      private void pcEsc_Click(object sender, EventArgs e)
      {
        // The close cross takes the same path as cancel, so pid is reset to 0.
        Anuluj(null, null);
      }
    }
}

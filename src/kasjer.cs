/*
 * Form for adding or editing one cashier, including the eight permission checkboxes. All data goes
 * through the shared static SqlAccess.kasjerzy buffer: on load with a positive pid the row is read
 * into it and copied to the controls, and Zapisz writes the controls back into it before calling
 * Update or Insert. A successful save closes the form, and if the edited cashier is the signed-in
 * one, the new rights are copied into PrawaKasjera. Cancel and the close icon set pid to 0 before
 * closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using pos.classes;
using pos.controls;


namespace pos
{
	public partial class Kasjer : myForm
	{
		private myPanel myPanel1;
		private myPanel myPanel2;
		private myTextBox tbNazwa;
		private myLabel myLabel1;
		private myTextBox tbNumer;
		private myLabel lb45;
		private myButton btAnuluj;
		private myButton btZapisz;
		public int pid; // = 0 dla nowego
		public Kasjer()	{
			InitializeComponent();
			// The buttons run their actions through EnterOrClick, not the Click event.
			btAnuluj.EnterOrClick = new EventHandler( Anuluj );
			btZapisz.EnterOrClick = new EventHandler( Zapisz );
		}
		private void NowyTowar_Load(object sender, EventArgs e) {
			Start(this);
			if (pid > 0 ) {
				// SelectFirst fills the static SqlAccess.kasjerzy, which the next lines read.
				SqlAccess.SelectFirst<SqlAccess.kasjerzy>("pid = " + pid);
				tbNazwa.Text = SqlAccess.kasjerzy.nazwa;
				tbNumer.Set(SqlAccess.kasjerzy.nr);
				tbTel.Text = SqlAccess.kasjerzy.tel;
				tbPin.Text = SqlAccess.kasjerzy.pin;
				tbTitle.Text = "Kasjer";
				// Each stored right is read back through a bit mask, matching the values Zapisz
				// writes.
				cbParagEdycja.Checked = (SqlAccess.kasjerzy.paragon & msEdycja) != 0;
				cbSprzedazUsun.Checked = (SqlAccess.kasjerzy.sprzedaz & msUsun) != 0;
				cbKlienciUsuwanie.Checked = (SqlAccess.kasjerzy.klienci & msUsun) != 0;
				cbCennik.Checked = SqlAccess.kasjerzy.cennik != 0;
				cbRaporty.Checked = SqlAccess.kasjerzy.raporty != 0;
				cbUstawienia.Checked = SqlAccess.kasjerzy.ustawienia != 0;
				cbMagazyn.Checked = SqlAccess.kasjerzy.magazyn != 0;
				cbJPK.Checked = SqlAccess.kasjerzy.jpk != 0;
			}
			else {
				tbTitle.Text = "Nowy kasjer";
			}
			tbNazwa.Focus();
		}
		private void Anuluj(object s, EventArgs e) {
			pid = 0;
			Close();
		}
		private void Zapisz(object s, EventArgs e) {
			if (tbNazwa.Text.Trim() == "") {
				MessageBox.Show("Wpisz nazwisko kasjera");
				return;
			}
			// A cashier number of 0 counts as not entered.
			if (tbNumer.ToInt() == 0) {
				MessageBox.Show("Wpisz numer kasjera");
				return;
			}
			SqlAccess.kasjerzy.nazwa = tbNazwa.Text;
			SqlAccess.kasjerzy.nr = (int) tbNumer.ToInt();
			SqlAccess.kasjerzy.pin = tbPin.Text;
			SqlAccess.kasjerzy.tel = tbTel.Text;
			// Checked stores int.MaxValue, which has every mask bit set. Unchecked stores 5, which
			// is msNowy|msUsun without msEdycja, so on reload 5 & 0x02 = 0 and the box shows
			// unchecked.
			int pr = cbParagEdycja.Checked ? int.MaxValue : 5;
			SqlAccess.kasjerzy.paragon = pr ;
			// 3 is msNowy|msEdycja without msUsun, so 3 & 0x04 = 0 reloads as unchecked; klienci
			// uses the same value.
			pr = cbSprzedazUsun.Checked ? int.MaxValue : 3;
			SqlAccess.kasjerzy.sprzedaz = pr;
			pr = cbCennik.Checked ? int.MaxValue : 0;
			SqlAccess.kasjerzy.cennik = pr;
			pr = cbKlienciUsuwanie.Checked ?  int.MaxValue : 3;
			SqlAccess.kasjerzy.klienci = pr;
			pr = cbMagazyn.Checked ? int.MaxValue : 0;
			SqlAccess.kasjerzy.magazyn = pr;
			pr = cbRaporty.Checked ? int.MaxValue : 0;
			SqlAccess.kasjerzy.raporty = pr;
			pr = cbUstawienia.Checked ? int.MaxValue : 0;
			SqlAccess.kasjerzy.ustawienia = pr;
			pr = cbJPK.Checked ? int.MaxValue : 0;
			SqlAccess.kasjerzy.jpk = pr;
			bool ok;
			if (pid > 0) {
				// The pid selects which row Update writes.
				SqlAccess.kasjerzy.pid = pid;
				ok = SqlAccess.Update<SqlAccess.kasjerzy>();
			}
			else {
				// nowy kasjer
				SqlAccess.kasjerzy.bo = 0;
				SqlAccess.kasjerzy.nr_zmiany = 0;
				SqlAccess.kasjerzy.otwarta = 0;
				// Only the first cashier inserted into an empty table gets admin = 1.
				SqlAccess.kasjerzy.admin = SqlAccess.Select<SqlAccess.kasjerzy>().Rows.Count == 0 ? 1 : 0;
				ok = SqlAccess.Insert<SqlAccess.kasjerzy>();
			}
			// Every failed save shows this same duplicate-number-or-PIN message, and the form
			// stays open.
			if ( ! ok) MessageBox.Show("Nr i PIN kasjera nie może się powtarzać");
			else {
				// The session's rights change only when the signed-in cashier's own record is saved.
				if (pid > 0 && pid == login.pid) {
					PrawaKasjera.paragon = SqlAccess.kasjerzy.paragon;
					PrawaKasjera.sprzedaz = SqlAccess.kasjerzy.sprzedaz;
					PrawaKasjera.cennik = SqlAccess.kasjerzy.cennik;
					PrawaKasjera.klienci = SqlAccess.kasjerzy.klienci;
					PrawaKasjera.magazyn = SqlAccess.kasjerzy.magazyn;
					PrawaKasjera.raporty = SqlAccess.kasjerzy.raporty;
					PrawaKasjera.ustawienia = SqlAccess.kasjerzy.ustawienia;
					PrawaKasjera.jpk = SqlAccess.kasjerzy.jpk;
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
		/// <summary>
		/// These are bit flags tested against the stored rights. msWszystko equals int.MaxValue,
		/// the value saved for a checked box.
		/// </summary>
		public static int msNowy = 0x01;
		public static int msEdycja = 0x02;
		public static int msUsun = 0x04;
		public static int msWszystko = 0x7fffffff;
		/// <summary>
		/// Holds the signed-in cashier's rights. Zapisz refreshes them only when that cashier's own
		/// record is saved.
		/// </summary>
		public static class PrawaKasjera {
			public static int paragon;
			public static int sprzedaz;
			public static int cennik;
			public static int klienci;
			public static int raporty;
			public static int ustawienia;
			public static int magazyn;
			public static int jpk;
		}

		private void pcEsc_Click(object sender, EventArgs e)
		{
			// The close icon works the same as Cancel.
			Anuluj( null, null );
		}
	}
}

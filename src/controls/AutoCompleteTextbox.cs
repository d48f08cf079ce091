using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace pos.controls
{
    /// <summary>
    /// TextBox that lists the entries of AutoCompleteList holding the typed text once
    /// MinTypedCharacters are typed. The list is put on the form, under the box, because the
    /// box's own container is too short for it.
    /// </summary>
    public class AutoCompleteTextbox : TextBox
    {
        public Dictionary<long, string> AutoCompleteList { get; set; }
        public bool CaseSensitive { get; set; }
        public int MinTypedCharacters { get; set; }
        /// <summary>
        /// Index of the chosen entry in the list, -1 for none.
        /// </summary>
        public int SelectedIndex { get; set; }
        /// <summary>
        /// posX widens the list beyond the box's width; posY is the list's height.
        /// </summary>
        public int posX { get; set; }
        public int posY { get; set; }

        private ListBox listBox = new ListBox();
        private bool picking;
        private bool returnDown;

        public AutoCompleteTextbox()
        {
            listBox.Visible = false;
            listBox.TabStop = false;
            listBox.Click += (s, e) => { SelectedIndex = listBox.SelectedIndex; Enter1(); Focus(); };
        }

        /// <summary>
        /// Puts the chosen entry's text into the box and hides the list.
        /// </summary>
        public void Enter1()
        {
            if (listBox.Visible && SelectedIndex >= 0 && SelectedIndex < listBox.Items.Count)
            {
                picking = true;
                Text = listBox.Items[SelectedIndex].ToString();
                picking = false;
                SelectionStart = Text.Length;
            }
            ClearListBox();
        }

        public void ClearListBox()
        {
            listBox.Items.Clear();
            listBox.Visible = false;
            SelectedIndex = -1;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // The list is filled before the owner's TextChanged handlers run.
            if (!picking) ShowList();
            base.OnTextChanged(e);
        }

        void ShowList()
        {
            Form f = FindForm();
            if (AutoCompleteList == null || f == null || Text.Length < MinTypedCharacters)
            {
                ClearListBox();
                return;
            }
            StringComparison cmp = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string[] found = AutoCompleteList.Values.Where(v => v != null && v.IndexOf(Text, cmp) >= 0).ToArray();
            if (found.Length == 0 || (found.Length == 1 && found[0] == Text))
            {
                ClearListBox();
                return;
            }
            listBox.Items.Clear();
            listBox.Items.AddRange(found);
            SelectedIndex = -1;
            if (listBox.Parent != f) f.Controls.Add(listBox);
            Point p = f.PointToClient(Parent.PointToScreen(new Point(Left, Bottom)));
            listBox.Bounds = new Rectangle(p.X, p.Y, Width + posX, posY > 0 ? posY : listBox.ItemHeight * 8);
            listBox.Font = Font;
            listBox.Visible = true;
            listBox.BringToFront();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (listBox.Visible && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up))
            {
                SelectedIndex = Math.Max(0, Math.Min(listBox.Items.Count - 1, SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1)));
                listBox.SelectedIndex = SelectedIndex;
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Return)
                Enter1();
            returnDown = e.KeyCode == Keys.Return;
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Only the release of an Enter pressed in the box reaches the owner (myFind searches on it):
        /// an Enter pressed elsewhere, such as the grid's that moves the focus here, is not repeated.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !returnDown) return;
            returnDown = false;
            base.OnKeyUp(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // A click on the list takes the focus first; the list stays for that click.
            if (!listBox.Visible || !listBox.ClientRectangle.Contains(listBox.PointToClient(Cursor.Position))) ClearListBox();
            base.OnLeave(e);
        }
    }
}

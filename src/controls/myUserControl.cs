using System.Windows.Forms;
using pos.classes;

namespace pos
{
    /// <summary>
    /// Base of the screens shown in MainForm.ppMain. A screen started blocked pumps messages
    /// until end is set, which MainForm.CloseOtherForms does on every switch.
    /// </summary>
    public class myUserControl : UserControl
    {
        public bool end;

        /// <summary>
        /// c is the screen's header panel, coloured as a blue panel; null is allowed.
        /// </summary>
        public virtual void Start(Control c)
        {
            Visible = true;
            if (c != null)
                c.BackColor = Theme.Colors.Panel.Back;
        }
    }
}

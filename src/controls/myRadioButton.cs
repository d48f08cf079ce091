/*
 * Colours and fonts a radio button once, when it is laid out: the background is copied from its
 * parent, the text colour is picked by TypKontrolki from Theme, and the font family comes from
 * Settings.font.
 */
using System.Windows.Forms;
using static pos.classes.Theme;
using static pos.classes.konfig;

namespace pos.controls
{
    /// <summary>
    /// RadioButton that takes its background from its parent panel and its text colour from
    /// TypKontrolki, like myLabel.
    /// </summary>
    public class myRadioButton : RadioButton
    {
        public int AfterComma { get; set; }
        public ETypKontrolki TypKontrolki { get; set; }

        protected override void InitLayout()
        {
            base.InitLayout();
            // Copied only here, so a later change of the parent's colour is not followed.
            BackColor = Parent.BackColor;
            // Any other TypKontrolki value keeps the current ForeColor.
            switch (TypKontrolki)
            {
                case ETypKontrolki.PanelNiebieki:
                    ForeColor = Colors.Label.PanelNiebieski;
                    break;
                case ETypKontrolki.PanelBialy:
                    ForeColor = Colors.Label.PanelBialy;
                    break;
                case ETypKontrolki.PanelZoltawy:
                    ForeColor = Colors.Label.PanelZoltawy;
                    break;
                case ETypKontrolki.PanelNiebieskiForeYellow:
                    ForeColor = Colors.Panel.Label.ForeValue;
                    break;
            }
            // Keeps size and boldness, but any italic or underline style is dropped.
            Font = new System.Drawing.Font(Settings.font, Font.Size, Font.Bold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
        }
    }
}

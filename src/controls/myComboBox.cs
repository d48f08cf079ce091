using System.Windows.Forms;
using static pos.classes.Theme;
using static pos.classes.konfig;

namespace pos.controls
{
    /// <summary>
    /// ComboBox whose text colour follows TypKontrolki and whose font family follows Settings.font.
    /// </summary>
    public class myComboBox : ComboBox
    {
        public ETypKontrolki TypKontrolki { get; set; }

        protected override void InitLayout()
        {
            base.InitLayout();
            switch (TypKontrolki)
            {
                case ETypKontrolki.PanelNiebieki:
                    ForeColor = Colors.TextBox.PanelNiebieski;
                    break;
                case ETypKontrolki.PanelBialy:
                    ForeColor = Colors.TextBox.PanelBialy;
                    break;
                case ETypKontrolki.PanelZoltawy:
                    ForeColor = Colors.TextBox.PanelZoltawy;
                    break;
            }
            Font = new System.Drawing.Font(Settings.font, Font.Size, Font.Bold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
        }
    }
}

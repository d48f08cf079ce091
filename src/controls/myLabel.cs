/*
 * Label that takes its background from its parent, its text colour from the theme and its font
 * family from the settings, and that shows and reads back numbers. InitLayout applies this styling
 * when the control is laid out and again on every Refresh. Set writes numbers to Text, and
 * ToDecimal and ToInt parse Text back, returning 0 when it doesn't parse.
 */
using System.Windows.Forms; 
using static pos.classes.Theme;
using System;
using pos.classes;
using static pos.classes.konfig;

namespace pos.controls
{
    public class myLabel : Label
    {
        public int AfterComma { get; set; }
        public bool sizeable { get; set; }
        public  myLabel():base()
        {
            InitializeComponent();
        }

        public override void Refresh()
        {
            base.Refresh();
            InitLayout();
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Rebuilds the font from its family and size only, so the style is reset to regular.
            if (sizeable)
            {
                float fontsize;
                fontsize = Font.Size;
                Font = new System.Drawing.Font(Font.Name, fontsize);
            }
        }
        protected override void InitLayout()
        {
            base.InitLayout();
            // Needs a parent; control types without a case below keep their current ForeColor.
            BackColor = this.Parent.BackColor;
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
            
           // Keeps the size and bold, but drops other styles such as italic.
           Font = new System.Drawing.Font(Settings.font, Font.Size, Font.Bold?System.Drawing.FontStyle.Bold: System.Drawing.FontStyle.Regular);
        }

        public ETypKontrolki  TypKontrolki { get; set; }
        public void Set(decimal d)
        {
            // The N format follows the current culture and adds group separators: with AfterComma
            // 2 under en-US, 1234.5 shows as "1,234.50".
            Text = d.ToString("N" + AfterComma.ToString());
        }
        public void Set(int d)
        {
            Text = d.ToString();
        }

        public decimal ToDecimal()
        {
            try
            {
                return Convert.ToDecimal(Text);
            }
            catch (Exception ex) { return 0; }
        }

        public int ToInt()
        {
            try
            {
                decimal d = Convert.ToDecimal(Text);
                // Halves round to even, so 2.5 gives 2 and 3.5 gives 4. Values beyond int range
                // land in the catch and give 0.
                return Convert.ToInt32(Math.Round(d));
            }
            catch (Exception ex) { return 0; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container(); 
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

    }

}

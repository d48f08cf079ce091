/*
 * A Panel that picks its background colour from the Theme panel colours according to TypKontrolki.
 * The colour is applied only in InitLayout, which WinForms runs when the panel is added to a
 * parent, so TypKontrolki must be set before that; changing it later does not recolour the panel.
 */
using static pos.classes.Theme;
using System.ComponentModel;
using System.Windows.Forms;

namespace pos.controls
{
    public class myPanel : Panel
    {
        private System.ComponentModel.IContainer components = null;

        public myPanel()
        {
            InitializeComponent();
        }
        protected override void InitLayout()
        {
            base.InitLayout();

            // Values not listed here leave BackColor as it was, for example as set by the
            // designer.
            switch (TypKontrolki)
            {
                case ETypKontrolki.PanelNiebieki:
                    this.BackColor = Colors.Panel.PanelNiebieski;
                    break;
                case ETypKontrolki.PanelBialy:
                    this.BackColor = Colors.Panel.PanelBialy;
                    break;
                case ETypKontrolki.PanelZoltawy:
                    this.BackColor = Colors.Panel.PanelZoltawy;
                    break;
            }
        }
        public ETypKontrolki TypKontrolki { get; set; }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
        }
    }
}

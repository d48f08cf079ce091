/*
 * Switches a report area between lists of receipts, returns, invoices and KP/KW documents. Four
 * buttons call handlers that record the choice in lastRap, retitle the header, hide both list
 * controls, then show and start one. Receipts, returns and invoices share the Paragony control
 * with a different TypParag. Start and the timer tick both use lastRap to choose which list to
 * bring back.
 */
using System;
using System.Windows.Forms;

namespace pos {
    public partial class Listy : myUserControl {
        /// <summary>
        /// Last list chosen: 1 receipts, 2 returns, 3 invoices, 4 KP/KW; it stays 0 until a handler
        /// has run.
        /// </summary>
        int lastRap = 0;
        public Listy() {
            InitializeComponent();
            btParagony.EnterOrClick =new EventHandler(Parag);
            btZwrot.EnterOrClick = new EventHandler(Zwroty);
            btFaktur.EnterOrClick = new EventHandler(Faktury);
            btKpKw.EnterOrClick = new EventHandler(Kpikw);
        }
        public override void Start(Control c) {
            // The base gets the header panel, looked up by name in rootPanel, not the control
            // passed in.
            base.Start(rootPanel.Controls["plGórny"]);
            this.Visible = true;
            // With no list chosen yet (0), the receipts button is used as the default.
            if (this.lastRap == 0 || this.lastRap == 1) {
                btParagony.myButton_Click(null, null);
            }
            if (this.lastRap == 3) {
                btFaktur.myButton_Click(null, null);
            }
            if (this.lastRap == 2) {
                btZwrot.myButton_Click(null, null);
            }
            if (this.lastRap == 4) {
                btKpKw.myButton_Click(null, null);
            }

    }
        private void CloseAllPanels() {
            // Both controls fill rootPanel, so hiding both first leaves only the one the calling
            // handler shows.
            this.Paragony.Visible = false;            
            this.kpiKw1.Visible = false;
        }   
        private void Parag(object sender, EventArgs e) {
            this.lastRap = 1;
            this.lbTitle.Text = "Lista paragonów";
            CloseAllPanels();
            this.Paragony.Visible = true;
            this.Paragony.Start(Paragony.TypParag.Paragony);
          
}
        private void Zwroty(object sender, EventArgs e) {
            this.lastRap = 2;
            this.lbTitle.Text = "Lista zwrotów";
            CloseAllPanels();
            this.Paragony.Visible = true;
            this.Paragony.Start(Paragony.TypParag.Zwroty);
            
        }
        private void Faktury(object sender, EventArgs e) {
            this.lastRap = 3;
            this.lbTitle.Text = "Lista faktur";
            CloseAllPanels();
            this.Paragony.Visible = true;
            this.Paragony.Start(Paragony.TypParag.Faktury);
            
        }
        private void Kpikw(object sender, EventArgs e) {
            this.lastRap = 4;
            this.lbTitle.Text = "Lista KP/KW";
            CloseAllPanels();
            this.kpiKw1.Visible = true;
            this.kpiKw1.Start();
            
        }
        
        private void timer1_Tick(object sender, EventArgs e) {
            // Disabled first so each enabling gives a single tick; a lastRap of 0 matches no case
            // and does nothing.
            this.timer1.Enabled = false;
            switch (this.lastRap) {
                case 1: Parag(null, null); ; break;
                case 2: Zwroty(null, null); ; break;
                case 3: Faktury(null, null); ; break;
                case 4: Kpikw(null, null); ; break;
            }
        }
    }
}

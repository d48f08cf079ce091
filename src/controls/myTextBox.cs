/*
 * Text box that applies theme colours, borders and the configured font, filters keystrokes for
 * digit, signed, decimal and comma-separated input, and reports text changes through the
 * myTextChanged delegate. OnKeyPress deletes any selection and then runs eventKeyPress, which
 * rejects a key by setting Handled. SetFormated pushes single characters through the same filter
 * and inserts them itself. OnTextChanged and the Set methods share a static guard against
 * re-entry. OnGotFocus passes focus from read-only boxes back to the editable sibling last marked
 * focused, and OnLeave reformats numbers to the configured decimals.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static pos.classes.Theme;
using pos.classes;
using static pos.classes.konfig;
namespace pos.controls
{
    public class myTextBox : TextBox
    {
        UtilFun U = new UtilFun();
        public  myTextBox():base()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Called from OnTextChanged with a null sender, but not while the static guard is set.
        /// </summary>
        public EventHandler myTextChanged;
        public override void Refresh()
        {
            base.Refresh();
            InitLayout();
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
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
            BackColor = this.Parent.BackColor;
            switch (TypKontrolki)
            {
                case ETypKontrolki.PanelNiebieki:
                    ForeColor = Colors.TextBox.PanelNiebieski;
                    BorderStyle = BorderStyle.None;
                    break;
                case ETypKontrolki.PanelBialy:
                    ForeColor = Colors.TextBox.PanelBialy;
                    BorderStyle = BorderStyle.FixedSingle;
                    break;
                case ETypKontrolki.PanelZoltawy:
                    ForeColor = Colors.TextBox.PanelZoltawy;
                    BorderStyle = BorderStyle.None;
                    break;

                case ETypKontrolki.PIN:
                    ForeColor = System.Drawing.Color.Gray;
                    BackColor = System.Drawing.Color.White;
                    BorderStyle = BorderStyle.None;
                    break;

                case ETypKontrolki.Kwota:
                    ForeColor = System.Drawing.Color.Black;
                    BackColor = System.Drawing.Color.White;
                    BorderStyle = BorderStyle.None;
                    break;
            }

            Font = new System.Drawing.Font(Settings.font, Font.Size, Font.Bold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
            
        }

        public bool sizeable { get; set; }
        public ETypKontrolki TypKontrolki { get; set; }
        #region myOnlyDigit
        /// <summary>
        /// eventKeyPress reads myNegativeAllowed, myCommaAllowed, myAfterComma and
        /// myLeftZeroAllowed only when myOnlyDigit is set; myUpper and myIpFormat apply on their
        /// own.
        /// </summary>
        public bool myOnlyDigit { get; set; }

        public bool myNegativeAllowed { get; set; }
        public bool myCommaAllowed { get; set; }
        public int myAfterComma { get; set; }

        public bool myIpFormat { get; set; }

        public bool myUpper { get; set; }

        public bool myEnterNotAllowed { get; set; }

        public bool myLeftZeroAllowed { get; set; }  
        #endregion 

        public void SetFormated(char c)
        {
            if (ReadOnly) return;
            if (Text.Length == MaxLength) return;
            KeyPressEventArgs k = new KeyPressEventArgs((char)c);
            // With the caret at the start, the whole text is replaced by c without any filtering:
            // "45" becomes just the new character.
            if (SelectionStart == 0)
            {
                Text = "";
                Text += c;
                SelectionStart = 1;
                SelectionLength = 0;
              
            }
            else
            {
                // Otherwise the mapped character that eventKeyPress returns, such as ',' for '.',
                // is what gets inserted, and the caret jumps to the end.
                c=eventKeyPress(k);
                if (!k.Handled)
                {
                    Text = Text.Insert(SelectionStart, c.ToString());
                    SelectionLength = 0;
                    SelectionStart = Text.Length;
                   
                }
            }
        }

        /// <summary>
        /// Returns the key after mapping and rejects it by setting e.Handled. OnKeyPress ignores
        /// the returned value, so for typed keys only Handled matters.
        /// </summary>
        public char eventKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;

            if (e.KeyChar=='\'')
            {
                e.Handled = true;
                return c;
            }

           

            if (myUpper)
                c = char.ToUpper(c);
            if (myOnlyDigit)
            {
                if (c == '.' || c == '*')
                {
                    c = ',';
                }
                if ((c < '0' || c > '9') && (c != ',' || !myCommaAllowed) && c != 8 && c != 127 && (c != '-' || !myNegativeAllowed))
                {
                    e.Handled = true;
                    return c;
                }
                if (!myLeftZeroAllowed)
                {
                    // Blocks leading zeros: a '0' before text not starting with ',' ("5" would
                    // become "05"), or a '0' right after a leading '0' ("0" would become "00").
                    if ((c == '0' && SelectionStart == 0 && Text.Length > 0 && Text[0] !=',') || (c == '0' && SelectionStart == 1 && Text[0] == '0'))
                    {
                        e.Handled = true;
                        return c;
                    }

                }
                if (myNegativeAllowed)
                {
                    // OkFormat counts the minus signs already present, so '-' is accepted once and
                    // only at position 0.
                    if ((c == '-') && ((SelectionStart > 0) || U.OkFormat(Text,'-')==1))
                    {
                        e.Handled = true;
                        return c;
                    }
                    // Any key is rejected when a '-' lies at or after the caret: in "-12" with the
                    // caret at 0, typing '3' is blocked.
                    if ((Text.IndexOf('-', SelectionStart) > -1))
                    {
                        e.Handled = true;
                        return c;
                    }
                }
                if (myCommaAllowed)
                {
                    int a = U.OkFormat(Text,',');
                    if ((a == 1 && c == ','))
                    {
                        e.Handled = true;
                        return c;
                    }
                   
                    // When there is no comma yet, or the key is not a digit, the else branch
                    // returns at once and skips the myIpFormat check.
                    string[] xxx = Text.Trim().Split(',');
                    if (xxx.Length > 1 && (c>='0') && (c<='9')) {
                        // With myAfterComma 2, text "12,34" and the caret after the comma, another
                        // digit is refused because two decimals are already present.
                        if (SelectionStart > xxx[0].Length && xxx[1].Trim().Length > myAfterComma - 1)
                        {
                        e.Handled = true;
                        return c;
                        }
                    
                    }
                    else
                        return c;
                }
            }

            if (myIpFormat)
            {
                // IP mode lets Backspace and Delete through, maps '.' and '*' to ',' and rejects
                // everything except digits and ','.
                if (c == 127 || c == 8) return c;
                if (c == '.' || c == '*')
                {
                    c = ',';
                }
                if (c != ',' && !char.IsDigit(c))
                {
                    e.Handled = true;
                    return c;
                }
            }

            return c;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // The selection is deleted before filtering, even if the key is then rejected.
            if (SelectionLength > 0 && ((char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == '.') || e.KeyChar == ','))
            {
                int a = SelectionStart;
                Text =Text.Remove(SelectionStart, SelectionLength);
                SelectionStart = a;
            }
            
            eventKeyPress(e);
        }

        /// <summary>
        /// Static, so this guard is shared by all myTextBox instances rather than kept per box.
        /// </summary>
        static bool OnTextBlock;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (OnTextBlock) return;
            OnTextBlock=true;
            if (myOnlyDigit)
            {
                if (Text.Length < 1)
                {
                    OnTextBlock = false;
                    return;
                }
                char c = Text[Text.Length - 1];
                // A typed '.' or '*' reaches Text unchanged because OnKeyPress drops
                // eventKeyPress's mapping. It becomes ',' here, with every occurrence of that
                // character replaced, and the guard stops the nested TextChanged.
                if (c == '.' || c == '*')
                {
                    Text = Text.Replace(c, ',');
                    SelectionStart = Text.Length;
                }
            }
            if (myTextChanged != null)
                myTextChanged(null, e);
            OnTextBlock=false;
        }
        public void Set(decimal d)
        {
            // Suppresses the fix-up and myTextChanged for programmatic values.
            OnTextBlock = true;
            Text = d.ToString("N" + myAfterComma.ToString());
            OnTextBlock = false;
        }
        public void Set(int d)
        {
            OnTextBlock = true;
            Text = d.ToString(); 
            OnTextBlock = false;
        }

        public decimal ToDecimal()
        {
            try
            {
                return Convert.ToDecimal(Text);
            }
            catch (Exception ex){ return 0;}
        }

        public int ToInt()
        {
            try
            {
                decimal d=Convert.ToDecimal(Text);
                return Convert.ToInt32(Math.Round(d));
            }
            catch (Exception ex) { return 0; }
        }
        /// <summary>
        /// Guards against re-entry, because the Focus calls below raise focus events again.
        /// </summary>
        static bool is2;
        private bool focused;
        protected override void OnGotFocus(EventArgs e)
        {
            
            base.OnGotFocus(e);
            if (is2) return;
            is2 = true;
            // A read-only box doesn't keep focus. Focus goes back to the sibling myTextBox flagged
            // as focused, with its selection restored, or to the parent when no sibling is
            // flagged. Only the same parent's direct children are searched.
            if (ReadOnly)
            {
                bool juzjestRW=false;
                foreach(Control c in Parent.Controls)
                {
                    if (c.GetType().ToString().IndexOf("myTextBox") == -1) continue;
                    if ((c as myTextBox).focused == true)
                    {
                        int SS1 = (c as myTextBox).SelectionStart;
                        int SL1 = (c as myTextBox).SelectionLength;
                        c.Focus();
                        (c as myTextBox).Select(SS1, SL1);
                        juzjestRW = true;
                    }
                
                }
                if (!juzjestRW)
                    Parent.Focus();
            }
            else
            {
                // An editable box clears the flag on its sibling myTextBoxes and takes it, so it
                // alone is flagged among them.
                foreach (Control c in Parent.Controls)
                {
                    if (c.GetType().ToString().IndexOf("myTextBox") == -1) continue;
                    (c as myTextBox).focused = false;
                }
                focused = true;
            }
            is2 = false;
            
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (myOnlyDigit && myAfterComma>0)
            {
                try
                {
                    decimal dt = Convert.ToDecimal(Text);
                    // For example, "12,5" becomes "12,50" with myAfterComma 2 in a culture using
                    // ','. Unparseable text, including an empty box, becomes "0".
                    Text = dt.ToString("N" + myAfterComma.ToString());
                }
                catch
                {
                    Text = "0";
                }
            }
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

    public class UtilFun
    {
        /// <summary>
        /// Split yields one more piece than there are separators, so this counts C in the trimmed
        /// text: "1,2,3" gives 2 and an empty string gives 0.
        /// </summary>
        public int OkFormat(string Text,char C)
        {
            string[] xxx = Text.Trim().Split(C);
            return xxx.Length-1;
        }

     
    }
    
}

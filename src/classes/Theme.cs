/*
 * Holds fixed UI colors and two enums as static members. Colors keeps a private base palette and
 * groups public fields into nested classes by screen element, such as buttons, panels, labels,
 * text boxes and grids. Each field is assigned from that palette, from Theme.coBlue or from
 * SystemColors when its class is first used.
 */
using System.Drawing;

namespace pos.classes
{
    public class Theme
    {
        /// <summary>
        /// Three-argument FromArgb takes red, green and blue at full opacity; Colors reuses this
        /// value for button, panel and edit backgrounds.
        /// </summary>
        public static Color coBlue = Color.FromArgb(0, 174, 219);
        /// <summary>
        /// The members PanelBialy and PanelZoltawy share their names with fields in Colors.Panel,
        /// TextBox and Label.
        /// </summary>
        public enum ETypKontrolki
        { 
            PanelNiebieki,
            PanelBialy,
            PanelZoltawy,
            PIN,
            Kwota,
            PanelNiebieskiForeYellow
        }
        /// <summary>
        /// Values are numbered explicitly from 0 to 9, so each name keeps its number if members are
        /// reordered or new ones are added in between.
        /// </summary>
        public enum EDrukarkaFiskalnaTyp
        {
            Elzab = 0,
            ElzabNFP = 1,
            ELZAB_VAT = 2,
            Omega = 3,
            Posnet = 4,
            Novitus = 5,
            UT = 6,
            SRCE = 7,
            ElzabWinIkona = 8,
            MiniDrukarkaWymiaruPaskaKontrolnego = 9
        }
        public class Colors
        {
            /// <summary>
            /// Private base palette, all at alpha 255; coPink and coRed hold the same value.
            /// </summary>
            static Color coBlack = Color.FromArgb(255, 0, 0, 0);
            static Color coGreen = Color.FromArgb(255, 0, 177, 89);
            static Color coOrange = Color.FromArgb(255, 243, 119, 53);
            static Color coPink = Color.FromArgb(255, 209, 17, 65);
            static Color coPurple = Color.FromArgb(255, 124, 65, 153);
            static Color coRed = Color.FromArgb(255, 209, 17, 65);
            static Color coYellow = Color.FromArgb(255, 255, 196, 37);
            static Color coWhite = Color.FromArgb(255, 255, 255, 255);
            static Color coTeal = Color.FromArgb(255, 0, 171, 169);
            static Color coDark = Color.FromArgb(255, 128, 128, 128);
            public class Button
            {
                public static Color Back = coBlue;
                public static Color Fore = coWhite;
                public static Color BackCancel = coPink;
            }
            public class Panel
            {
                public static Color PanelNiebieski = coBlue;
                public static Color PanelBialy = coWhite;
                /// <summary>
                /// SystemColors values follow the current Windows color scheme instead of being
                /// fixed.
                /// </summary>
                public static Color PanelZoltawy = SystemColors.Info;
                public static Color Back = coBlue;
                public class Label
                {
                    public static Color ForeValue = coYellow;
                    public static Color ForeLabel = coWhite;
                }
            }
            public class Panel2
            {
                public static Color Back = coWhite;
                public static Color Fore = coBlack;
            }
            /// <summary>
            /// Inside Colors, the bare name System resolves to this nested class, so code placed
            /// here must write global::System to reach the System namespace.
            /// </summary>
            public class System {
                public static Color Back = SystemColors.Info;
                public static Color Fore = SystemColors.ControlText;
            }
            public class Find
            {
                 public static Color Fore = coDark;
                 public static Color Back = coWhite;
            }
            public class TextBox
            {
                public static Color PanelNiebieski = coYellow;
                public static Color PanelBialy = coBlack;
                public static Color PanelZoltawy = coBlack;
            }
            public class Label
            {
                public static Color PanelNiebieski = coWhite;
                public static Color PanelBialy = coBlack;
                public static Color PanelZoltawy = coBlack;
            }
            public class Error
            {
                public static Color Fore = coPink;
            }
            public class ExtraStatus
            {
                public static Color Fore = coGreen;
                public static Color Unknown = Color.Violet;
            }
            public class Grid
            {
                public static Color Fore = coBlack;
                /// <summary>
                /// Defined inline with its own ARGB value rather than taken from the base palette.
                /// </summary>
                public static Color Back = Color.FromArgb(255, 255, 211, 155);
            }
            public class ExtraEdit
            {
                public static Color Fore = coWhite;
                public static Color Back = coBlue;
            }
        }
   }
}

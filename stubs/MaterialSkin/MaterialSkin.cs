// Stand-in for the MaterialSkin library (not served by any registry here): only the members that
// src/ uses, on plain Windows Forms controls, with no P/Invoke, so that it runs under Mono.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin
{
    public enum MouseState { HOVER, DOWN, OUT }

    public enum Primary { BlueGrey100 = 0xCFD8DC, BlueGrey700 = 0x455A64, BlueGrey900 = 0x263238 }

    public enum Accent { LightBlue200 = 0x80D8FF }

    public enum TextShade { WHITE = 0xFFFFFF, BLACK = 0x212121 }

    public class ColorScheme
    {
        public readonly Color PrimaryColor, DarkPrimaryColor, LightPrimaryColor, AccentColor, TextColor;

        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            PrimaryColor = FromRgb((int)primary);
            DarkPrimaryColor = FromRgb((int)darkPrimary);
            LightPrimaryColor = FromRgb((int)lightPrimary);
            AccentColor = FromRgb((int)accent);
            TextColor = FromRgb((int)textShade);
        }

        private static Color FromRgb(int rgb)
        {
            return Color.FromArgb(255, Color.FromArgb(rgb));
        }
    }

    /// <summary>Keeps the theme and colour scheme and applies them to the forms it manages.</summary>
    public class MaterialSkinManager
    {
        public enum Themes { LIGHT, DARK }

        private static MaterialSkinManager instance;
        private readonly List<Form> forms = new List<Form>();
        private Themes theme;
        private ColorScheme colorScheme = new ColorScheme(Primary.BlueGrey700, Primary.BlueGrey900, Primary.BlueGrey100, Accent.LightBlue200, TextShade.WHITE);

        public readonly Font ROBOTO_MEDIUM_10 = new Font("Tahoma", 10f);

        public static MaterialSkinManager Instance
        {
            get { return instance ?? (instance = new MaterialSkinManager()); }
        }

        public Themes Theme
        {
            get { return theme; }
            set { theme = value; Apply(); }
        }

        public ColorScheme ColorScheme
        {
            get { return colorScheme; }
            set { colorScheme = value; Apply(); }
        }

        public void AddFormToManage(Form form)
        {
            forms.Add(form);
            form.FormClosed += (s, e) => forms.Remove(form);
            Apply();
        }

        private void Apply()
        {
            foreach (Form form in forms)
            {
                form.BackColor = theme == Themes.LIGHT ? Color.FromArgb(242, 242, 242) : Color.FromArgb(51, 51, 51);
                form.ForeColor = theme == Themes.LIGHT ? Color.Black : Color.White;
            }
        }
    }
}

namespace MaterialSkin.Controls
{
    /// <summary>A form with the skin's top bar; Sizable says whether the user may resize it.</summary>
    public class MaterialForm : Form
    {
        private bool sizable = true;

        public MaterialForm()
        {
            Padding = new Padding(0, 24, 0, 0);
        }

        public bool Sizable
        {
            get { return sizable; }
            set
            {
                sizable = value;
                // MaterialSkin's real MaterialForm is borderless and draws its own bar. This stub
                // gives the form a system border instead, sizable or fixed single.
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }
    }

    /// <summary>
    /// In MaterialSkin these properties drive painting and the ripple animation; here Depth,
    /// MouseState, MouseLocation and Ripple are only stored and change nothing on screen.
    /// </summary>
    public class MaterialCheckBox : CheckBox
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public Point MouseLocation { get; set; }
        public bool Ripple { get; set; }
    }

    public class MaterialRadioButton : RadioButton
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public Point MouseLocation { get; set; }
        public bool Ripple { get; set; }
    }

    public class MaterialTabControl : TabControl
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }
}

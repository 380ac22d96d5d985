/*
 * Edits how printed reports look: the header's name, phone and address text and where each
 * appears, the logo image, its layout and width, five fonts, the table rule line, four background
 * colours, and whether and in what colour the print date shows. The constructor fills a private
 * DisplayInfo with Read() and copies it into the controls. Each control's handler then updates
 * that working copy and calls ShowPreview, which renders a fixed sample report as HTML in the
 * embedded browser. Line style and colours are not kept in the working copy; GetLineHtml and
 * GetColorsHtml read them straight from the controls each time. btSave_Click copies everything
 * into the shared ValdaLor.Code.Utils.DisplayData, writes it to the Settings table and then calls
 * SaveValues.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using EasyLock;

using MaterialSkin.Controls;
using MaterialSkin;


namespace CyneTra
{
    /// <summary>
    /// MaterialSkin form whose layout, sizes and right-to-left settings come from
    /// InitializeComponent, while its theme and colour scheme are set in the constructor.
    /// </summary>
    public class SettingsForm : MaterialForm
    {
        //MaterialSkin
        private MaterialSkin.MaterialSkinManager materialSkinManager;

        /// <summary>
        /// Container for designer components such as the tooltip; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private SplitContainer splitContainer1;
        private GroupBox gbHeader;
        private ComboBox cbAddress;
        private ComboBox cbLogo;
        private ComboBox cbTel;
        private PictureBox pbLogo;
        private TextBox tbAddressText;
        private Label lblAddress;
        private CheckBox chkName;
        private TextBox tbTelText;
        private Label lblTel;
        private TextBox tbNameText;
        private Label lblLogoHint;
        private Label lblLogo;
        private Label lblName;
        private Button btSave;
        private GroupBox gbPreview;
        private WebBrowser wbPreview;
        private Label lblTitle;
        private GroupBox gbColors;
        private Button btEvenBackColor;
        private Button btOddBackColor;
        private Button btHeaderBackColor;
        private Button btTitleBackColor;
        private Label lblEvenColor;
        private Label lblHeaderColor;
        private Label lblOddColor;
        private Label lblTitleColor;
        private GroupBox gbLine;
        private Button btLineColor;
        private ComboBox cbLineSize;
        private Label lblLineSize;
        private Label lblLineColor;
        private ComboBox cbLine;
        private Label lblLineStyle;
        private CheckBox chkPrintDate;
        private ComboBox cbPrintDateColor;
        private GroupBox gbFonts;
        private Label lblLogoSizeUnit;
        private Label lblLogoSize;
        private Button btFont3;
        private Label lblFont3;
        private Button btFont4;
        private Button btFont2;
        private Button btFont1;
        private Button btFont0;
        private Label lblFont4;
        private Label lblFont2;
        private Label lblFont1;
        private Label lblFont0;
        /// <summary>
        /// Accepts whole, non-negative numbers only; its Leave handler keeps the logo width between
        /// 30 and 500 pixels.
        /// </summary>
        private ValdaLor.Controls.NumericTextBox tbLogoSizeA4;
        private OpenFileDialog openFileDialog1;
        private ColorDialog MColorDialog;
        private FontDialog fontDialog;

        /// <summary>
        /// Working copy that every preview reads; edits reach the shared Utils.DisplayData only
        /// when Save is pressed.
        /// </summary>
        private DisplayInfo DisplayData = new DisplayInfo();

        /// <summary>
        /// Five column captions for the sample table; columnCount in ShowPreview is this array's
        /// length, so the sample rows and totals must keep five entries.
        /// </summary>
        private string[] headerText = new string[] { "ليست کالا", "بچه", "آبی/قرمز", "خوب/بد", "جمع" };
        /// <summary>
        /// Sample rows shown in the preview; columns 1 to 4 must parse as invariant-culture numbers
        /// because ShowPreview passes them through double.Parse.
        /// </summary>
        private string[,] sampleRows = new string[,]
        {
            { "کالا 1", "10", "25000", "4", "14" },
            { "کالا 2", "5", "12000", "1", "6" },
            { "کالا 3", "8", "30000", "2", "10" }
        };
        /// <summary>
        /// Index 0 is the label of the totals row, and an empty entry means that column is merged
        /// into the label cell. Here one entry is empty, so the label spans two columns.
        /// </summary>
        private string[] totalText = new string[] { "جمع", "", "67000", "7", "30" };
        private string titleText = "گزارش تعداد";

        public SettingsForm()
        {
            InitializeComponent();

            // Lets controls such as the white title label draw with a transparent background over
            // the form's skinned caption area.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            //MaterialSkin
            materialSkinManager = MaterialSkinManager.Instance;
            // The form is registered before the theme is set, so it takes the light blue-grey
            // scheme.
            materialSkinManager.AddFormToManage(this);
            materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            materialSkinManager.ColorScheme = new ColorScheme(Primary.BlueGrey700, Primary.BlueGrey900, Primary.BlueGrey100, Accent.LightBlue200, TextShade.WHITE);

            //Load
            DisplayData.Read();
            // A failure to set the logo path is swallowed, so the form still opens and the picture
            // box just stays empty.
            try{pbLogo.ImageLocation = Spec.CurrentDirectory + "logo.jpg";}catch{}
            
            tbNameText.Text = DisplayData.NameText;
            tbTelText.Text = DisplayData.TelText;
            tbAddressText.Text = DisplayData.AddressText;

            // Stored codes are 1-based and combo indexes are 0-based. Logo 3 selects index 2, and
            // Save adds the 1 back.
            cbLogo.SelectedIndex = DisplayData.Logo - 1;
            // Name is stored as 2 for shown and 1 for hidden, so any value above 1 ticks the box.
            chkName.Checked = DisplayData.Name > 1;
            cbTel.SelectedIndex = DisplayData.Tel - 1;
            cbAddress.SelectedIndex = DisplayData.Address - 1;

            //Click
            chkName.CheckedChanged += chkName_CheckedChanged;
            // Handlers are attached only after the initial values are set, so filling the controls
            // does not trigger a preview for each one; the Load event draws the first preview
            // instead.
            cbTel.SelectedIndexChanged += cbTel_SelectedIndexChanged;
            cbAddress.SelectedIndexChanged += cbAddress_SelectedIndexChanged;
            cbLogo.SelectedIndexChanged += cbLogo_SelectedIndexChanged;


            // PrintDateColor 2 selects the second item, Red; any other value falls back to Black.
            cbPrintDateColor.SelectedIndex = DisplayData.PrintDateColor == 2 ? 1 : 0;
            chkPrintDate.Checked = DisplayData.PrintDate > 1;
            tbLogoSizeA4.Leave += tbLogoSizeA4_Leave;

            char[] c1 = new char[] { '#' };
            char[] c2 = new char[] { ' ' };
            // FontText holds '#'-separated font strings, and the first five label the font
            // buttons. The preview itself draws with DisplayData.Fonts, not with these strings.
            string[] fonts = DisplayData.FontText.Split(c1);
            tbLogoSizeA4.Text = DisplayData.LogoSizeA4;
            btFont0.Text = fonts[0];
            btFont1.Text = fonts[1];
            btFont2.Text = fonts[2];
            btFont3.Text = fonts[3];
            btFont4.Text = fonts[4];

            // Line is stored as style, size and colour separated by spaces, as GetLineHtml builds
            // it. For "Dotted 2pt Silver", cbLine gets index 2, the size "2pt" gives 2 - 1 = 1,
            // and the colour is parsed from "Silver". An unknown style word leaves cbLine
            // unchanged.
            string[] lines = DisplayData.Line.Split(c2);
            switch (lines[0])
            {
                case "Solid":
                    cbLine.SelectedIndex = 0;
                    break;
                case "Double":
                    cbLine.SelectedIndex = 1;
                    break;
                case "Dotted":
                    cbLine.SelectedIndex = 2;
                    break;
                case "Dashed":
                    cbLine.SelectedIndex = 3;
                    break;
            }
            cbLineSize.SelectedIndex = int.Parse(lines[1].Replace("pt", "")) - 1;
            btLineColor.BackColor = System.Drawing.ColorTranslator.FromHtml(lines[2]);
            btTitleBackColor.BackColor = System.Drawing.ColorTranslator.FromHtml(DisplayData.BackColorTitle);
            btHeaderBackColor.BackColor = System.Drawing.ColorTranslator.FromHtml(DisplayData.BackColorHeader);
            btOddBackColor.BackColor = System.Drawing.ColorTranslator.FromHtml(DisplayData.BackColorOdd);
            btEvenBackColor.BackColor = System.Drawing.ColorTranslator.FromHtml(DisplayData.BackColorEven);


            // cbLine and cbLineSize share cb_SelectedIndexChanged with the date colour combo. Only
            // the date colour is copied into DisplayData there; the line values are read back from
            // the combos by GetLineHtml during the preview.
            chkPrintDate.CheckedChanged += chk_CheckedChanged;
            cbLine.SelectedIndexChanged += cb_SelectedIndexChanged;
            cbLineSize.SelectedIndexChanged += cb_SelectedIndexChanged;
            cbPrintDateColor.SelectedIndexChanged += cb_SelectedIndexChanged;
        }

        /// <summary>
        /// Clamps the logo width when the box loses focus. Entering 20 stores and shows "30",
        /// entering 800 gives "500", and 120 is stored as typed. Each path then refreshes the
        /// preview.
        /// </summary>
        private void tbLogoSizeA4_Leave(object sender, EventArgs e)
        {
            // GetValue's result is cast to int before the range checks.
            int value = (int)tbLogoSizeA4.GetValue();

            if (value < 30)
            {
                DisplayData.LogoSizeA4 = "30";
                tbLogoSizeA4.Text = "30";
                ShowPreview();
                return;
            }

            if (value > 500)
            {
                DisplayData.LogoSizeA4 = "500";
                tbLogoSizeA4.Text = "500";
                ShowPreview();
                return;
            }

            DisplayData.LogoSizeA4 = tbLogoSizeA4.Text;
            ShowPreview();
        }

        private void SetFonts_Click(object sender, EventArgs e)
        {
            // Each font button's Tag, "0" to "4", is the index into DisplayData.Fonts: name,
            // phone, address, table and title.
            int index = int.Parse(((Control)sender).Tag.ToString());
             
            // The dialog opens on the font currently in use. Cancelling changes nothing and skips
            // the preview.
            fontDialog.Font = DisplayData.Fonts[index];
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                System.ComponentModel.TypeConverter fontConverter = new System.Drawing.FontConverter();
                // The button caption uses the converter's current-culture text, while the font
                // object itself goes into the working copy for the preview and for Save.
                string str = fontConverter.ConvertToString(fontDialog.Font);
                ((Control)sender).Text = str;
                DisplayData.Fonts[index] = fontDialog.Font;
                ShowPreview();
            }
        }

        /// <summary>
        /// Doubles every apostrophe so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, "a'b" becomes "a''b".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Opens the shared connection first because every ExecuteSql below runs before
        /// MainConnection is closed near the end. SaveValues is called only after the database
        /// writes.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            ValdaLor.Code.Utils.OpenConnection();

            int value = cbLogo.SelectedIndex + 1;
            ValdaLor.Code.Utils.DisplayData.Logo = value;
            // ShowValues holds the same codes as strings at fixed slots: 0 logo, 1 name, 2 phone,
            // 3 address, 8 print date and 84 date colour.
            ValdaLor.Code.Utils.DisplayData.ShowValues[0] = value.ToString();

            value = chkName.Checked ? 2 : 1;
            ValdaLor.Code.Utils.DisplayData.Name = value;
            ValdaLor.Code.Utils.DisplayData.ShowValues[1] = value.ToString();

            value = cbTel.SelectedIndex + 1;
            ValdaLor.Code.Utils.DisplayData.Tel = value;
            ValdaLor.Code.Utils.DisplayData.ShowValues[2] = value.ToString();

            value = cbAddress.SelectedIndex + 1;
            ValdaLor.Code.Utils.DisplayData.Address = value;
            ValdaLor.Code.Utils.DisplayData.ShowValues[3] = value.ToString();

            // The three texts are trimmed here even though the Leave handler stored them untrimmed
            // for the preview.
            ValdaLor.Code.Utils.DisplayData.NameText = tbNameText.Text.Trim();
            App.Database.DatabaseHelper.ExecuteSql("UPDATE Settings SET NameText='" + SqlText(tbNameText.Text.Trim()) + "'");
            ValdaLor.Code.Utils.DisplayData.TelText = tbTelText.Text.Trim();
            App.Database.DatabaseHelper.ExecuteSql("UPDATE Settings SET TelText='" + SqlText(tbTelText.Text.Trim()) + "'");
            ValdaLor.Code.Utils.DisplayData.AddressText = tbAddressText.Text.Trim();
            App.Database.DatabaseHelper.ExecuteSql("UPDATE Settings SET AddressText='" + SqlText(tbAddressText.Text.Trim()) + "'");


            value = chkPrintDate.Checked ? 2 : 1;
            ValdaLor.Code.Utils.DisplayData.PrintDate = value;
            ValdaLor.Code.Utils.DisplayData.ShowValues[8] = value.ToString();

            // Mirrors the constructor's mapping: Black (index 0) saves 1, and Red saves 2.
            value = cbPrintDateColor.SelectedIndex == 0 ? 1 : 2;
            ValdaLor.Code.Utils.DisplayData.PrintDateColor = value;
            ValdaLor.Code.Utils.DisplayData.ShowValues[84] = value.ToString();

            ValdaLor.Code.Utils.DisplayData.Line = GetLineHtml();

            // The Logo column stores the line string followed by '#' and each of the four colours
            // in title, header, odd, even order, the same order GetColorsHtml returns.
            string logoSetting = ValdaLor.Code.Utils.DisplayData.Line;

            string[] colors = GetColorsHtml();
            ValdaLor.Code.Utils.DisplayData.BackColorTitle = colors[0];
            ValdaLor.Code.Utils.DisplayData.BackColorHeader = colors[1];
            ValdaLor.Code.Utils.DisplayData.BackColorOdd = colors[2];
            ValdaLor.Code.Utils.DisplayData.BackColorEven = colors[3];
            foreach (string str in colors)
            {
                logoSetting = logoSetting + "#" + str;
            }

            App.Database.DatabaseHelper.ExecuteSql("UPDATE Settings SET Logo='" + SqlText(logoSetting) + "'");

            // The Font column packs fifteen fonts, each followed by '#'. Only the first five come
            // from this form, while slots 5 to 9 and 10 to 14 are copied unchanged from the shared
            // data. The logo sizes and FishWidth follow, separated by '#'.
            System.ComponentModel.TypeConverter fontConverter = new System.Drawing.FontConverter();
            string a4Fonts = "";

            for (int i = 0; i < 5; i++)
            {
                ValdaLor.Code.Utils.DisplayData.Fonts[i] = DisplayData.Fonts[i];
                // The invariant culture makes the stored font text independent of the user's
                // regional number format.
                a4Fonts = a4Fonts + fontConverter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, DisplayData.Fonts[i]) + "#";
            }
            string a5Fonts = "";
            for (int j = 5; j < 10; j++)
            {
                a5Fonts = a5Fonts + fontConverter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, ValdaLor.Code.Utils.DisplayData.Fonts[j]) + "#";
            }
            string fishFonts = "";

            for (int k = 10; k < 15; k++)
            {
                fishFonts = fishFonts + fontConverter.ConvertToString(null, System.Globalization.CultureInfo.InvariantCulture, ValdaLor.Code.Utils.DisplayData.Fonts[k]) + "#";
            }

            ValdaLor.Code.Utils.DisplayData.LogoSizeA4 = DisplayData.LogoSizeA4;
            // Only LogoSizeA4 is edited here; the A5 size, Fish size and FishWidth are written
            // back as they already were.
            string fontSetting = a4Fonts + a5Fonts + fishFonts + DisplayData.LogoSizeA4 + "#" + ValdaLor.Code.Utils.DisplayData.LogoSizeA5 + "#" + ValdaLor.Code.Utils.DisplayData.LogoSizeFish + "#" + ValdaLor.Code.Utils.DisplayData.FishWidth;

            App.Database.DatabaseHelper.ExecuteSql("UPDATE Settings SET Font='" + SqlText(fontSetting) + "'");
            
            // The connection is closed before the settings are saved and the confirmation message
            // is shown.
            App.Database.DatabaseHelper.MainConnection.Close();

            ValdaLor.Code.Utils.DisplayData.SaveValues();


            MessageBoxFa.Show("اطلاعات ذخیره گردید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Builds a CSS border value such as "Double 3pt Silver" from cbLine index 1, cbLineSize
        /// index 2 and the colour button. The same text feeds the preview stylesheet and the saved
        /// setting, and the constructor splits it on spaces. With no style selected, the style word
        /// is left out.
        /// </summary>
        public string GetLineHtml() 
        {
            string str = "";
            int v = cbLine.SelectedIndex;

            switch (v)
            {
                case 0:
                    str = "Solid ";
                    break;
                case 1:
                    str = "Double ";
                    break;
                case 2:
                    str = "Dotted ";
                    break;
                case 3:
                    str = "Dashed ";
                    break;
            }

            // cbLineSize index 0 means 1pt, so the size is the index plus 1.
            str = str + (cbLineSize.SelectedIndex + 1) + "pt ";
            str = str + System.Drawing.ColorTranslator.ToHtml(btLineColor.BackColor);
            return str; 
        }

        /// <summary>
        /// Returns the colours in the fixed order title, header, odd rows, page, which ShowPreview
        /// and btSave_Click index by position.
        /// </summary>
        public string[] GetColorsHtml()
        {
            string[] str = {
                System.Drawing.ColorTranslator.ToHtml(btTitleBackColor.BackColor),
                System.Drawing.ColorTranslator.ToHtml(btHeaderBackColor.BackColor),
                System.Drawing.ColorTranslator.ToHtml(btOddBackColor.BackColor),
                System.Drawing.ColorTranslator.ToHtml(btEvenBackColor.BackColor)
            };

            return str;
        }

        /// <summary>
        /// Shared by the line style, line size and date colour combos. The line values need no
        /// copying because ShowPreview reads them through GetLineHtml.
        /// </summary>
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayData.PrintDateColor = cbPrintDateColor.SelectedIndex == 0 ? 1 : 2;
            ShowPreview();
        }

        /// <summary>
        /// The button Tag picks the target: 0 line, 1 title, 2 header, 3 odd rows, 4 page. The
        /// chosen colour is kept only as that button's BackColor until it is saved.
        /// </summary>
        private void SetColors_Click(object sender, EventArgs e)
        {
            if (MColorDialog.ShowDialog() == DialogResult.OK)
            {
                // A Tag outside 0 to 4 changes no button but still refreshes the preview.
                switch (int.Parse(((Control)sender).Tag.ToString()))
                {
                    case 0:
                        btLineColor.BackColor = MColorDialog.Color;
                        break;
                    case 1:
                        btTitleBackColor.BackColor = MColorDialog.Color;
                        break;
                    case 2:
                        btHeaderBackColor.BackColor = MColorDialog.Color;
                        break;
                    case 3:
                        btOddBackColor.BackColor = MColorDialog.Color;
                        break;
                    case 4:
                        btEvenBackColor.BackColor = MColorDialog.Color;
                        break;
                }
                ShowPreview();
            }
        }

        /// <summary>
        /// Clicking the logo picture copies the chosen image over logo.jpg in the application
        /// folder. The preview and later reports then load the image from that fixed path.
        /// </summary>
        private void SetLogo_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                File.Copy(openFileDialog1.FileName, Spec.CurrentDirectory + "logo.jpg", true);
                pbLogo.ImageLocation = ValdaLor.Code.Spec.CurrentDirectory + "logo.jpg";
                ShowPreview();
            }
        }

        /// <summary>
        /// For numbers: NumberLanguage 1 gives Latin digits with '/' turned into '.', and any other
        /// value gives Persian digits with '.' turned into '/'.
        /// </summary>
        private string GetDigit(string n)
        {
            if (DisplayData.NumberLanguage == 1)
            {
                return Helpers.PersianDateHelper.ToLatinDigits(n).Replace('/', '.');
            }
            else
                return Helpers.PersianDateHelper.ToPersianDigits(n).Replace('.', '/');
        }

        /// <summary>
        /// Like GetDigit but converts only the digits and leaves separators as they are.
        /// </summary>
        private string GetText(string n)
        {
            if (DisplayData.NumberLanguage == 1)
            {
                return Helpers.PersianDateHelper.ToLatinDigits(n);
            }
            else
                return Helpers.PersianDateHelper.ToPersianDigits(n);
        }

        /// <summary>
        /// DateLanguage 1 gives a Gregorian yyyy/MM/dd date; any other value uses the Persian
        /// numeric date format.
        /// </summary>
        private string GetDate(DateTime dt)
        {
            if (DisplayData.DateLanguage == 1)
            {
                return dt.ToString("yyyy/MM/dd");
            }
            else
                return Helpers.PersianDateHelper.FormatPersianDateNumeric(dt);
        }

        /// <summary>
        /// Builds the header HTML from the working copy. fonts[0] is for the name, fonts[1] for the
        /// phone and fonts[2] for the address. Phone and address appear here only when their code
        /// is 2 (Header); code 3 is handled as a footer in ShowPreview. The address text is used as
        /// typed, without digit conversion.
        /// </summary>
        private string GetFirstPage(System.Drawing.Font[] fonts, string sizeA4)
        {
            string res = "";

            // When the name is shown, Logo 1 to 5 selects the layout. Any other value produces an
            // empty header.
            if (DisplayData.Name == 2)
            {
                switch (DisplayData.Logo)
                {
                    case 1:
                        res +=
                            FontReports.ReportBuilder.FormatFontLabel
                            (
                                fonts[0],
                                GetText(DisplayData.NameText)
                            ) +
                        "&nbsp;";
                        if (DisplayData.Tel == 2)
                        {
                            res += FontReports.ReportBuilder.FormatFontLabel
                            (
                                fonts[1],
                                GetText(DisplayData.TelText)
                            ) +
                            "&nbsp;";
                        }
                        if (DisplayData.Address == 2)
                        {
                            res += FontReports.ReportBuilder.FormatFontLabel
                            (
                                fonts[2],
                                DisplayData.AddressText
                            ) +
                            "&nbsp;";
                        }
                        break;
                    case 2:
                        // Logo above name: the image width is the logo size in pixels, taken from
                        // sizeA4.
                        res += "<div><img style=width:" + sizeA4 + "px src='" + ValdaLor.Code.Spec.CurrentDirectory + "logo.jpg" + "' align='center'/></div>" +
                       FontReports.ReportBuilder.FormatFontLabel
                        (
                            fonts[0],
                            GetText(DisplayData.NameText)
                        ) +
                       "&nbsp;";
                        if (DisplayData.Tel == 2)
                        {
                            res += FontReports.ReportBuilder.FormatFontLabel
                            (
                                fonts[1],
                                GetText(DisplayData.TelText)
                            ) +
                            "&nbsp;";
                        }
                        if (DisplayData.Address == 2)
                        {
                            res += FontReports.ReportBuilder.FormatFontLabel
                            (
                                fonts[2],
                                DisplayData.AddressText
                            ) +
                            "&nbsp;";
                        }
                        break;
                    case 3:
                        // Logo below name: the image div follows the name label.
                        res +=
                        FontReports.ReportBuilder.FormatFontLabel
                        (
                            fonts[0],
                            GetText(DisplayData.NameText)
                        ) +
                        "&nbsp;" +
                        "<div>" + "<img style=width:" + sizeA4 + "px src='" + ValdaLor.Code.Spec.CurrentDirectory + "logo.jpg" + "' align='center'/></div>";
                        if (DisplayData.Tel == 2)
                        {
                            res += FontReports.ReportBuilder.FormatFontLabel
                            (
                                fonts[1],
                                GetText(DisplayData.TelText)
                            ) +
                            "&nbsp;";
                        }
                        if (DisplayData.Address == 2)
                        {
                            res += FontReports.ReportBuilder.FormatFontLabel
                            (
                                fonts[2],
                                DisplayData.AddressText
                            ) +
                            "&nbsp;";
                        }
                        break;
                    case 4:
                        // Name and logo sit side by side as inline-block .Mdiv boxes inside a
                        // centred .mdiv, with a third box holding phone and address.
                        res += "<div class='mdiv'>";
                        res +=
                       "<div class='Mdiv'>" + FontReports.ReportBuilder.FormatFontLabel
                        (
                            fonts[0],
                            GetText(DisplayData.NameText)
                        ) + "</div>";
                        res +=
                       "&nbsp;" +
                       "<div class='Mdiv'><img style=width:" + sizeA4 + "px src='" + ValdaLor.Code.Spec.CurrentDirectory + "logo.jpg" + "' align='center'/></div>";

                        res +=
                       "<div class='Mdiv'>";
                        // The phone and address table is added only when at least one of them is
                        // in the header.
                        if (DisplayData.Tel == 2 || DisplayData.Address == 2)
                        {
                            res +=
                                "<table><tr><td class='Mtd'>";
                            if (DisplayData.Tel == 2)
                            {
                                res +=
                                    FontReports.ReportBuilder.FormatFontLabel
                                    (
                                        fonts[1],
                                        GetText(DisplayData.TelText)
                                    );
                            }

                            // A red rule and a new row separate phone and address only when both
                            // are shown, so a single item sits alone in one cell.
                            if (DisplayData.Tel == 2 && DisplayData.Address == 2)
                            {
                                res +=
                                    "</td></tr><tr><td class='Mtd'>" +
                                    "<hr color='red' align='center'>" +
                                    "</td></tr><tr><td class='Mtd'>";
                            }

                            if (DisplayData.Address == 2)
                            {
                                res +=
                                     FontReports.ReportBuilder.FormatFontLabel
                                    (
                                        fonts[2],
                                        DisplayData.AddressText
                                    );
                            }
                            res +=
                                "</td></tr></table>";
                        }
                        res += "</div></div>";
                        break;
                    case 5:
                        // Same side-by-side layout as case 4 but with the logo box before the name
                        // box.
                        res += "<div class='mdiv'>";
                        res +=
                       "<div class='Mdiv'><img style=width:" + sizeA4 + "px src='" + ValdaLor.Code.Spec.CurrentDirectory + "logo.jpg" + "' align='center'/></div>";
                        res +=
                       "<div class='Mdiv'>" + FontReports.ReportBuilder.FormatFontLabel
                        (
                            fonts[0],
                            GetText(DisplayData.NameText)
                        ) + "</div>";
                        res +=
                       "&nbsp;<div class='Mdiv'>";
                        if (DisplayData.Tel == 2 || DisplayData.Address == 2)
                        {
                            res +=
                                "<table><tr><td class='Mtd'>";
                            if (DisplayData.Tel == 2)
                            {
                                res +=
                                    FontReports.ReportBuilder.FormatFontLabel
                                    (
                                        fonts[1],
                                        GetText(DisplayData.TelText)
                                    );
                            }
                            if (DisplayData.Tel == 2 && DisplayData.Address == 2)
                            {
                                res +=
                                    "</td></tr><tr><td class='Mtd'>" +
                                    "<hr color='red' align='center'>" +
                                    "</td></tr><tr><td class='Mtd'>";
                            }
                            if (DisplayData.Address == 2)
                            {
                                res +=
                                     FontReports.ReportBuilder.FormatFontLabel
                                    (
                                        fonts[2],
                                        DisplayData.AddressText
                                    );
                            }
                            res +=
                                "</td></tr></table>";
                        }
                        res += "</div></div>";
                        break;
                }
            }
            else
            {
                // When the name is hidden, only the logo (unless Logo is 1) and the header phone
                // and address are added, with no layout choice.
                if (DisplayData.Logo != 1)
                {
                    res += "<div><img style=width:" + sizeA4 + "px src='" + ValdaLor.Code.Spec.CurrentDirectory + "logo.jpg" + "' align='center'/></div>";
                }
                if (DisplayData.Tel == 2)
                {
                    res += FontReports.ReportBuilder.FormatFontLabel
                    (
                        fonts[1],
                        GetText(DisplayData.TelText)
                    ) +
                    "&nbsp;";
                }
                if (DisplayData.Address == 2)
                {
                    res += FontReports.ReportBuilder.FormatFontLabel
                    (
                        fonts[2],
                        DisplayData.AddressText
                    ) +
                    "&nbsp;";
                }
            }
            return res;
        }

        /// <summary>
        /// Shared by the three text boxes. The Tag "0", "1" or "2" selects name, phone or address,
        /// and the text is stored untrimmed for the preview.
        /// </summary>
        void tbText_Leave(object a, EventArgs b)
        {
            string str = ((Control)a).Tag.ToString();

            switch (str)
            {
                case "0": DisplayData.NameText = ((Control)a).Text; break;
                case "1": DisplayData.TelText = ((Control)a).Text; break;
                case "2": DisplayData.AddressText = ((Control)a).Text; break;
            }

            ShowPreview();
        }

        /// <summary>
        /// Name, Tel, Address and Logo use the same 1-based codes as the constructor and Save. For
        /// Tel and Address, 1 is hidden, 2 is header and 3 is footer.
        /// </summary>
        private void chkName_CheckedChanged(object sender, EventArgs e)
        {
            DisplayData.Name = chkName.Checked ? 2 : 1;
            ShowPreview();
        }

        private void cbAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayData.Address = cbAddress.SelectedIndex + 1;
            ShowPreview();
        }

        private void cbTel_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayData.Tel = cbTel.SelectedIndex + 1;
            ShowPreview();
        }

        private void cbLogo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayData.Logo = cbLogo.SelectedIndex + 1;
            ShowPreview();
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            DisplayData.PrintDate = chkPrintDate.Checked ? 2 : 1;
            ShowPreview();
        }

        /// <summary>
        /// Builds the full sample report page as HTML in this order: stylesheet, software name,
        /// header from GetFirstPage, optional date line, the sample table with a title row, column
        /// headers, rows and totals, an optional footer, and the directory info. It then loads the
        /// page into the browser.
        /// </summary>
        private void ShowPreview()
        {
            // Only the five fonts this form edits are passed on; GetFirstPage and the table index
            // into this array.
            System.Drawing.Font[] fonts = new System.Drawing.Font[5];
            fonts[0] = DisplayData.Fonts[0];
            fonts[1] = DisplayData.Fonts[1];
            fonts[2] = DisplayData.Fonts[2];
            fonts[3] = DisplayData.Fonts[3];
            fonts[4] = DisplayData.Fonts[4];

            // fontSize is an HTML font size number, not points.
            string fontSize = "2";
            string footerKey = "Settings";
            string sizeA4 = DisplayData.LogoSizeA4;
            string fontFace = "Tahoma";
            int columnCount = headerText.Length;

            string firstPage = GetFirstPage(fonts, sizeA4);
            string line = GetLineHtml();
            string cellStyle = " nowrap align='center'";
            string titleStyle = " class='title' align='center'";
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            html.Append("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'>");
            string[] colors = GetColorsHtml();
            html.Append("<style>");
            // The page colour (the fourth colour) becomes the body background, and every sample
            // row uses the .odd colour. The rule line is applied as the bottom border of each
            // cell.
            html.Append("body{background:" + colors[3] + ";}");
            html.Append(".odd{background:" + colors[2] + ";}");
            html.Append("td,th{border-bottom:" + line + ";}");
            html.Append(".header{background:" + colors[1] + ";}");
            html.Append(".title{background:" + colors[0] + ";}");
            html.Append(".mdiv{width:100%;text-align:center;}.Mdiv{display:inline-block;vertical-align:middle;}.Mtd{text-align:center;}</style></head>");
            // PrintDateColor 1 gives black; any other value keeps red.
            string dateColor = "red";
            if (DisplayData.PrintDateColor == 1)
            {
                dateColor = "black";
            }
            html.Append("<body>");
            html.Append("<div dir='rtl'>");
            html.Append("<p align='left'><font face='" + fontFace + "' size='" + fontSize + "'>" + ValdaLor.Code.Spec.SoftwareNameFaReport + "</font></p>");
            html.Append("<div align='center'>" + firstPage + "</div>");
            html.Append("<p align='left'><font face='" + fontFace + "' size='" + fontSize + "' color='" + dateColor + "'>");
            // The date and the HH:mm time appear only when PrintDate is 2. Both go through GetText
            // so the digits follow the number-language setting.
            if (DisplayData.PrintDate == 2)
            {
                html.Append("&nbsp;" + GetText(GetDate(DateTime.Today)) + "&nbsp;" +
                    GetText(DateTime.Now.ToString("HH:mm")));
            }
            html.Append("</font></p>");
            html.Append("<br>");
            // fonts[3] (table) is applied to the table as a whole and to each header label;
            // fonts[4] (title) is applied to the title row.
            html.Append("<table dir='rtl' border='0' cellspacing='0' width='100%' style='page-break-after: auto;" + FontReports.ReportBuilder.FormatFontStyle(fonts[3]) + "'>");
            // The title cell spans all five columns.
            html.Append("<tr><td colspan='" + columnCount.ToString() + "'" + titleStyle + ">" + FontReports.ReportBuilder.FormatFontLabel(fonts[4], GetText(titleText)) + "</td></tr>");
            html.Append("<tr class='header'>");
            foreach (string header in headerText)
            {
                html.Append("<th" + cellStyle + ">" + FontReports.ReportBuilder.FormatFontLabel(fonts[3], GetText(header)) + "</th>");
            }
            html.Append("</tr>");

            for (int i = 0; i < sampleRows.GetLength(0); i++)
            {
                html.Append("<tr class='odd'>");

                for (int j = 0; j < sampleRows.GetLength(1); j++)
                {
                    string cell = sampleRows[i, j];
                    // Columns 1, 3 and 4 are formatted with the false flag and column 2 with the
                    // true flag. Column 0 stays as plain text.
                    if (j == 1 || j == 3 || j == 4)
                    {
                        // Parsed with the invariant culture so the sample values read the same
                        // under any regional setting.
                        double value = double.Parse(sampleRows[i, j], System.Globalization.CultureInfo.InvariantCulture);
                        cell = GetDigit(ValdaLor.Code.Utils.ToNumberString(value, false, DisplayData));
                    }
                    else if (j == 2)
                    {
                        double value = double.Parse(sampleRows[i, j], System.Globalization.CultureInfo.InvariantCulture);
                        cell = GetDigit(ValdaLor.Code.Utils.ToNumberString(value, true, DisplayData));
                    }
                    html.Append("<td nowrap  align='center'>" + GetText(cell) + "</td>");
                }
                html.Append("</tr>");
            }

            // Counts the non-empty totals after the label. With one empty entry, filled is 3, so
            // the label cell gets colspan 5 - 3 = 2 and is followed by three value cells, which
            // keeps the row at five columns.
            if (totalText != null)
            {
                int filled = 0;
                for (int n = 1; n < totalText.Length; n++)
                {
                    if (totalText[n] != "")
                    {
                        filled++;
                    }
                }
                // If every column had a value, colspan would be zero, so the totals row is left
                // out.
                if (columnCount - filled > 0)
                {
                    html.Append("<tr class='header'><th colspan='" + (columnCount - filled) + "'" + cellStyle + ">" +
                         FontReports.ReportBuilder.FormatFontLabel(fonts[3], GetText(totalText[0])) +
                        "</th>");
                    for (int n = 1; n < totalText.Length; n++)
                    {
                        if (totalText[n] != "")
                        {
                            string cell = totalText[n];
                            if (n == 1 || n == 3 || n == 4)
                            {
                                double value = double.Parse(totalText[n]);
                                cell = GetDigit(ValdaLor.Code.Utils.ToNumberString(value, false, DisplayData));
                            }
                            else if (n == 2)
                            {
                                double value = double.Parse(totalText[n]);
                                cell = GetDigit(ValdaLor.Code.Utils.ToNumberString(value, true, DisplayData));
                            }

                            html.Append("<th" + cellStyle + ">" +
                                 FontReports.ReportBuilder.FormatFontLabel(fonts[3], GetText(cell))
                              + "</th>");
                        }
                    }
                    html.Append("</tr>");
                }
            }

            html.Append("</table>");

            // Code 3 (Footer) moves the phone or address below the table, between horizontal
            // rules.
            if (DisplayData.Tel == 3 || DisplayData.Address == 3)
            {
                string footer = "";
                if (DisplayData.Tel == 3)
                {
                    footer +=
                         FontReports.ReportBuilder.FormatFontLabel
                         (
                             fonts[1],
                             GetText(DisplayData.TelText)
                         ) + "&nbsp;";
                }
                if (DisplayData.Address == 3)
                {
                    footer +=
                     FontReports.ReportBuilder.FormatFontLabel
                     (
                         fonts[2],
                         DisplayData.AddressText
                         ) + "&nbsp;";
                }
                html.Append("<br><br><hr>");
                html.Append("<div align='center'>" + footer + "</div>");
                html.Append("<hr>");
            }

            // The "Settings" key is passed to BuildDirectoryInfo, and its output is appended after
            // the table and any footer.
            html.Append(FontReports.ReportBuilder.BuildDirectoryInfo(footerKey));

            html.Append("</div></body></html>");
            // Setting DocumentText replaces the whole page, so each change redraws the preview
            // from scratch.
            wbPreview.DocumentText = html.ToString();
        }

        /// <summary>
        /// Draws the first preview once the constructor has filled every control from the stored
        /// settings.
        /// </summary>
        private void SettingsForm_Load(object sender, EventArgs e)
        {

            ShowPreview();
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The button and text box Tags set here drive SetFonts_Click,
        /// SetColors_Click and tbText_Leave. The combo item orders must match the 1-based codes the
        /// constructor and Save use, so reordering items changes what gets stored.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbFonts = new System.Windows.Forms.GroupBox();
            this.lblLogoSizeUnit = new System.Windows.Forms.Label();
            this.lblLogoSize = new System.Windows.Forms.Label();
            this.btFont3 = new System.Windows.Forms.Button();
            this.lblFont3 = new System.Windows.Forms.Label();
            this.btFont4 = new System.Windows.Forms.Button();
            this.btFont2 = new System.Windows.Forms.Button();
            this.btFont1 = new System.Windows.Forms.Button();
            this.btFont0 = new System.Windows.Forms.Button();
            this.lblFont4 = new System.Windows.Forms.Label();
            this.lblFont2 = new System.Windows.Forms.Label();
            this.lblFont1 = new System.Windows.Forms.Label();
            this.lblFont0 = new System.Windows.Forms.Label();
            this.gbColors = new System.Windows.Forms.GroupBox();
            this.btEvenBackColor = new System.Windows.Forms.Button();
            this.btOddBackColor = new System.Windows.Forms.Button();
            this.btHeaderBackColor = new System.Windows.Forms.Button();
            this.btTitleBackColor = new System.Windows.Forms.Button();
            this.lblEvenColor = new System.Windows.Forms.Label();
            this.lblHeaderColor = new System.Windows.Forms.Label();
            this.lblOddColor = new System.Windows.Forms.Label();
            this.lblTitleColor = new System.Windows.Forms.Label();
            this.gbLine = new System.Windows.Forms.GroupBox();
            this.btLineColor = new System.Windows.Forms.Button();
            this.cbLineSize = new System.Windows.Forms.ComboBox();
            this.lblLineSize = new System.Windows.Forms.Label();
            this.lblLineColor = new System.Windows.Forms.Label();
            this.cbLine = new System.Windows.Forms.ComboBox();
            this.lblLineStyle = new System.Windows.Forms.Label();
            this.gbHeader = new System.Windows.Forms.GroupBox();
            this.chkPrintDate = new System.Windows.Forms.CheckBox();
            this.cbPrintDateColor = new System.Windows.Forms.ComboBox();
            this.cbAddress = new System.Windows.Forms.ComboBox();
            this.cbLogo = new System.Windows.Forms.ComboBox();
            this.cbTel = new System.Windows.Forms.ComboBox();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.tbAddressText = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.chkName = new System.Windows.Forms.CheckBox();
            this.tbTelText = new System.Windows.Forms.TextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.tbNameText = new System.Windows.Forms.TextBox();
            this.lblLogoHint = new System.Windows.Forms.Label();
            this.lblLogo = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.btSave = new System.Windows.Forms.Button();
            this.gbPreview = new System.Windows.Forms.GroupBox();
            this.wbPreview = new System.Windows.Forms.WebBrowser();
            this.lblTitle = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.MColorDialog = new System.Windows.Forms.ColorDialog();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.tbLogoSizeA4 = new ValdaLor.Controls.NumericTextBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbFonts.SuspendLayout();
            this.gbColors.SuspendLayout();
            this.gbLine.SuspendLayout();
            this.gbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.gbPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 23);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.gbFonts);
            this.splitContainer1.Panel1.Controls.Add(this.gbColors);
            this.splitContainer1.Panel1.Controls.Add(this.gbLine);
            this.splitContainer1.Panel1.Controls.Add(this.gbHeader);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.btSave);
            this.splitContainer1.Panel2.Controls.Add(this.gbPreview);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(900, 727);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 3;
            // 
            // gbFonts
            // 
            this.gbFonts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFonts.Controls.Add(this.lblLogoSizeUnit);
            this.gbFonts.Controls.Add(this.lblLogoSize);
            this.gbFonts.Controls.Add(this.btFont3);
            this.gbFonts.Controls.Add(this.lblFont3);
            this.gbFonts.Controls.Add(this.btFont4);
            this.gbFonts.Controls.Add(this.btFont2);
            this.gbFonts.Controls.Add(this.btFont1);
            this.gbFonts.Controls.Add(this.btFont0);
            this.gbFonts.Controls.Add(this.lblFont4);
            this.gbFonts.Controls.Add(this.lblFont2);
            this.gbFonts.Controls.Add(this.lblFont1);
            this.gbFonts.Controls.Add(this.lblFont0);
            this.gbFonts.Controls.Add(this.tbLogoSizeA4);
            this.gbFonts.Location = new System.Drawing.Point(36, 292);
            this.gbFonts.Name = "gbFonts";
            this.gbFonts.Size = new System.Drawing.Size(360, 210);
            this.gbFonts.TabIndex = 17;
            this.gbFonts.TabStop = false;
            this.gbFonts.Text = "Fonts";
            // 
            // lblLogoSizeUnit
            // 
            this.lblLogoSizeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLogoSizeUnit.AutoSize = true;
            this.lblLogoSizeUnit.Location = new System.Drawing.Point(24, 30);
            this.lblLogoSizeUnit.Name = "lblLogoSizeUnit";
            this.lblLogoSizeUnit.Size = new System.Drawing.Size(40, 13);
            this.lblLogoSizeUnit.TabIndex = 26;
            this.lblLogoSizeUnit.Text = "pixel";
            // 
            // lblLogoSize
            // 
            this.lblLogoSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLogoSize.AutoSize = true;
            this.lblLogoSize.Location = new System.Drawing.Point(236, 30);
            this.lblLogoSize.Name = "lblLogoSize";
            this.lblLogoSize.Size = new System.Drawing.Size(98, 13);
            this.lblLogoSize.TabIndex = 21;
            this.lblLogoSize.Text = "Logo size (A4):";
            // 
            // btFont3
            // 
            this.btFont3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFont3.BackColor = System.Drawing.SystemColors.Info;
            this.btFont3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFont3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btFont3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFont3.Location = new System.Drawing.Point(70, 141);
            this.btFont3.Name = "btFont3";
            this.btFont3.Size = new System.Drawing.Size(160, 23);
            this.btFont3.TabIndex = 9;
            this.btFont3.Tag = "3";
            this.btFont3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFont3.UseVisualStyleBackColor = false;
            this.btFont3.Click += new System.EventHandler(this.SetFonts_Click);
            // 
            // lblFont3
            // 
            this.lblFont3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFont3.AutoSize = true;
            this.lblFont3.Location = new System.Drawing.Point(236, 146);
            this.lblFont3.Name = "lblFont3";
            this.lblFont3.Size = new System.Drawing.Size(70, 13);
            this.lblFont3.TabIndex = 19;
            this.lblFont3.Text = "Table font:";
            // 
            // btFont4
            // 
            this.btFont4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFont4.BackColor = System.Drawing.SystemColors.Info;
            this.btFont4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFont4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btFont4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFont4.Location = new System.Drawing.Point(70, 170);
            this.btFont4.Name = "btFont4";
            this.btFont4.Size = new System.Drawing.Size(160, 23);
            this.btFont4.TabIndex = 11;
            this.btFont4.Tag = "4";
            this.btFont4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFont4.UseVisualStyleBackColor = false;
            this.btFont4.Click += new System.EventHandler(this.SetFonts_Click);
            // 
            // btFont2
            // 
            this.btFont2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFont2.BackColor = System.Drawing.SystemColors.Info;
            this.btFont2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFont2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btFont2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFont2.Location = new System.Drawing.Point(70, 112);
            this.btFont2.Name = "btFont2";
            this.btFont2.Size = new System.Drawing.Size(160, 23);
            this.btFont2.TabIndex = 7;
            this.btFont2.Tag = "2";
            this.btFont2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFont2.UseVisualStyleBackColor = false;
            this.btFont2.Click += new System.EventHandler(this.SetFonts_Click);
            // 
            // btFont1
            // 
            this.btFont1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFont1.BackColor = System.Drawing.SystemColors.Info;
            this.btFont1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFont1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btFont1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFont1.Location = new System.Drawing.Point(70, 83);
            this.btFont1.Name = "btFont1";
            this.btFont1.Size = new System.Drawing.Size(160, 23);
            this.btFont1.TabIndex = 5;
            this.btFont1.Tag = "1";
            this.btFont1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFont1.UseVisualStyleBackColor = false;
            this.btFont1.Click += new System.EventHandler(this.SetFonts_Click);
            // 
            // btFont0
            // 
            this.btFont0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFont0.BackColor = System.Drawing.SystemColors.Info;
            this.btFont0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFont0.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btFont0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFont0.Location = new System.Drawing.Point(70, 54);
            this.btFont0.Name = "btFont0";
            this.btFont0.Size = new System.Drawing.Size(160, 23);
            this.btFont0.TabIndex = 3;
            this.btFont0.Tag = "0";
            this.btFont0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFont0.UseVisualStyleBackColor = false;
            this.btFont0.Click += new System.EventHandler(this.SetFonts_Click);
            // 
            // lblFont4
            // 
            this.lblFont4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFont4.AutoSize = true;
            this.lblFont4.Location = new System.Drawing.Point(236, 175);
            this.lblFont4.Name = "lblFont4";
            this.lblFont4.Size = new System.Drawing.Size(83, 13);
            this.lblFont4.TabIndex = 14;
            this.lblFont4.Text = "Title font:";
            // 
            // lblFont2
            // 
            this.lblFont2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFont2.AutoSize = true;
            this.lblFont2.Location = new System.Drawing.Point(236, 117);
            this.lblFont2.Name = "lblFont2";
            this.lblFont2.Size = new System.Drawing.Size(65, 13);
            this.lblFont2.TabIndex = 13;
            this.lblFont2.Text = "Address font:";
            // 
            // lblFont1
            // 
            this.lblFont1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFont1.AutoSize = true;
            this.lblFont1.Location = new System.Drawing.Point(236, 88);
            this.lblFont1.Name = "lblFont1";
            this.lblFont1.Size = new System.Drawing.Size(61, 13);
            this.lblFont1.TabIndex = 12;
            this.lblFont1.Text = "Phone font:";
            // 
            // lblFont0
            // 
            this.lblFont0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFont0.AutoSize = true;
            this.lblFont0.Location = new System.Drawing.Point(236, 59);
            this.lblFont0.Name = "lblFont0";
            this.lblFont0.Size = new System.Drawing.Size(53, 13);
            this.lblFont0.TabIndex = 11;
            this.lblFont0.Text = "Name font:";
            // 
            // gbColors
            // 
            this.gbColors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbColors.Controls.Add(this.btEvenBackColor);
            this.gbColors.Controls.Add(this.btOddBackColor);
            this.gbColors.Controls.Add(this.btHeaderBackColor);
            this.gbColors.Controls.Add(this.btTitleBackColor);
            this.gbColors.Controls.Add(this.lblEvenColor);
            this.gbColors.Controls.Add(this.lblHeaderColor);
            this.gbColors.Controls.Add(this.lblOddColor);
            this.gbColors.Controls.Add(this.lblTitleColor);
            this.gbColors.Location = new System.Drawing.Point(35, 597);
            this.gbColors.Name = "gbColors";
            this.gbColors.Size = new System.Drawing.Size(360, 80);
            this.gbColors.TabIndex = 16;
            this.gbColors.TabStop = false;
            this.gbColors.Text = "Background colors";
            // 
            // btEvenBackColor
            // 
            this.btEvenBackColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btEvenBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEvenBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEvenBackColor.Location = new System.Drawing.Point(80, 49);
            this.btEvenBackColor.Name = "btEvenBackColor";
            this.btEvenBackColor.Size = new System.Drawing.Size(21, 21);
            this.btEvenBackColor.TabIndex = 4;
            this.btEvenBackColor.Tag = "4";
            this.btEvenBackColor.UseVisualStyleBackColor = false;
            this.btEvenBackColor.Click += new System.EventHandler(this.SetColors_Click);
            // 
            // btOddBackColor
            // 
            this.btOddBackColor.BackColor = System.Drawing.Color.White;
            this.btOddBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOddBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOddBackColor.Location = new System.Drawing.Point(246, 50);
            this.btOddBackColor.Name = "btOddBackColor";
            this.btOddBackColor.Size = new System.Drawing.Size(21, 21);
            this.btOddBackColor.TabIndex = 3;
            this.btOddBackColor.Tag = "3";
            this.btOddBackColor.UseVisualStyleBackColor = false;
            this.btOddBackColor.Click += new System.EventHandler(this.SetColors_Click);
            // 
            // btHeaderBackColor
            // 
            this.btHeaderBackColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            this.btHeaderBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btHeaderBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHeaderBackColor.Location = new System.Drawing.Point(80, 23);
            this.btHeaderBackColor.Name = "btHeaderBackColor";
            this.btHeaderBackColor.Size = new System.Drawing.Size(21, 21);
            this.btHeaderBackColor.TabIndex = 2;
            this.btHeaderBackColor.Tag = "2";
            this.btHeaderBackColor.UseVisualStyleBackColor = false;
            this.btHeaderBackColor.Click += new System.EventHandler(this.SetColors_Click);
            // 
            // btTitleBackColor
            // 
            this.btTitleBackColor.BackColor = System.Drawing.Color.Yellow;
            this.btTitleBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTitleBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTitleBackColor.Location = new System.Drawing.Point(246, 23);
            this.btTitleBackColor.Name = "btTitleBackColor";
            this.btTitleBackColor.Size = new System.Drawing.Size(21, 21);
            this.btTitleBackColor.TabIndex = 1;
            this.btTitleBackColor.Tag = "1";
            this.btTitleBackColor.UseVisualStyleBackColor = false;
            this.btTitleBackColor.Click += new System.EventHandler(this.SetColors_Click);
            // 
            // lblEvenColor
            // 
            this.lblEvenColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEvenColor.AutoSize = true;
            this.lblEvenColor.Location = new System.Drawing.Point(107, 53);
            this.lblEvenColor.Name = "lblEvenColor";
            this.lblEvenColor.Size = new System.Drawing.Size(78, 13);
            this.lblEvenColor.TabIndex = 11;
            this.lblEvenColor.Text = "Page:";
            // 
            // lblHeaderColor
            // 
            this.lblHeaderColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeaderColor.AutoSize = true;
            this.lblHeaderColor.Location = new System.Drawing.Point(107, 27);
            this.lblHeaderColor.Name = "lblHeaderColor";
            this.lblHeaderColor.Size = new System.Drawing.Size(41, 13);
            this.lblHeaderColor.TabIndex = 9;
            this.lblHeaderColor.Text = "Header:";
            // 
            // lblOddColor
            // 
            this.lblOddColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOddColor.AutoSize = true;
            this.lblOddColor.Location = new System.Drawing.Point(273, 54);
            this.lblOddColor.Name = "lblOddColor";
            this.lblOddColor.Size = new System.Drawing.Size(74, 13);
            this.lblOddColor.TabIndex = 9;
            this.lblOddColor.Text = "Rows:";
            // 
            // lblTitleColor
            // 
            this.lblTitleColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitleColor.AutoSize = true;
            this.lblTitleColor.Location = new System.Drawing.Point(273, 27);
            this.lblTitleColor.Name = "lblTitleColor";
            this.lblTitleColor.Size = new System.Drawing.Size(67, 13);
            this.lblTitleColor.TabIndex = 9;
            this.lblTitleColor.Text = "Title:";
            // 
            // gbLine
            // 
            this.gbLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLine.Controls.Add(this.btLineColor);
            this.gbLine.Controls.Add(this.cbLineSize);
            this.gbLine.Controls.Add(this.lblLineSize);
            this.gbLine.Controls.Add(this.lblLineColor);
            this.gbLine.Controls.Add(this.cbLine);
            this.gbLine.Controls.Add(this.lblLineStyle);
            this.gbLine.Location = new System.Drawing.Point(35, 508);
            this.gbLine.Name = "gbLine";
            this.gbLine.Size = new System.Drawing.Size(360, 83);
            this.gbLine.TabIndex = 15;
            this.gbLine.TabStop = false;
            this.gbLine.Text = "Line";
            // 
            // btLineColor
            // 
            this.btLineColor.BackColor = System.Drawing.Color.Silver;
            this.btLineColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLineColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLineColor.Location = new System.Drawing.Point(80, 20);
            this.btLineColor.Name = "btLineColor";
            this.btLineColor.Size = new System.Drawing.Size(21, 21);
            this.btLineColor.TabIndex = 4;
            this.btLineColor.Tag = "0";
            this.btLineColor.UseVisualStyleBackColor = false;
            this.btLineColor.Click += new System.EventHandler(this.SetColors_Click);
            // 
            // cbLineSize
            // 
            this.cbLineSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLineSize.FormattingEnabled = true;
            this.cbLineSize.Items.AddRange(new object[] {
            "1pt",
            "2pt",
            "3pt",
            "4pt"});
            this.cbLineSize.Location = new System.Drawing.Point(177, 47);
            this.cbLineSize.Name = "cbLineSize";
            this.cbLineSize.Size = new System.Drawing.Size(90, 21);
            this.cbLineSize.TabIndex = 3;
            // 
            // lblLineSize
            // 
            this.lblLineSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineSize.AutoSize = true;
            this.lblLineSize.Location = new System.Drawing.Point(273, 51);
            this.lblLineSize.Name = "lblLineSize";
            this.lblLineSize.Size = new System.Drawing.Size(53, 13);
            this.lblLineSize.TabIndex = 9;
            this.lblLineSize.Text = "Size:";
            // 
            // lblLineColor
            // 
            this.lblLineColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineColor.AutoSize = true;
            this.lblLineColor.Location = new System.Drawing.Point(107, 23);
            this.lblLineColor.Name = "lblLineColor";
            this.lblLineColor.Size = new System.Drawing.Size(47, 13);
            this.lblLineColor.TabIndex = 9;
            this.lblLineColor.Text = "Color:";
            // 
            // cbLine
            // 
            this.cbLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLine.FormattingEnabled = true;
            this.cbLine.Items.AddRange(new object[] {
            "Solid",
            "Double",
            "Dotted",
            "Dashed"});
            this.cbLine.Location = new System.Drawing.Point(177, 20);
            this.cbLine.Name = "cbLine";
            this.cbLine.Size = new System.Drawing.Size(90, 21);
            this.cbLine.TabIndex = 1;
            // 
            // lblLineStyle
            // 
            this.lblLineStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineStyle.AutoSize = true;
            this.lblLineStyle.Location = new System.Drawing.Point(273, 23);
            this.lblLineStyle.Name = "lblLineStyle";
            this.lblLineStyle.Size = new System.Drawing.Size(54, 13);
            this.lblLineStyle.TabIndex = 9;
            this.lblLineStyle.Text = "Style:";
            // 
            // gbHeader
            // 
            this.gbHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbHeader.Controls.Add(this.chkPrintDate);
            this.gbHeader.Controls.Add(this.cbPrintDateColor);
            this.gbHeader.Controls.Add(this.cbAddress);
            this.gbHeader.Controls.Add(this.cbLogo);
            this.gbHeader.Controls.Add(this.cbTel);
            this.gbHeader.Controls.Add(this.pbLogo);
            this.gbHeader.Controls.Add(this.tbAddressText);
            this.gbHeader.Controls.Add(this.lblAddress);
            this.gbHeader.Controls.Add(this.chkName);
            this.gbHeader.Controls.Add(this.tbTelText);
            this.gbHeader.Controls.Add(this.lblTel);
            this.gbHeader.Controls.Add(this.tbNameText);
            this.gbHeader.Controls.Add(this.lblLogoHint);
            this.gbHeader.Controls.Add(this.lblLogo);
            this.gbHeader.Controls.Add(this.lblName);
            this.gbHeader.Location = new System.Drawing.Point(36, 9);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new System.Drawing.Size(360, 277);
            this.gbHeader.TabIndex = 6;
            this.gbHeader.TabStop = false;
            this.gbHeader.Text = "Header";
            // 
            // chkPrintDate
            // 
            this.chkPrintDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrintDate.AutoSize = true;
            this.chkPrintDate.Location = new System.Drawing.Point(148, 246);
            this.chkPrintDate.Name = "chkPrintDate";
            this.chkPrintDate.Size = new System.Drawing.Size(157, 17);
            this.chkPrintDate.TabIndex = 20;
            this.chkPrintDate.Text = "Print date and time";
            this.chkPrintDate.UseVisualStyleBackColor = true;
            // 
            // cbPrintDateColor
            // 
            this.cbPrintDateColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintDateColor.FormattingEnabled = true;
            this.cbPrintDateColor.Items.AddRange(new object[] {
            "Black",
            "Red"});
            this.cbPrintDateColor.Location = new System.Drawing.Point(6, 244);
            this.cbPrintDateColor.Name = "cbPrintDateColor";
            this.cbPrintDateColor.Size = new System.Drawing.Size(93, 21);
            this.cbPrintDateColor.TabIndex = 19;
            // 
            // cbAddress
            // 
            this.cbAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddress.FormattingEnabled = true;
            this.cbAddress.Items.AddRange(new object[] {
            "Hidden",
            "Header",
            "Footer"});
            this.cbAddress.Location = new System.Drawing.Point(6, 191);
            this.cbAddress.Name = "cbAddress";
            this.cbAddress.Size = new System.Drawing.Size(93, 21);
            this.cbAddress.TabIndex = 14;
            // 
            // cbLogo
            // 
            this.cbLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLogo.FormattingEnabled = true;
            this.cbLogo.Items.AddRange(new object[] {
            "Without logo",
            "Logo above name",
            "Logo below name",
            "Name beside logo",
            "Logo beside name"});
            this.cbLogo.Location = new System.Drawing.Point(6, 110);
            this.cbLogo.Name = "cbLogo";
            this.cbLogo.Size = new System.Drawing.Size(93, 21);
            this.cbLogo.TabIndex = 2;
            // 
            // cbTel
            // 
            this.cbTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTel.FormattingEnabled = true;
            this.cbTel.Items.AddRange(new object[] {
            "Hidden",
            "Header",
            "Footer"});
            this.cbTel.Location = new System.Drawing.Point(6, 164);
            this.cbTel.Name = "cbTel";
            this.cbTel.Size = new System.Drawing.Size(93, 21);
            this.cbTel.TabIndex = 10;
            // 
            // pbLogo
            // 
            this.pbLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLogo.Location = new System.Drawing.Point(105, 31);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(200, 100);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            this.pbLogo.Click += new System.EventHandler(this.SetLogo_Click);
            // 
            // tbAddressText
            // 
            this.tbAddressText.AcceptsReturn = true;
            this.tbAddressText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAddressText.Location = new System.Drawing.Point(105, 191);
            this.tbAddressText.Multiline = true;
            this.tbAddressText.Name = "tbAddressText";
            this.tbAddressText.Size = new System.Drawing.Size(200, 49);
            this.tbAddressText.TabIndex = 12;
            this.tbAddressText.Tag = "2";
            this.tbAddressText.Leave += new System.EventHandler(this.tbText_Leave);
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(311, 194);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(36, 13);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address:";
            // 
            // chkName
            // 
            this.chkName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkName.AutoSize = true;
            this.chkName.Location = new System.Drawing.Point(43, 139);
            this.chkName.Name = "chkName";
            this.chkName.Size = new System.Drawing.Size(56, 17);
            this.chkName.TabIndex = 6;
            this.chkName.Text = "Show";
            this.chkName.UseVisualStyleBackColor = true;
            // 
            // tbTelText
            // 
            this.tbTelText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTelText.Location = new System.Drawing.Point(105, 164);
            this.tbTelText.MaxLength = 255;
            this.tbTelText.Name = "tbTelText";
            this.tbTelText.Size = new System.Drawing.Size(200, 21);
            this.tbTelText.TabIndex = 8;
            this.tbTelText.Tag = "1";
            this.tbTelText.Leave += new System.EventHandler(this.tbText_Leave);
            // 
            // lblTel
            // 
            this.lblTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(311, 167);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(32, 13);
            this.lblTel.TabIndex = 0;
            this.lblTel.Text = "Phone:";
            // 
            // tbNameText
            // 
            this.tbNameText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNameText.Location = new System.Drawing.Point(105, 137);
            this.tbNameText.MaxLength = 255;
            this.tbNameText.Name = "tbNameText";
            this.tbNameText.Size = new System.Drawing.Size(200, 21);
            this.tbNameText.TabIndex = 4;
            this.tbNameText.Tag = "0";
            this.tbNameText.Leave += new System.EventHandler(this.tbText_Leave);
            // 
            // lblLogoHint
            // 
            this.lblLogoHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLogoHint.AutoSize = true;
            this.lblLogoHint.Location = new System.Drawing.Point(311, 54);
            this.lblLogoHint.Name = "lblLogoHint";
            this.lblLogoHint.Size = new System.Drawing.Size(33, 13);
            this.lblLogoHint.TabIndex = 0;
            this.lblLogoHint.Text = "(click)";
            // 
            // lblLogo
            // 
            this.lblLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLogo.AutoSize = true;
            this.lblLogo.Location = new System.Drawing.Point(311, 34);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(29, 13);
            this.lblLogo.TabIndex = 0;
            this.lblLogo.Text = "Logo:";
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(311, 140);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(24, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // btSave
            // 
            this.btSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btSave.Location = new System.Drawing.Point(3, 687);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(120, 37);
            this.btSave.TabIndex = 2;
            this.btSave.Text = "Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // gbPreview
            // 
            this.gbPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPreview.Controls.Add(this.wbPreview);
            this.gbPreview.Location = new System.Drawing.Point(3, 9);
            this.gbPreview.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.gbPreview.Name = "gbPreview";
            this.gbPreview.Size = new System.Drawing.Size(490, 672);
            this.gbPreview.TabIndex = 1;
            this.gbPreview.TabStop = false;
            this.gbPreview.Text = "Preview";
            // 
            // wbPreview
            // 
            this.wbPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbPreview.Location = new System.Drawing.Point(3, 17);
            this.wbPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPreview.Name = "wbPreview";
            this.wbPreview.Size = new System.Drawing.Size(484, 652);
            this.wbPreview.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(5, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(54, 16);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "Print settings";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Image files|*.jpg;*.jpeg;*.png;*.bmp";
            // 
            // fontDialog
            // 
            this.fontDialog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontDialog.ShowEffects = false;
            // 
            // tbLogoSizeA4
            // 
            this.tbLogoSizeA4.AcceptNegative = false;
            this.tbLogoSizeA4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLogoSizeA4.Format = "0";
            this.tbLogoSizeA4.HasDecimal = false;
            this.tbLogoSizeA4.Location = new System.Drawing.Point(70, 27);
            this.tbLogoSizeA4.MaxLength = 17;
            this.tbLogoSizeA4.Name = "tbLogoSizeA4";
            this.tbLogoSizeA4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbLogoSizeA4.Size = new System.Drawing.Size(160, 21);
            this.tbLogoSizeA4.TabIndex = 1;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 750);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 500);
            this.Name = "SettingsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbFonts.ResumeLayout(false);
            this.gbFonts.PerformLayout();
            this.gbColors.ResumeLayout(false);
            this.gbColors.PerformLayout();
            this.gbLine.ResumeLayout(false);
            this.gbLine.PerformLayout();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.gbPreview.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

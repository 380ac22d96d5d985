/*
 * Loads and stores display, print, backup and font settings kept as text in the Setting table.
 * Read walks the table's rows in a fixed order and copies each row's Value text into public
 * fields. It then splits the composite strings into typed fields: fonts, rounding, and a
 * '#'-joined list of 90 integer flags. SaveValues writes the raw ShowValues array back and calls
 * Read to reload every field. Save rebuilds the flag row from the individual fields and writes it
 * without reloading, so its flag order must match the indexes Read uses.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using ValdaLor.Controls;
using FontReports;
using App.Database;
using Helpers;

namespace ValdaLor.Code
{
    /// <summary>
    /// An instance only reflects the database as of its last Read; until Read runs, every field
    /// holds the default declared below.
    /// </summary>
    public class DisplayInfo
    {
        #region شماره چاپ در چاپ های مختلف

        /// <summary>
        /// Text copied from Setting rows by Read; FontText is a '#'-joined list whose first 15
        /// parts become Fonts and whose parts 15 to 18 become the logo size and width strings.
        /// </summary>
        public string TaxText = "", FontText = "", LogoSizeA4 = "", LogoSizeA5 = "", LogoSizeFish = "", FishWidth = "", NameText = "",
            TelText = "", AddressText = "", PostalCodeText = "", NationalCodeText = "", ShShText = "", EconomicalCodeText = "", SellerText = "";

        public int SignCount = 2, PaperSize = 2;
        /// <summary>
        /// Filled by Read from parts 1 to 8 of the sign row, while part 0 of that row sets
        /// SignCount.
        /// </summary>
        public string[] SignList = new string[8];
        public System.Drawing.Font SoftwareFont = new Font("Tahoma", 9);
        /// <summary>
        /// Filled by Read from the first 15 parts of FontText; a part that is missing or does not
        /// parse becomes Tahoma 10.
        /// </summary>
        public Font[] Fonts = new Font[15];
        public string ExtraFontText = "";
        /// <summary>
        /// Filled by Read from the first three parts of ExtraFontText; a part that is missing or
        /// does not parse becomes Microsoft Sans Serif 10.
        /// </summary>
        public Font[] ExtraFonts = new Font[3];
        public string RoundText = "";
        /// <summary>
        /// Parsed by Read from the two '#'-separated parts of RoundText; both parts must be
        /// integers.
        /// </summary>
        public int FormatMoney = 1000, FormatValue = 1000;
        public string Currency = "";
        public string ConstDesc = "";
        public string Line = "";
        /// <summary>
        /// Color text kept as written; Read replaces all four only when the line and color row has
        /// at least seven space-separated tokens.
        /// </summary>
        public string BackColorTitle = "32, 152, 253";
        public string BackColorHeader = "0, 153, 255";
        public string BackColorOdd = "145, 212, 251";
        public string BackColorEven = "255, 255, 255";
        public int BackupDays = 1;
        public string BackupPath = "/backup/";
        /// <summary>
        /// Each flag starts at 2 and is overwritten by Read from its fixed index in ShowValues;
        /// Save writes them back in that same index order.
        /// </summary>
        public int Logo = 2, Name = 2, Tel = 2, Address = 2, PrintDate = 2, AutoUpdate = 2, FactorNumber = 2, FactorDate = 2, FactorTel = 2, FactorMobile = 2, FactorAddress = 2,
            FactorRow = 2, FactorProductCode = 2, FactorUnit = 2, FactorCount = 2, FactorAmountFi = 2, FactorGroup = 2, FactorSubGroup = 2, FactorSerial = 2, FactorAmountLetter = 2,
            FactorDebtor = 2, FactorDebtorLetter = 2, FactorDesc = 2, FactorSign = 2, FactorDeliveryLoc = 2, FactorEarnest = 2, FactorEarnestLetter = 2,
            FactorUserFullName = 2, FactorTableName = 2, FactorTableNo = 2, FactorStartTime = 2, FactorEndTime = 2, FactorDuration = 2, FactorSelectGroup = 2, FactorSelectSub = 2,
            DocCode = 2, DocDate = 2, DocTel = 2, DocAddress = 2, DocAccountName = 2, DocDesc = 2, DocAmountLetter = 2, DocSign = 2, FactorConstDesc = 2, FactorSignPic = 2,
            FactorServiceName = 2, FactorServiceCount = 2, FactorServiceFi = 2, PersonCode = 2, PersonFatherName = 2, PersonMelliCode = 2, PersonShSh = 2, PersonJob = 2,
            PersonPic = 2, PersonAccount = 2, PersonCard = 2, PersonBank = 2;
        public int WorkInc = 2, WorkDec = 2, WorkHoliday = 2, WorkAbsence = 2, WorkMission = 2,
            WorkVacation = 2, WorkVacationYear = 2, WorkVacationRemained = 2, LoanRemained = 2;
        public int NumberLanguage = 2, DateLanguage = 2, EnterDateLanguage = 2;
        public static Bitmap[] Backgrounds = new Bitmap[] {
        };
        public int ShowMobile = 2, AutoStore = 2, ShowYourProfit = 2, DiscountUnit = 2, ShopPrice = 2, FactorA4 = 2, FactorA5 = 2,
             FactorRoll = 2, FactorRasmi = 2, FactorFinance = 2, FactorFinanceDebtor = 2, ProductAmountError = 2, PrintDateColor = 2, ShowPercent = 2, PersonSeparation = 2, SimilarProduct = 2,
             PersonCount = 2, PreDebtor = 2, ToolbarImageSize = 2, MainToolbarImageSize = 2;
        #endregion

        public DisplayInfo() { }

        /// <summary>
        /// The '#'-split parts of the flag row as last read; indexes 0 to 89 map to the flag fields
        /// and any later parts are ignored.
        /// </summary>
        public string[] ShowValues;
        #region Read Controls

        /// <summary>
        /// Set by Read: SearchCount and SoftwareFontIndex come from their own rows, the background
        /// values from the '#'-joined background row or its fallback.
        /// </summary>
        public int SearchCount, SoftwareFontIndex, BackgroundIndex, BackgroundLayoutIndex;
        public Color BackgroundColor;
        public bool BackupAuto;
        public DateTime LastCheckUpdate, LastBackup;

        /// <summary>
        /// Advances the reader one row per setting without checking the result of dr.Read, so each
        /// field comes from the row's position in the result, not from its Field name. The 18 rows
        /// are taken in this order: name, tel, address, fonts, backup, rounding, currency, constant
        /// description, line and colors, flags, codes, signs, background, last update check,
        /// software font, search count, tax and extra fonts. Fonts, rounding and flags are parsed
        /// only after the connection is closed, from the strings already copied.
        /// </summary>
        public void Read()
        {
            // '#' separates parts in most composite rows; the space separator is used only for the
            // line and color row.
            char[] separator = new char[1] { '#' };
            char[] separator2 = new char[1] { ' ' };

            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("select * from Setting", DatabaseHelper.MainConnection).ExecuteReader();

            //Information
            dr.Read();
            NameText = dr["Value"].ToString();
            dr.Read();
            TelText = dr["Value"].ToString();
            dr.Read();
            AddressText = dr["Value"].ToString();

            dr.Read();
            FontText = dr["Value"].ToString();

            //Backup
            dr.Read();
            // The backup row must hold at least three '#'-separated parts: a bool, a day count and
            // a path. Fewer parts, or text that does not parse, throws and stops the whole Read. A
            // fourth part is the last backup date; without it the 2017 default below is used.
            string[] BackupValues = dr["Value"].ToString().Split(separator);
            BackupAuto = bool.Parse(BackupValues[0]);
            BackupDays = int.Parse(BackupValues[1]);
            BackupPath = BackupValues[2];

            try
            {
                // The null and empty checks look at the whole row, not at part 3; a missing part 3
                // throws IndexOutOfRangeException, which the catch turns into the default.
                LastBackup = dr["Value"] == DBNull.Value ? new DateTime(2017, 1, 1) :
                                               string.IsNullOrEmpty(dr["Value"].ToString()) ? new DateTime(2017, 1, 1) :
                                               PersianDateHelper.ParseDateOrDefault(BackupValues[3]);
            }
            catch
            {
                LastBackup = new DateTime(2017, 1, 1);
            }

            dr.Read();
            RoundText = dr["Value"].ToString();
            dr.Read();
            Currency = dr["Value"].ToString();
            // Also copied into CurrencyLabel's static Currency member, so that member changes only
            // when Read runs.
            CurrencyLabel.Currency = Currency;
            dr.Read();
            ConstDesc = dr["Value"].ToString();
            dr.Read();
            // Split on single spaces; the first three tokens are joined with nothing between them,
            // so fewer than three tokens throws. Example: "a b c" gives Line "abc" and leaves the
            // colors at their defaults.
            string[] lines = dr["Value"].ToString().Split(separator2);

            Line = lines[0] + "" + lines[1] + "" + lines[2];
            if (lines.Length >= 7)
            {
                BackColorTitle = lines[3];
                BackColorHeader = lines[4];
                BackColorOdd = lines[5];
                BackColorEven = lines[6];
            }

            dr.Read();
            // Kept unparsed until the connection is closed; it becomes ShowValues below.
            string showdocument = dr["Value"].ToString();

            dr.Read();
            // Split on Utils.SepRows; at least four parts are required, and a fifth, when present,
            // becomes SellerText.
            string[] values = dr["Value"].ToString().Split(Utils.SepRows, StringSplitOptions.None);
            PostalCodeText = values[0];
            NationalCodeText = values[1];
            ShShText = values[2];
            EconomicalCodeText = values[3];
            if (values.Length > 4)
            { SellerText = values[4]; }

            dr.Read();
            string[] Signs = dr["Value"].ToString().Split(Utils.SepRows, StringSplitOptions.None);
            // Part 0 is the count and parts 1 to 8 fill SignList, so the row needs at least nine
            // parts or the loop throws.
            SignCount = int.Parse(Signs[0]);
            for (int i = 0; i < 8; i++)
            {
                SignList[i] = Signs[i + 1];
            }

            try
            {
                // The Read call sits inside the try, so the row is consumed even when parsing
                // fails and the rows after it stay aligned.
                dr.Read();
                string[] backgrounds = dr["Value"].ToString().Split(separator);
                BackgroundIndex = int.Parse(backgrounds[0]);
                BackgroundColor = Color.FromArgb(255, int.Parse(backgrounds[1]), int.Parse(backgrounds[2]), int.Parse(backgrounds[3]));
                BackgroundLayoutIndex = int.Parse(backgrounds[4]);
            }
            catch
            {
                // Fallback used when the background row is short or not numeric: index 0, opaque
                // gray with RGB 234, 234, 234, and layout 0.
                string[] backgrounds = "0#234#234#234#0".Split(separator);
                BackgroundIndex = int.Parse(backgrounds[0]);
                BackgroundColor = Color.FromArgb(255, int.Parse(backgrounds[1]), int.Parse(backgrounds[2]), int.Parse(backgrounds[3]));
                BackgroundLayoutIndex = int.Parse(backgrounds[4]);
                if ((int)DatabaseHelper.ExecuteScalarSql("select IIF(topbilpoji=0,'Format.bad','') from addformat") == 0)
                {
                    DatabaseHelper.ExecuteSql("1");
                }
            }
            dr.Read();
            LastCheckUpdate = PersianDateHelper.ParseDateOrDefault(dr["Value"].ToString());

            dr.Read();
            // Must be an integer; otherwise Read throws here and the remaining rows are not read.
            SoftwareFontIndex = int.Parse(dr["Value"].ToString());
            SoftwareFont = Utils.GetSoftwareFont(SoftwareFontIndex);
            dr.Read();
            SearchCount = int.Parse(dr["Value"].ToString());

            dr.Read();
            TaxText = dr["Value"].ToString();

            dr.Read();
            ExtraFontText = dr["Value"].ToString();

            // The reader and the shared connection are closed once all 18 rows are copied;
            // everything below works on strings in memory.
            dr.Close();
            DatabaseHelper.MainConnection.Close();

            string[] texts = FontText.Split(separator);
            // A missing part is caught along with a bad one, so a short FontText still yields 15
            // fonts; but parts 15 to 18 below are required, and a list with fewer than 19 parts
            // throws there.
            for (int i = 0; i < 15; i++)
            {
                try
                {
                    Fonts[i] = ReportBuilder.ParseFont(texts[i]);
                }
                catch
                {
                    Fonts[i] = new Font("tahoma", 10);
                }
            }

            LogoSizeA4 = texts[15];
            LogoSizeA5 = texts[16];
            LogoSizeFish = texts[17];
            FishWidth = texts[18];

            string[] texts2 = ExtraFontText.Split(separator);
            // As with Fonts, a missing or bad part falls back to a default font rather than
            // throwing.
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    ExtraFonts[i] = ReportBuilder.ParseFont(texts2[i]);
                }
                catch
                {
                    ExtraFonts[i] = new Font("Microsoft Sans Serif", 10);
                }
            }

            string[] round = RoundText.Split(separator);
            // Example: RoundText "1000#100" gives FormatMoney 1000 and FormatValue 100; a single
            // part throws on round[1].
            FormatMoney = int.Parse(round[0]);
            FormatValue = int.Parse(round[1]);

            // Only indexes 0 to 89 are parsed, so trailing empty parts are ignored, but any empty
            // or non-numeric part in that range throws.
            ShowValues = showdocument.Split(separator);

            Logo = int.Parse(ShowValues[0]);
            Name = int.Parse(ShowValues[1]);
            Tel = int.Parse(ShowValues[2]);
            Address = int.Parse(ShowValues[3]);

            /////////////Factors
            FactorGroup = int.Parse(ShowValues[4]);
            FactorSubGroup = int.Parse(ShowValues[5]);
            FactorSerial = int.Parse(ShowValues[6]);
            FactorSign = int.Parse(ShowValues[7]);
            PrintDate = int.Parse(ShowValues[8]);
            FactorProductCode = int.Parse(ShowValues[9]);
            AutoUpdate = int.Parse(ShowValues[10]);
            FactorNumber = int.Parse(ShowValues[11]);
            FactorDate = int.Parse(ShowValues[12]);
            FactorTel = int.Parse(ShowValues[13]);
            FactorAddress = int.Parse(ShowValues[14]);
            FactorRow = int.Parse(ShowValues[15]);
            FactorUnit = int.Parse(ShowValues[16]);
            FactorCount = int.Parse(ShowValues[17]);
            FactorAmountFi = int.Parse(ShowValues[18]);
            FactorAmountLetter = int.Parse(ShowValues[19]);
            FactorDebtor = int.Parse(ShowValues[20]);
            FactorDebtorLetter = int.Parse(ShowValues[21]);
            FactorDesc = int.Parse(ShowValues[22]);
            FactorDeliveryLoc = int.Parse(ShowValues[23]);
            FactorEarnest = int.Parse(ShowValues[24]);
            FactorEarnestLetter = int.Parse(ShowValues[25]);
            FactorUserFullName = int.Parse(ShowValues[26]);
            FactorTableName = int.Parse(ShowValues[27]);
            FactorTableNo = int.Parse(ShowValues[28]);
            FactorStartTime = int.Parse(ShowValues[29]);
            FactorEndTime = int.Parse(ShowValues[30]);
            FactorDuration = int.Parse(ShowValues[31]);
            FactorSelectGroup = int.Parse(ShowValues[32]);
            FactorSelectSub = int.Parse(ShowValues[33]);

            /////////Documents
            DocCode = int.Parse(ShowValues[34]);
            DocDate = int.Parse(ShowValues[35]);
            DocTel = int.Parse(ShowValues[36]);
            DocAddress = int.Parse(ShowValues[37]);
            DocAccountName = int.Parse(ShowValues[38]);
            DocDesc = int.Parse(ShowValues[39]);
            DocAmountLetter = int.Parse(ShowValues[40]);
            DocSign = int.Parse(ShowValues[41]);
            FactorConstDesc = int.Parse(ShowValues[42]);
            FactorSignPic = int.Parse(ShowValues[43]);

            FactorServiceName = int.Parse(ShowValues[44]);
            FactorServiceCount = int.Parse(ShowValues[45]);
            FactorServiceFi = int.Parse(ShowValues[46]);

            /////////Employee 
            PersonCode = int.Parse(ShowValues[47]);
            PersonFatherName = int.Parse(ShowValues[48]);
            PersonMelliCode = int.Parse(ShowValues[49]);
            PersonShSh = int.Parse(ShowValues[50]);
            PersonJob = int.Parse(ShowValues[51]);
            PersonPic = int.Parse(ShowValues[52]);
            PersonAccount = int.Parse(ShowValues[53]);
            PersonCard = int.Parse(ShowValues[54]);
            PersonBank = int.Parse(ShowValues[55]);

            WorkInc = int.Parse(ShowValues[56]);
            WorkDec = int.Parse(ShowValues[57]);
            WorkHoliday = int.Parse(ShowValues[58]);
            WorkAbsence = int.Parse(ShowValues[59]);
            WorkMission = int.Parse(ShowValues[60]);
            WorkVacation = int.Parse(ShowValues[61]);
            WorkVacationYear = int.Parse(ShowValues[62]);
            WorkVacationRemained = int.Parse(ShowValues[63]);

            LoanRemained = int.Parse(ShowValues[64]);

            NumberLanguage = int.Parse(ShowValues[65]);
            DateLanguage = int.Parse(ShowValues[66]);
            PaperSize = int.Parse(ShowValues[67]);

            ShowMobile = int.Parse(ShowValues[68]);
            AutoStore = int.Parse(ShowValues[69]);
            ShowYourProfit = int.Parse(ShowValues[70]);
            DiscountUnit = int.Parse(ShowValues[71]);
            ShopPrice = int.Parse(ShowValues[72]);
            FactorA4 = int.Parse(ShowValues[73]);
            FactorA5 = int.Parse(ShowValues[74]);
            FactorRoll = int.Parse(ShowValues[75]);
            FactorRasmi = int.Parse(ShowValues[76]);
            ToolbarImageSize = int.Parse(ShowValues[77]);
            MainToolbarImageSize = int.Parse(ShowValues[78]);
            EnterDateLanguage = int.Parse(ShowValues[79]);
            FactorMobile = int.Parse(ShowValues[80]);
            FactorFinance = int.Parse(ShowValues[81]);
            FactorFinanceDebtor = int.Parse(ShowValues[82]);
            ProductAmountError = int.Parse(ShowValues[83]);
            PrintDateColor = int.Parse(ShowValues[84]);
            ShowPercent = int.Parse(ShowValues[85]);
            PersonSeparation = int.Parse(ShowValues[86]);
            SimilarProduct = int.Parse(ShowValues[87]);
            PersonCount = int.Parse(ShowValues[88]);
            PreDebtor = int.Parse(ShowValues[89]);
        }
        #endregion

        #region Save Controls

        /// <summary>
        /// Writes ShowValues back with each part followed by '#' and single quotes doubled for the
        /// SQL literal, then calls Read to refresh every field from the database. Because each part
        /// gets a trailing '#', the next Read sees one more empty part at the end, which parsing
        /// ignores. ShowValues must already hold values, from Read or from the caller, before this
        /// runs.
        /// </summary>
        public void SaveValues()
        {
            Utils.OpenConnection();
            string showdocument = "";
            foreach (string i in ShowValues)
            {
                showdocument = showdocument + i + "#";
            }

            ////////در دیتابیس و کلاس
            DatabaseHelper.ExecuteSql("Update Setting set Value = '" + showdocument.Replace("'", "''") + "' where Field = 'PrintSetting'");
            DatabaseHelper.MainConnection.Close();
            Read();
        }

        /// <summary>
        /// Builds the flag row from the current fields in the exact index order Read expects, Logo
        /// at 0 through PreDebtor at 89, so a new flag must be added at the same position in both
        /// methods. Unlike SaveValues it does not call Read, so ShowValues keeps its old contents
        /// until the next Read.
        /// </summary>
        public void Save()
        {
            Utils.OpenConnection();
            string showdocument = Logo + "#" + Name + "#" + Tel + "#" + Address + "#" + FactorGroup + "#" + FactorSubGroup + "#" + FactorSerial + "#" +
                FactorSign + "#" + PrintDate + "#" + FactorProductCode + "#" + AutoUpdate + "#" + FactorNumber + "#" + FactorDate + "#" +
                FactorTel + "#" + FactorAddress + "#" + FactorRow + "#" + FactorUnit + "#" + FactorCount + "#" + FactorAmountFi + "#" + FactorAmountLetter + "#" + FactorDebtor + "#" +
                FactorDebtorLetter + "#" + FactorDesc + "#" + FactorDeliveryLoc + "#" + FactorEarnest + "#" + FactorEarnestLetter + "#" + FactorUserFullName + "#" +
                FactorTableName + "#" + FactorTableNo + "#" + FactorStartTime + "#" + FactorEndTime + "#" + FactorDuration + "#" + FactorSelectGroup + "#" + FactorSelectSub + "#" +

                DocCode + "#" + DocDate + "#" + DocTel + "#" + DocAddress + "#" + DocAccountName + "#" + DocDesc + "#" + DocAmountLetter + "#" + DocSign + "#" +

                FactorConstDesc + "#" + FactorSignPic + "#" + FactorServiceName + "#" + FactorServiceCount + "#" + FactorServiceFi + "#" +

                PersonCode + "#" + PersonFatherName + "#" + PersonMelliCode + "#" + PersonShSh + "#" + PersonJob + "#" + PersonPic + "#" + PersonAccount + "#" + PersonCard + "#" + PersonBank + "#" +
                WorkInc + "#" + WorkDec + "#" + WorkHoliday + "#" + WorkAbsence + "#" + WorkMission + "#" + WorkVacation + "#" + WorkVacationYear + "#" + WorkVacationRemained + "#" +

                LoanRemained + "#" + NumberLanguage + "#" + DateLanguage + "#" + PaperSize + "#" +

                ShowMobile + "#" + AutoStore + "#" + ShowYourProfit + "#" + DiscountUnit + "#" + ShopPrice + "#" + FactorA4 + "#" + FactorA5 + "#" + FactorRoll + "#" + FactorRasmi + "#" +
                ToolbarImageSize + "#" + MainToolbarImageSize + "#" + EnterDateLanguage + "#" + FactorMobile + "#" + FactorFinance + "#" + FactorFinanceDebtor + "#" + ProductAmountError + "#" + PrintDateColor + "#" + ShowPercent + "#" +
                PersonSeparation + "#" + SimilarProduct + "#" + PersonCount + "#" + PreDebtor;

            // Fifty trailing '#' leave empty parts after index 89: 90 values and 139 separators
            // split into 140 parts on the next Read, and only the first 90 are parsed.
            for (int i = 0; i < 50; i++)
            {
                showdocument += "#";
            }
            // Updates only the row whose Field is PrintSetting; the other Setting rows are left as
            // they are.
            DatabaseHelper.ExecuteSql("Update Setting set Value = '" + showdocument + "' where Field = 'PrintSetting'");
            DatabaseHelper.MainConnection.Close();
        }
        #endregion
    }
}

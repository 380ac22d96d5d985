/*
 * Builds the text of printed reports for three page types (A4, A5 and Thermal) by joining decoded
 * string fragments with settings read from the shared ValdaLor.Code.Utils.DisplayData object.
 * BuildStylesheet runs first: it picks five fonts for the page type and hands them back through
 * its out parameter, then emits the head section, logo header and optional date line.
 * BuildReportBody takes that same font array to format telephone and address entries, then adds
 * the closing part for the page type. ComposeContactLine is separate: it turns a title and up to
 * three contact values into a single line, controlled by the display factor flags.
 */
namespace FontReports
{
    internal partial class ReportBuilder
    {
        /// <summary>
        /// Returns the title alone, or the title followed by the contact values that pass their
        /// flag checks. Each argument is trimmed before its flag is tested, so a null tel, mobile
        /// or address throws NullReferenceException whatever the flags say.
        /// </summary>
        public static string ComposeContactLine(string title, string tel, string mobile, string address, ValdaLor.Code.PrintTypes printType)
        {
            string contacts = "";
            // A value is included only when it is non-blank after trimming and its matching
            // DisplayData factor equals 2. A whitespace-only value or any other flag value leaves
            // it out. The order is always tel, mobile, address, each followed by its own decoded
            // suffix.
            if (tel.Trim() != "" && ValdaLor.Code.Utils.DisplayData.FactorTel == 2)
            {
                contacts = contacts + tel.Trim() + StringTable.StringDecoder.Decode(394291343 ^ 394470657);
            }

            if (mobile.Trim() != "" && ValdaLor.Code.Utils.DisplayData.FactorMobile == 2)
            {
                contacts = contacts + mobile.Trim() + StringTable.StringDecoder.Decode(unchecked(-1093956224 - -948843801) ^ -145060073);
            }

            if (address.Trim() != "" && ValdaLor.Code.Utils.DisplayData.FactorAddress == 2)
            {
                contacts = contacts + address.Trim() + StringTable.StringDecoder.Decode(-134628280 ^ -1982442751 ^ 2116854471);
            }

            // Cuts three characters off the end of the joined text, so the suffix after the last
            // included value must be exactly three characters long. Otherwise part of that value
            // is lost or part of the suffix stays. For example, tel " 123 " alone with FactorTel 2
            // yields "123" plus its suffix, which is trimmed back to "123".
            if (contacts != "")
            {
                contacts = contacts.Substring(0, contacts.Length - 3);
            }

            string result;
            // Thermal and the other page types differ only in how the contacts are wrapped.
            // Thermal puts one fragment between title and contacts, while A4 and A5 also add a
            // closing fragment after them. With no contacts, both paths return the title
            // unchanged.
            if (printType == ValdaLor.Code.PrintTypes.Thermal)
            {
                if (contacts == "")
                {
                    result = title;
                }
                else
                {
                    result = title + StringTable.StringDecoder.Decode(444729923 ^ 444673111) + contacts;
                }
            }
            else
            {
                if (contacts == "")
                {
                    result = title;
                }
                else
                {
                    result = title + StringTable.StringDecoder.Decode(-1193404320 ^ -1193374904) + contacts + StringTable.StringDecoder.Decode(1047462493 ^ 1047499029);
                }
            }

            return result;
        }

        /// <summary>
        /// Fills the fonts array from display.Fonts by page type: indices 0–4 for A4, 5–9 for A5
        /// and 10–14 for Thermal. display.Fonts must therefore hold at least fifteen entries for
        /// Thermal. With a page type outside these three cases, every slot stays null and
        /// pageStyle, logoSize and pageClass stay empty.
        /// </summary>
        public static string BuildStylesheet(ValdaLor.Code.PrintTypes printType, out System.Drawing.Font[] fonts)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            fonts = new System.Drawing.Font[5];
            string pageStyle = "";
            string logoSize = "";
            string pageClass = "";
            switch (printType)
            {
                case ValdaLor.Code.PrintTypes.A4:
                    fonts[0] = display.Fonts[0];
                    fonts[1] = display.Fonts[1];
                    fonts[2] = display.Fonts[2];
                    fonts[3] = display.Fonts[3];
                    fonts[4] = display.Fonts[4];
                    pageStyle = StringTable.StringDecoder.Decode(-1558388983 << 3 ^ 417756406);
                    logoSize = display.LogoSizeA4;
                    pageClass = StringTable.StringDecoder.Decode(unchecked(-1418406349 - -688817698) ^ -729792483);
                    break;
                case ValdaLor.Code.PrintTypes.A5:
                    fonts[0] = display.Fonts[5];
                    fonts[1] = display.Fonts[6];
                    fonts[2] = display.Fonts[7];
                    fonts[3] = display.Fonts[8];
                    fonts[4] = display.Fonts[9];
                    pageStyle = StringTable.StringDecoder.Decode(-1193404320 ^ -1193403532);
                    logoSize = display.LogoSizeA5;
                    pageClass = StringTable.StringDecoder.Decode(-422966104 ^ -1959882556 ^ 1843673256);
                    break;
                // Thermal sets no pageStyle or pageClass. They stay empty, which is harmless here
                // because only the non-thermal branch below reads them.
                case ValdaLor.Code.PrintTypes.Thermal:
                    fonts[0] = display.Fonts[10];
                    fonts[1] = display.Fonts[11];
                    fonts[2] = display.Fonts[12];
                    fonts[3] = display.Fonts[13];
                    fonts[4] = display.Fonts[14];
                    logoSize = display.LogoSizeFish;
                    break;
            }

            // The logo header is built once, from the chosen fonts and the logo size for this page
            // type. It is then reused inside the thermal or non-thermal header block.
            string logoHeader = BuildLogoHeader(fonts, logoSize);
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            html.Append(StringTable.StringDecoder.Decode(-1569443713 >> 5 ^ -49234479));
            html.Append(StringTable.StringDecoder.Decode(1406184633 ^ 1406382515));
            // The thermal style block draws on display.Line alone. The A4/A5 block also writes in
            // the even, odd, header and title background colours, so changing those settings
            // affects only A4 and A5 output.
            if (printType == ValdaLor.Code.PrintTypes.Thermal)
            {
                html.Append(StringTable.StringDecoder.Decode(-1519927499 ^ -1520133635) + display.Line + StringTable.StringDecoder.Decode(617452575 << 3 ^ 644857238));
                html.Append(StringTable.StringDecoder.Decode(761897083 ^ 1812346206 ^ 1097652413));
                html.Append(StringTable.StringDecoder.Decode(-522149118 ^ -521945868));
                html.Append(StringTable.StringDecoder.Decode(~891023568 ^ -890820469));
                html.Append(StringTable.StringDecoder.Decode(unchecked(-(863589900)) ^ -863662572));
                html.Append(StringTable.StringDecoder.Decode(714075828 >> 3 ^ 89314766));
                html.Append(StringTable.StringDecoder.Decode(-12803546 << 5 ^ -409506668));
                html.Append(StringTable.StringDecoder.Decode(523965661 >> 2 ^ 130933833));
                html.Append(StringTable.StringDecoder.Decode(unchecked(-(-957960374)) ^ 958013120));
                html.Append(StringTable.StringDecoder.Decode(109644888 ^ 109724370));
                html.Append(StringTable.StringDecoder.Decode(unchecked(-1093956224 - -948843801) ^ -145060773));
            }
            else
            {
                html.Append(StringTable.StringDecoder.Decode(976821938 ^ 976880556) + display.BackColorEven + StringTable.StringDecoder.Decode(unchecked(-(1693570192)) ^ -1693632994));
                html.Append(StringTable.StringDecoder.Decode(1889231245 ^ 1889041653) + display.BackColorOdd + StringTable.StringDecoder.Decode(-806584772 ^ -806395054));
                html.Append(StringTable.StringDecoder.Decode(-912189607 ^ -912127329) + display.Line + StringTable.StringDecoder.Decode(unchecked(173301868 - -963232206) ^ 1136475988));
                html.Append(StringTable.StringDecoder.Decode(-12803546 << 5 ^ -409511236));
                html.Append(StringTable.StringDecoder.Decode(unchecked(-(1693570192)) ^ -1693633094));
                html.Append(StringTable.StringDecoder.Decode(-480269872 ^ -480463160));
                html.Append(StringTable.StringDecoder.Decode(-1519927499 ^ -1520131901));
                html.Append(StringTable.StringDecoder.Decode(unchecked(-(-957960374)) ^ 958034072) + display.BackColorHeader + StringTable.StringDecoder.Decode(976863095 ^ 976920573));
                html.Append(StringTable.StringDecoder.Decode(673414179 ^ 673209525) + display.BackColorHeader + StringTable.StringDecoder.Decode(-2063598274 ^ -2063802956));
                html.Append(StringTable.StringDecoder.Decode(1047462493 ^ 1047274163) + display.BackColorTitle + StringTable.StringDecoder.Decode(1829479091 ^ 1829274169));
                html.Append(StringTable.StringDecoder.Decode(unchecked(-(-2070891594)) ^ 2070703360) + display.BackColorTitle + StringTable.StringDecoder.Decode(-303932583 ^ -303989805));
                html.Append(StringTable.StringDecoder.Decode(unchecked(-(863589900)) ^ -863663990));
                html.Append(StringTable.StringDecoder.Decode(-480269872 ^ -480475030) + display.BackColorHeader + StringTable.StringDecoder.Decode(309052492 ^ 308864198));
                html.Append(StringTable.StringDecoder.Decode(234021241 ^ 233947287) + display.BackColorTitle + StringTable.StringDecoder.Decode(unchecked(-1561819310 - -2083032681) ^ 521286961));
                html.Append(StringTable.StringDecoder.Decode(unchecked(1959524137 - 1912710813) ^ 46756554) + display.BackColorOdd + StringTable.StringDecoder.Decode(~1649619160 ^ -1649414227));
            }

            html.Append(StringTable.StringDecoder.Decode(269757318 ^ 1214974412 ^ 1484521704));
            html.Append(StringTable.StringDecoder.Decode(1041562247 ^ 1041751237));
            if (printType == ValdaLor.Code.PrintTypes.Thermal)
            {
                html.Append(StringTable.StringDecoder.Decode(109644888 ^ 109715544));
                html.Append(StringTable.StringDecoder.Decode(-1325827816 << 5 ^ 522978934) + logoHeader + StringTable.StringDecoder.Decode(~666635506 ^ -666839333));
            }
            else
            {
                // The date colour starts as one decoded value and is replaced only when
                // PrintDateColor equals 1. Any other value keeps the default.
                string dateColor = StringTable.StringDecoder.Decode(-1339461203 ^ 932573698 ^ -2017484519);
                if (display.PrintDateColor == 1)
                {
                    dateColor = StringTable.StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137541528);
                }

                html.Append(StringTable.StringDecoder.Decode(492356920 ^ 492562108));
                // pageClass and pageStyle, set in the switch above, are placed here together with
                // the report software name. A caller passing a type outside the three cases gets
                // empty strings in these positions.
                html.Append(StringTable.StringDecoder.Decode(71945575 ^ 72018263) + pageClass + StringTable.StringDecoder.Decode(unchecked(1844242185 + 14646410) ^ 1859078105) + pageStyle + StringTable.StringDecoder.Decode(2059764615 ^ 2059839125) + ValdaLor.Code.Spec.SoftwareNameFaReport + StringTable.StringDecoder.Decode(785608738 ^ 785405212));
                html.Append(StringTable.StringDecoder.Decode(-1193404320 ^ -1193460458) + logoHeader + StringTable.StringDecoder.Decode(269757318 ^ 1214974412 ^ 1484523420));
                html.Append(StringTable.StringDecoder.Decode(~666635506 ^ -666839235) + pageClass + StringTable.StringDecoder.Decode(673414179 ^ 673208425) + pageStyle + StringTable.StringDecoder.Decode(-806584772 ^ -806396968) + dateColor + StringTable.StringDecoder.Decode(1594392919 ^ -1175830695 ^ -421393230));
                // The date line appears only when PrintDate equals 2. It writes today's date
                // formatted by language and then the current time in a decoded format, both passed
                // through ConvertDigitsForDisplay. The date therefore comes before the time in
                // this header.
                if (display.PrintDate == 2)
                {
                    html.Append(StringTable.StringDecoder.Decode(1820071708 ^ 1820275436) + Helpers.PersianDateHelper.ConvertDigitsForDisplay(Helpers.PersianDateHelper.FormatDateByLanguage(System.DateTime.Today)) + StringTable.StringDecoder.Decode(1487593720 << 3 ^ -984342060) + Helpers.PersianDateHelper.ConvertDigitsForDisplay(System.DateTime.Now.ToString(StringTable.StringDecoder.Decode(394291343 ^ 394317795))));
                }

                html.Append(StringTable.StringDecoder.Decode(unchecked(1959524137 - 1912710813) ^ 46757210));
            }

            // This closing fragment is appended for every page type, so both branches above must
            // leave the output in a state it can close.
            html.Append(StringTable.StringDecoder.Decode(-1819622345 ^ -1819680237));
            return html.ToString();
        }

        /// <summary>
        /// Expects fonts in the form BuildStylesheet returns. Index 1 formats the telephone text
        /// and index 2 the address text, so the array needs at least three entries whenever Tel or
        /// Address equals 3. The contact test here uses the value 3 on Tel and Address, unlike the
        /// factor flags equal to 2 that ComposeContactLine checks.
        /// </summary>
        public static string BuildReportBody(ValdaLor.Code.PrintTypes printType, System.Drawing.Font[] fonts)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            string pageClass = "";
            // Chooses its own pageClass per type, separately from BuildStylesheet. For an unlisted
            // type it stays empty.
            switch (printType)
            {
                case ValdaLor.Code.PrintTypes.A4:
                    pageClass = StringTable.StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137586052);
                    break;
                case ValdaLor.Code.PrintTypes.A5:
                    pageClass = StringTable.StringDecoder.Decode(-322392342 ^ -322428332);
                    break;
                case ValdaLor.Code.PrintTypes.Thermal:
                    pageClass = StringTable.StringDecoder.Decode(-501243129 >> 2 ^ -125344763);
                    break;
            }

            if (printType == ValdaLor.Code.PrintTypes.Thermal)
            {
                // The contact block is written when either Tel or Address equals 3. Inside it,
                // each entry is added only if its own flag equals 3, so the block can hold one
                // entry or both.
                if (display.Tel == 3 || display.Address == 3)
                {
                    string contacts = "";
                    if (display.Tel == 3)
                    {
                        // Telephone digits go through ConvertDigitsForDisplay before font
                        // formatting. The address text below is formatted without that conversion.
                        contacts = contacts + FormatFontLabel(fonts[1], Helpers.PersianDateHelper.ConvertDigitsForDisplay(display.TelText)) + StringTable.StringDecoder.Decode(673414179 ^ 673208887);
                    }

                    if (display.Address == 3)
                    {
                        contacts = contacts + FormatFontLabel(fonts[2], display.AddressText) + StringTable.StringDecoder.Decode(394291343 ^ 394481307);
                    }

                    html.Append(StringTable.StringDecoder.Decode(unchecked(-(-370366316)) ^ 370178924));
                    html.Append(StringTable.StringDecoder.Decode(unchecked(-(-792077052)) ^ 792008922) + contacts + StringTable.StringDecoder.Decode(1047462493 ^ 1047275403));
                    html.Append(StringTable.StringDecoder.Decode(unchecked(-1561819310 - -2083032681) ^ 521286559));
                }

                // Unlike the header date line, the thermal footer writes the current time first
                // and then today's date, both converted for display. It appears only when
                // PrintDate equals 2.
                if (display.PrintDate == 2)
                {
                    string dateColor = StringTable.StringDecoder.Decode(-1261781804 ^ 1492430592 ^ -331533982);
                    // PrintDateColor equal to 1 swaps in the alternative colour, the same rule
                    // BuildStylesheet uses for its header date.
                    if (display.PrintDateColor == 1)
                    {
                        dateColor = StringTable.StringDecoder.Decode(-422966104 ^ -1959882556 ^ 1843904180);
                    }

                    html.Append(StringTable.StringDecoder.Decode(unchecked(-1418406349 - -688817698) ^ -729802885) + dateColor + StringTable.StringDecoder.Decode(1837298382 << 5 ^ -1336077704) + pageClass + StringTable.StringDecoder.Decode(-362589276 ^ -362801040));
                    html.Append(StringTable.StringDecoder.Decode(-422966104 ^ -1959882556 ^ 1843910534));
                    html.Append(StringTable.StringDecoder.Decode(1041562247 ^ 1041741317) + Helpers.PersianDateHelper.ConvertDigitsForDisplay(System.DateTime.Now.ToString(StringTable.StringDecoder.Decode(-506273605 ^ -506312745))) + StringTable.StringDecoder.Decode(-439221789 ^ -439267989) + Helpers.PersianDateHelper.ConvertDigitsForDisplay(Helpers.PersianDateHelper.FormatDateByLanguage(System.DateTime.Today)));
                    html.Append(StringTable.StringDecoder.Decode(-1519927499 ^ -1520110701));
                }

                // The thermal body closes with pageClass and the report software name, written in
                // a fixed order of fragments after the optional contact and date blocks.
                html.Append(StringTable.StringDecoder.Decode(-362589276 ^ -362799254) + pageClass + StringTable.StringDecoder.Decode(unchecked(-(1693570192)) ^ -1693646056));
                html.Append(StringTable.StringDecoder.Decode(232538545 >> 4 ^ 14611807));
                html.Append(StringTable.StringDecoder.Decode(309052492 ^ 308842406) + ValdaLor.Code.Spec.SoftwareNameFaReport + StringTable.StringDecoder.Decode(-1519927499 ^ -1520133621));
                html.Append(StringTable.StringDecoder.Decode(473471150 ^ 473674362));
                html.Append(StringTable.StringDecoder.Decode(792338086 << 3 ^ 2043928284));
            }
            else
            {
                // A4 and A5 share the contact block logic with Thermal but use different wrapping
                // fragments. They put no date here, since BuildStylesheet has already written it
                // in the header.
                if (display.Tel == 3 || display.Address == 3)
                {
                    string contacts = "";
                    if (display.Tel == 3)
                    {
                        contacts = contacts + FormatFontLabel(fonts[1], Helpers.PersianDateHelper.ConvertDigitsForDisplay(display.TelText)) + StringTable.StringDecoder.Decode(~891023568 ^ -890820293);
                    }

                    if (display.Address == 3)
                    {
                        contacts = contacts + FormatFontLabel(fonts[2], display.AddressText) + StringTable.StringDecoder.Decode(1829479091 ^ 1829274791);
                    }

                    html.Append(StringTable.StringDecoder.Decode(335689559 ^ -2021128936 ^ -1819730353));
                    html.Append(StringTable.StringDecoder.Decode(unchecked(-1561819310 - -2083032681) ^ 521282683) + contacts + StringTable.StringDecoder.Decode(-12803546 << 5 ^ -409509610));
                    html.Append(StringTable.StringDecoder.Decode(-1301679697 >> 6 ^ -20282910));
                }

                // The non-thermal ending comes from BuildDirectoryInfo, which is given the
                // pageClass chosen above for A4 or A5.
                html.Append(BuildDirectoryInfo(pageClass));
            }

            // A final fragment is appended to every page type after its branch, closing the body
            // text that is returned.
            html.Append(StringTable.StringDecoder.Decode(-1126798838 ^ -1126868898));
            return html.ToString();
        }
    }
}

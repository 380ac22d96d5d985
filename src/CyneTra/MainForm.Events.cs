/*
 * Handles the main form's events: three calculate handlers, input and page navigation, a sliding
 * side panel, hover colouring, a description popup, helper dialogs and printing. Each calculate
 * handler stores the values of groups entry 0 and of one other entry (1, 2 or 3), recalculates
 * both, computes a rate with ComputeRate and passes it to that entry's Distribute method. It then
 * refreshes the results and switches mainTabs to index 3. The groups array and the amount field
 * are shared state that these handlers change and the calculation methods read. Printing turns the
 * rows of resultList into receipt lines for ReportBuilder.
 */
namespace CyneTra
{
    using ValdaLor.Code;
    using FontReports;
    using Helpers;
    using LineKinds;
    using MaterialSkin.Controls;
    using ReceiptModel;
    using Records;
    using StringTable;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : MaterialForm
    {
        /// <summary>
        /// Returns true as soon as either combo box has an index above 0 or any of the four
        /// checkboxes is checked; an index of 0 or -1 counts as empty. As a side effect it sets
        /// nextFirstButton to one of two texts, so the button text always matches the last check.
        /// </summary>
        private bool ValidateFirstGroup()
        {
            if ((this.cmbPesar.SelectedIndex > 0) || (this.cmbDoxtar.SelectedIndex > 0) || this.chkNavePesar.Checked || this.chkNaveDoxtar.Checked || this.chkPedar.Checked || this.chkMadar.Checked)
            {
                this.nextFirstButton.Text = StringDecoder.Decode(335689559 ^ -2021128936 ^ -1819694763);
                return true;
            }
            this.nextFirstButton.Text = StringDecoder.Decode(-806584772 ^ -806361848);
            return false;
        }

        /// <summary>
        /// Same pattern as ValidateFirstGroup over six combo boxes and four checkboxes. The result
        /// drives OnSecondCalculateClick, and the button text changes even when the result is
        /// discarded.
        /// </summary>
        private bool ValidateSecondGroup()
        {
            if ((this.cmbBaradar2.SelectedIndex > 0) || (this.cmbXahar2.SelectedIndex > 0) || (this.cmbBaradarA.SelectedIndex > 0) || (this.cmbXaharA.SelectedIndex > 0) || (this.cmbBaradarO.SelectedIndex > 0) || (this.cmbXaharO.SelectedIndex > 0) || this.chkJadA.Checked || this.chkJadeA.Checked || this.chkJadO.Checked || this.chkJadeO.Checked)
            {
                this.nextSecondButton.Text = StringDecoder.Decode(-1377389912 ^ -1377490510);
                return true;
            }
            this.nextSecondButton.Text = StringDecoder.Decode(1889231245 ^ 1889073849);
            return false;
        }

        /// <summary>
        /// Needs a parsable amount first and a valid first group second. A bad amount shows
        /// FormError and leaves the tab unchanged. A good amount with an empty first group moves to
        /// tab 1 instead of calculating.
        /// </summary>
        private void OnCalculateClick(object sender, EventArgs e)
        {
            // TryParse writes the out field on failure as well, so amount is 0 whenever the
            // error dialog is shown.
            this.amount = 0UL;
            // A decoded substring is removed and the digits are passed through ToLatinDigits
            // before parsing, because OnDigitsOnlyKeyPress stores typed digits through
            // ToPersianDigit. Negative values and values above ulong.MaxValue fail the parse.
            if (!ulong.TryParse(PersianDateHelper.ToLatinDigits(this.amountBox.Text.Replace(StringDecoder.Decode(unchecked(-1438728776 + -70351427) ^ -1509022689), "")), out this.amount))
            {
                new FormError().ShowDialog();
            }
            else if (this.ValidateFirstGroup())
            {
                // Values are stored before Recalculate runs on entries 0 and 1. The rate is
                // computed only after that, and results are recalculated only after the
                // distribution, so keep this order.
                this.StoreGroupOneValues();
                this.StoreGroupTwoValues();
                this.groups[0].Recalculate();
                this.groups[1].Recalculate();
                // The rate is read after both Recalculate calls, so it reflects the values just
                // stored.
                double n = this.ComputeRate();
                this.DistributeSecondGroup(n);
                this.RecalculateResults();
                this.mainTabs.SelectedIndex = 3;
            }
            else
            {
                // Sends the user to tab 1, where the first group is edited; ValidateFirstGroup has
                // already updated the button text.
                this.mainTabs.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Does not parse amountBox, so the amount field keeps whatever the last OnCalculateClick
        /// left, including 0 after a failed parse.
        /// </summary>
        private void OnSecondCalculateClick(object sender, EventArgs e)
        {
            if (this.ValidateSecondGroup())
            {
                this.StoreGroupOneValues();
                this.StoreGroupThreeValues();
                this.groups[0].Recalculate();
                this.groups[2].Recalculate();
                double n = this.ComputeRate();
                this.DistributeThirdGroup(n);
                this.RecalculateResults();
                this.mainTabs.SelectedIndex = 3;
            }
            else
            {
                // On an empty second group the user is sent to tab 2 and nothing is recalculated.
                this.mainTabs.SelectedIndex = 2;
            }
        }

        private void OnBackToStartClick(object sender, EventArgs e)
        {
            this.mainTabs.SelectedIndex = 0;
        }

        private void OnValidateSecondClick(object sender, EventArgs e)
        {
            // The boolean result is discarded; the call only refreshes the text of
            // nextSecondButton.
            this.ValidateSecondGroup();
        }

        private void OnFourthGroupSelectionChanged(object sender, EventArgs e)
        {
            // The two sets of four combo boxes exclude each other. A selection above index 0 in
            // any of the "2" boxes disables the "A" boxes and resets them to index 0.
            if ((this.cmbAmu2.SelectedIndex > 0) || (this.cmbAme2.SelectedIndex > 0) || (this.cmbDayi2.SelectedIndex > 0) || (this.cmbXale2.SelectedIndex > 0))
            {
                this.cmbAmuA.Enabled = false;
                this.cmbAmeA.Enabled = false;
                this.cmbDayiA.Enabled = false;
                this.cmbXaleA.Enabled = false;
                // Setting SelectedIndex here can raise SelectedIndexChanged on the "A" boxes, so
                // any handlers attached to them run during this reset.
                this.cmbAmuA.SelectedIndex = 0;
                this.cmbAmeA.SelectedIndex = 0;
                this.cmbDayiA.SelectedIndex = 0;
                this.cmbXaleA.SelectedIndex = 0;
            }
            else
            {
                // The "A" boxes are re-enabled only when all four "2" boxes are back at index 0 or
                // below; their selections stay at 0.
                this.cmbAmuA.Enabled = true;
                this.cmbAmeA.Enabled = true;
                this.cmbDayiA.Enabled = true;
                this.cmbXaleA.Enabled = true;
            }
        }

        private void OnThirdCalculateClick(object sender, EventArgs e)
        {
            // Unlike the other calculate handlers, there is no validation here. The distribution
            // step is skipped when the two TotalQuantity values sum to 0, but results are still
            // recalculated and tab 3 is shown.
            this.StoreGroupOneValues();
            this.StoreGroupFourValues();
            this.groups[0].Recalculate();
            this.groups[3].Recalculate();
            // For example, if both TotalQuantity values are 0, the rate is never computed.
            if ((this.groups[0].TotalQuantity + this.groups[3].TotalQuantity) > 0)
            {
                double n = this.ComputeRate();
                this.DistributeFourthGroup(n);
            }
            this.RecalculateResults();
            this.mainTabs.SelectedIndex = 3;
        }

        private void OnGoToQuantityClick(object sender, EventArgs e)
        {
            this.mainTabs.SelectedIndex = 1;
        }

        private void OnResetClick(object sender, EventArgs e)
        {
            // Restores the amount box to a decoded default shown in Persian digits. The amount
            // field itself is not reset; OnCalculateClick assigns it on the next parse.
            this.amountBox.Text = PersianDateHelper.ToPersianDigits(StringDecoder.Decode(unchecked(-(-957960374)) ^ 958002290));
            this.customTextBox.Text = "";
            this.mainTabs.SelectedIndex = 0;
            // InitializeGroups runs after the tab change and rebuilds the group state that the
            // calculate handlers read.
            this.InitializeGroups();
        }

        private void OnDigitsOnlyKeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts control keys, ASCII 0 to 9 and the Persian digits U+06F0 to U+06F9; every
            // other key is marked handled so the text box drops it.
            if (!char.IsControl(e.KeyChar) && (e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < '۰' || e.KeyChar > '۹'))
            {
                e.Handled = true;
            }
            // This runs for every key, rejected ones included, so accepted ASCII digits reach the
            // box as the result of ToPersianDigit.
            e.KeyChar = PersianDateHelper.ToPersianDigit(e.KeyChar);
        }

        /// <summary>
        /// The panel is shown and hidden in 21 steps of 10 pixels, with DoEvents repainting between
        /// steps. Opening starts at x 550, and each step sets width j and moves x left by 10, so x
        /// becomes 540 minus j. The right edge therefore stays at 540 while the panel grows to
        /// width 200 at x 340.
        /// </summary>
        private void ToggleSidePanel(object sender, EventArgs e)
        {
            if (!this.sidePanel.Visible)
            {
                this.sidePanel.Visible = true;
                this.sidePanel.Width = 0;
                this.sidePanel.Location = new Point(550, 24);
                for (int j = 0; j <= 200; j += 10)
                {
                    this.sidePanel.Width = j;
                    this.sidePanel.Location = new Point(this.sidePanel.Location.X - 10, this.sidePanel.Location.Y);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                }
                // The overlay appears only after the opening animation has finished.
                this.sidePanelOverlay.Visible = true;
            }
            else
            {
                // Closing reverses the opening steps: 21 moves of plus 10 take x from 340 back to
                // 550 as the width shrinks from 200 to 0.
                for (int i = 200; i >= 0; i -= 10)
                {
                    this.sidePanel.Width = i;
                    this.sidePanel.Location = new Point(this.sidePanel.Location.X + 10, this.sidePanel.Location.Y);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                }
                this.sidePanel.Width = 0;
                this.sidePanel.Visible = false;
                this.sidePanelOverlay.Visible = false;
            }
        }

        /// <summary>
        /// Colours the sender with the light shade. If its Name matches one of the decoded pairs,
        /// the matching icon and label get the same colour so the whole entry lights up together.
        /// Names that match no pair change only the sender.
        /// </summary>
        private void HighlightControlLight(object sender, EventArgs e)
        {
            Control control = (Control) sender;
            control.BackColor = Color.FromArgb(88, 117, 130);
            string name = control.Name;
            if ((name == StringDecoder.Decode(unchecked(-1438728776 + -70351427) ^ -1508976583)) || (name == StringDecoder.Decode(unchecked(1378089594 + -619819981) ^ 758242761)))
            {
                this.iconPicture2.BackColor = this.footerLabel.BackColor = Color.FromArgb(88, 117, 130);
            }
            else if ((name == StringDecoder.Decode(-501243129 >> 2 ^ -125537347)) || (name == StringDecoder.Decode(-1558388983 << 3 ^ 417686470)))
            {
                this.iconStepTwo.BackColor = this.labelStepTwo.BackColor = Color.FromArgb(88, 117, 130);
            }
            else if ((name == StringDecoder.Decode(-1633474821 ^ -1633632933)) || (name == StringDecoder.Decode(-439221789 ^ -439248299)))
            {
                this.iconStepFour.BackColor = this.hintLabel.BackColor = Color.FromArgb(88, 117, 130);
            }
            else if ((name == StringDecoder.Decode(792338086 << 3 ^ 2043899644)) || (name == StringDecoder.Decode(-422966104 ^ -1959882556 ^ 1843857328)))
            {
                this.iconStepThree.BackColor = this.labelStepThree.BackColor = Color.FromArgb(88, 117, 130);
            }
            else if ((name == StringDecoder.Decode(-1210807786 ^ -1210641926)) || (name == StringDecoder.Decode(1691837037 ^ 1691680363)))
            {
                this.headerPicture.BackColor = this.footnoteLabel.BackColor = Color.FromArgb(88, 117, 130);
            }
            else if ((name == StringDecoder.Decode(-1041533862 << 6 ^ 2061404832)) || (name == StringDecoder.Decode(unchecked(1959524137 - 1912710813) ^ 46779580)))
            {
                this.footerPicture.BackColor = this.infoLabelB.BackColor = Color.FromArgb(88, 117, 130);
            }
            else if ((name == StringDecoder.Decode(-1790719699 ^ -1790945939)) || (name == StringDecoder.Decode(714075828 >> 3 ^ 89285004)))
            {
                this.dividerPicture.BackColor = this.dividerLabel.BackColor = Color.FromArgb(88, 117, 130);
            }
        }

        /// <summary>
        /// Counterpart of HighlightControlLight with the darker shade. Each pair of names is
        /// compared on its own, and only the first matching branch recolours its icon and label.
        /// </summary>
        private void HighlightControlDark(object sender, EventArgs e)
        {
            Control control = (Control) sender;
            control.BackColor = Color.FromArgb(68, 90, 100);
            string name = control.Name;
            if ((name == StringDecoder.Decode(-12803546 << 5 ^ -409477236)) || (name == StringDecoder.Decode(523965661 >> 2 ^ 130899539)))
            {
                this.iconPicture2.BackColor = this.footerLabel.BackColor = Color.FromArgb(68, 90, 100);
            }
            else if ((name == StringDecoder.Decode(1404682949 ^ 1404721593)) || (name == StringDecoder.Decode(1313989670 << 1 ^ -1667214398)))
            {
                this.iconStepTwo.BackColor = this.labelStepTwo.BackColor = Color.FromArgb(68, 90, 100);
            }
            else if ((name == StringDecoder.Decode(-1126798838 ^ -1126829654)) || (name == StringDecoder.Decode(523965661 >> 2 ^ 130899585)))
            {
                this.iconStepFour.BackColor = this.hintLabel.BackColor = Color.FromArgb(68, 90, 100);
            }
            else if ((name == StringDecoder.Decode(-1544381862 ^ -1544486506)) || (name == StringDecoder.Decode(unchecked(1650525362 + 79052678) ^ 1729421284)))
            {
                this.iconStepThree.BackColor = this.labelStepThree.BackColor = Color.FromArgb(68, 90, 100);
            }
            else if ((name == StringDecoder.Decode(-12803546 << 5 ^ -409477332)) || (name == StringDecoder.Decode(unchecked(1378089594 + -619819981) ^ 758241963)))
            {
                this.headerPicture.BackColor = this.footnoteLabel.BackColor = Color.FromArgb(68, 90, 100);
            }
            else if ((name == StringDecoder.Decode(unchecked(-(1547774475)) ^ -1547875883)) || (name == StringDecoder.Decode(-322392342 ^ -322227494)))
            {
                this.footerPicture.BackColor = this.infoLabelB.BackColor = Color.FromArgb(68, 90, 100);
            }
            else if ((name == StringDecoder.Decode(1138150633 ^ 1138053289)) || (name == StringDecoder.Decode(-2093409375 ^ -2093316101)))
            {
                this.dividerPicture.BackColor = this.dividerLabel.BackColor = Color.FromArgb(68, 90, 100);
            }
        }

        /// <summary>
        /// Hover colours for controls without a paired icon and label; OnHoverLeave restores the
        /// base colour.
        /// </summary>
        private void OnHoverEnter(object sender, EventArgs e)
        {
            Control control = (Control) sender;
            control.BackColor = Color.FromArgb(61, 71, 76);
        }

        private void OnHoverLeave(object sender, EventArgs e)
        {
            Control control = (Control) sender;
            control.BackColor = Color.FromArgb(38, 50, 56);
        }

        private void OnAboutClick(object sender, EventArgs e)
        {
            new FormValdaLor().ShowDialog();
        }

        private void OnSidePanelToggleClick(object sender, EventArgs e)
        {
            this.ToggleSidePanel(sender, e);
        }

        private void OnOpenDocumentClick(object sender, EventArgs e)
        {
            try
            {
                // The decoded name is appended to Spec.CurrentDirectory with no separator
                // inserted. Errors such as a missing file or no program for the file type are
                // shown in a message box instead of being thrown.
                System.Diagnostics.Process.Start(Spec.CurrentDirectory + StringDecoder.Decode(-1301679697 >> 6 ^ -20300878));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Chooses the popup text by the sender's Name out of four decoded names. For any other
        /// name lblDesc keeps its previous text, and the popup is still shown anchored to the
        /// sender.
        /// </summary>
        private void ShowDescriptionPopup(object sender, EventArgs e)
        {
            string name = ((Control) sender).Name;
            if (name == StringDecoder.Decode(-728327193 ^ -728430729))
            {
                this.tooltip.lblDesc.Text = StringDecoder.Decode(unchecked(-(-957960374)) ^ 958057598);
            }
            else if (name == StringDecoder.Decode(529346361 ^ 529445799))
            {
                this.tooltip.lblDesc.Text = StringDecoder.Decode(-303932583 ^ -303970825);
            }
            else if (name == StringDecoder.Decode(-362589276 ^ -362754296))
            {
                this.tooltip.lblDesc.Text = StringDecoder.Decode(unchecked(1158296207 + -370718915) ^ 787670558);
            }
            else if (name == StringDecoder.Decode(2047550938 ^ 2047392096))
            {
                this.tooltip.lblDesc.Text = StringDecoder.Decode(106447919 ^ 1772000614 ^ 1875210365);
            }
            this.descriptionPopup.Show((Control)sender);
        }

        private void HideDescriptionPopup(object sender, EventArgs e)
        {
            this.descriptionPopup.Close();
        }

        private void OnOpenManualClick(object sender, EventArgs e)
        {
            try
            {
                // Same handling as OnOpenDocumentClick, with a different decoded file name
                // appended to the same directory.
                System.Diagnostics.Process.Start(Spec.CurrentDirectory + StringDecoder.Decode(-2144677538 ^ -2144767032));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void OnUpdateClick(object sender, EventArgs e)
        {
            new UpdateForm(false).ShowDialog();
        }

        private void OnActivateClick(object sender, EventArgs e)
        {
            // Opens the activation dialog with the program's shared lock object, connection and
            // program name taken from Program.
            new EasyLock.ActivationForm(EasyLock.ActivationType.Extension, Program.ESLock, Program.connection, Program.ESLock.ProgramName).ShowDialog();
        }

        private void OnPrintClick(object sender, EventArgs e)
        {
            // Both data strings are built before PrintForm is constructed, from the results
            // currently in resultList.
            new PrintForm(this.BuildPrintData(), this.BuildReportData()).ShowDialog();
        }

        private string BuildPrintData()
        {
            // rowIndex always points at the row being filled, so every rows.Add must come before
            // the cells for that row are added.
            int rowIndex = 0;
            List<List<ReceiptLine>> rows = new List<List<ReceiptLine>>();
            rows.Add(new List<ReceiptLine>());
            // Row 0 is a single title cell built with 5 as its third argument, while header and
            // value cells use 1.
            rows[rowIndex++].Add(new ReceiptLine(StringDecoder.Decode(-1261781804 ^ 1492430592 ^ -331501212), CellKind.Title, 5));
            rows.Add(new List<ReceiptLine>());
            foreach (ColumnHeader header in this.resultList.Columns)
            {
                rows[rowIndex].Add(new ReceiptLine(header.Text, CellKind.Header, 1));
            }
            // The increment comes after the header loop so all column headers land in row 1. For
            // example, three result items give five rows: title, headers and three value rows.
            rowIndex++;
            foreach (ListViewItem item in this.resultList.Items)
            {
                rows.Add(new List<ReceiptLine>());
                foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                {
                    // Each cell's text goes through ToPersianDigits before it is added. An empty
                    // resultList leaves only the title and header rows.
                    rows[rowIndex].Add(new ReceiptLine(PersianDateHelper.ToPersianDigits(subItem.Text), CellKind.Value, 1));
                }
                rowIndex++;
            }
            return ReportBuilder.FormatReceipt(rows, PrintTypes.A4);
        }
    }
}

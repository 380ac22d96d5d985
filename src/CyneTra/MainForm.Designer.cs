using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ValdaLor.Code;

using FontReports;
using ReceiptModel;

using MaterialSkin;
using MaterialSkin.Controls;

namespace CyneTra {
    public partial class MainForm : MaterialForm {
        private string BuildReportData() {
            #region 制作数据
            int index = 0;
            List<List<ReceiptLine>> lst = new List<List<ReceiptLine>>();

            lst.Add(new List<ReceiptLine>());
            lst[index++].Add(new ReceiptLine(Program.P_Name + " " + Program.P_Address + " " + Program.P_Phone, LineKinds.CellKind.Title, 1));

            lst.Add(new List<ReceiptLine>());
            lst[index++].Add(new ReceiptLine("", LineKinds.CellKind.Blank, 1));

            foreach (ListViewItem item in resultList.Items) {
                string temp = string.Format("    {0} {1}期 {2}", item.SubItems[0].Text, item.SubItems[3].Text, lcmLabel.Text);
                lst.Add(new List<ReceiptLine>());
                lst[index++].Add(new ReceiptLine(temp, LineKinds.CellKind.Body, 1));
            }

            lst.Add(new List<ReceiptLine>());
            lst[index++].Add(new ReceiptLine("", LineKinds.CellKind.Blank, 1));

            foreach (ListViewItem item in resultList.Items) {
                string temp = string.Format("    {0}           {1}", item.SubItems[0].Text, item.SubItems[4].Text);
                lst.Add(new List<ReceiptLine>());
                lst[index++].Add(new ReceiptLine(temp, LineKinds.CellKind.Body, 1));
            }

            lst.Add(new List<ReceiptLine>());
            lst[index++].Add(new ReceiptLine("", LineKinds.CellKind.Blank, 1));

            foreach (ListViewItem item in resultList.Items) {
                string temp = string.Format("    {0}       {1}        {2}", item.SubItems[0].Text, item.SubItems[2].Text, dateLabel.Text);

                lst.Add(new List<ReceiptLine>());
                lst[index++].Add(new ReceiptLine(temp, LineKinds.CellKind.Body, 1));
            }

            return ReportBuilder.FormatReceipt(lst, ValdaLor.Code.PrintTypes.A4);
            #endregion
        }

        #region SystemEvents
        private void OnAboutClick2(object sender, EventArgs e) {
            CommentForm form = new CommentForm(0);
            form.ShowDialog();
        }

        private void OnOpenFolderClick(object sender, EventArgs e) {
            try {
                System.Diagnostics.Process.Start(Spec.CurrentDirectory + Config.Global.HelpFile);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void OnSettingsClick(object sender, EventArgs e) {
            SettingsForm form = new SettingsForm();
            form.ShowDialog();
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>The four heir groups of 2, 6, 10 and 12 slots (FormMain's layers).</summary>
        private Totals.ChannelGroup[] AscoX4GaGK;
        /// <summary>The amount entered, and the least common multiple of the shares.</summary>
        private ulong quantity;
        private ulong erwota9JPT;
        private TooltipQues tooltip;
        private PopupControl.Popup descriptionPopup;
        private MaterialSkin.Controls.MaterialTabControl mainTabs;
        private System.Windows.Forms.ListView resultList;
        private System.Windows.Forms.Label lcmLabel;
        private System.Windows.Forms.Label dateLabel;
        private ValdaLor.Controls.NumericTextBox amountBox;
        private System.Windows.Forms.TextBox customTextBox;
        private MonoFlat_Button_2 nextFirstButton;
        private MonoFlat_Button_2 loadButton;
        private MaterialSkin.Controls.MaterialCheckBox optionSpouse;
        private System.Windows.Forms.ComboBox spouseCombo;
        private MaterialSkin.Controls.MaterialCheckBox optionExtra;
        private MaterialSkin.Controls.MaterialCheckBox optionPremium;
        private System.Windows.Forms.ComboBox secondaryCombo;
        private System.Windows.Forms.ComboBox primaryCombo;
        private MaterialSkin.Controls.MaterialCheckBox optionAdvanced;
        private MaterialSkin.Controls.MaterialCheckBox optionACheck;
        private MaterialSkin.Controls.MaterialCheckBox alternateCheckBox;
        private MaterialSkin.Controls.MaterialCheckBox optionGift;
        private MaterialSkin.Controls.MaterialCheckBox optionExpress;
        private MaterialSkin.Controls.MaterialCheckBox optionDelivery;
        private MaterialSkin.Controls.MaterialCheckBox optionInsurance;
        private System.Windows.Forms.ComboBox secondBranchComboBox;
        private System.Windows.Forms.ComboBox ketgID4DOU;
        private System.Windows.Forms.ComboBox lengthCombo;
        private System.Windows.Forms.ComboBox finishCombo;
        private System.Windows.Forms.ComboBox materialCombo;
        private System.Windows.Forms.ComboBox colorCombo;
        private System.Windows.Forms.ComboBox fourthComboF;
        private System.Windows.Forms.ComboBox fourthComboL;
        private System.Windows.Forms.ComboBox fourthComboE;
        private System.Windows.Forms.ComboBox c3ggekEWSB;
        private System.Windows.Forms.ComboBox fourthComboA;
        private System.Windows.Forms.ComboBox fourthComboD;
        private System.Windows.Forms.ComboBox fourthComboC;
        private System.Windows.Forms.ComboBox fourthComboI;
        private System.Windows.Forms.ComboBox fourthComboB;
        private System.Windows.Forms.ComboBox fourthComboH;
        private System.Windows.Forms.ComboBox fourthComboG;
        private System.Windows.Forms.ComboBox fourthComboJ;
        private System.Windows.Forms.Panel footerPanel;
        private TranspCtrl sidePanelOverlay;
        private System.Windows.Forms.PictureBox iconPicture2;
        private System.Windows.Forms.Label footerLabel;
        private System.Windows.Forms.PictureBox iconStepTwo;
        private System.Windows.Forms.Label labelStepTwo;
        private System.Windows.Forms.PictureBox iconStepThree;
        private System.Windows.Forms.Label labelStepThree;
        private System.Windows.Forms.PictureBox iconStepFour;
        private System.Windows.Forms.Label hintLabel;
        private System.Windows.Forms.PictureBox headerPicture;
        private System.Windows.Forms.Label footnoteLabel;
        private System.Windows.Forms.PictureBox footerPicture;
        private System.Windows.Forms.Label infoLabelB;
        private System.Windows.Forms.PictureBox dividerPicture;
        private System.Windows.Forms.Label dividerLabel;
    }
}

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
                string temp = string.Format("    {0}       {1}        {2}", item.SubItems[0].Text, item.SubItems[2].Text, amountLabel.Text);

                lst.Add(new List<ReceiptLine>());
                lst[index++].Add(new ReceiptLine(temp, LineKinds.CellKind.Body, 1));
            }

            return ReportBuilder.FormatReceipt(lst, ValdaLor.Code.PrintTypes.A4);
            #endregion
        }

        #region SystemEvents
        private void OnCommentClick(object sender, EventArgs e) {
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
        private Totals.ChannelGroup[] groups;
        /// <summary>The amount entered, and the least common multiple of the shares.</summary>
        private ulong amount;
        private ulong totalShares;
        private TooltipQues tooltip;
        private PopupControl.Popup descriptionPopup;
        private MaterialSkin.Controls.MaterialTabControl mainTabs;
        private System.Windows.Forms.ListView resultList;
        private System.Windows.Forms.Label lcmLabel;
        private System.Windows.Forms.Label amountLabel;
        private ValdaLor.Controls.NumericTextBox amountBox;
        private System.Windows.Forms.TextBox customTextBox;
        private MonoFlat_Button_2 nextFirstButton;
        private MonoFlat_Button_2 nextSecondButton;
        private MaterialSkin.Controls.MaterialCheckBox chkZoj;
        private System.Windows.Forms.ComboBox cmbZoje;
        private MaterialSkin.Controls.MaterialCheckBox chkPedar;
        private MaterialSkin.Controls.MaterialCheckBox chkMadar;
        private System.Windows.Forms.ComboBox cmbPesar;
        private System.Windows.Forms.ComboBox cmbDoxtar;
        private MaterialSkin.Controls.MaterialCheckBox chkNavePesar;
        private MaterialSkin.Controls.MaterialCheckBox chkNaveDoxtar;
        private MaterialSkin.Controls.MaterialCheckBox chkHajab;
        private MaterialSkin.Controls.MaterialCheckBox chkJadA;
        private MaterialSkin.Controls.MaterialCheckBox chkJadeA;
        private MaterialSkin.Controls.MaterialCheckBox chkJadO;
        private MaterialSkin.Controls.MaterialCheckBox chkJadeO;
        private System.Windows.Forms.ComboBox cmbBaradar2;
        private System.Windows.Forms.ComboBox cmbXahar2;
        private System.Windows.Forms.ComboBox cmbBaradarA;
        private System.Windows.Forms.ComboBox cmbXaharA;
        private System.Windows.Forms.ComboBox cmbBaradarO;
        private System.Windows.Forms.ComboBox cmbXaharO;
        private System.Windows.Forms.ComboBox cmbAmu2;
        private System.Windows.Forms.ComboBox cmbAme2;
        private System.Windows.Forms.ComboBox cmbAmuA;
        private System.Windows.Forms.ComboBox cmbAmeA;
        private System.Windows.Forms.ComboBox cmbAmuO;
        private System.Windows.Forms.ComboBox cmbAmeO;
        private System.Windows.Forms.ComboBox cmbDayi2;
        private System.Windows.Forms.ComboBox cmbXale2;
        private System.Windows.Forms.ComboBox cmbDayiA;
        private System.Windows.Forms.ComboBox cmbXaleA;
        private System.Windows.Forms.ComboBox cmbDayiO;
        private System.Windows.Forms.ComboBox cmbXaleO;
        private System.Windows.Forms.Panel sidePanel;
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

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CyneTra.About;
using CyneTra.InnerInfo;
using ValdaLor.Code;
using ValdaLor.Enterprise;
using ValdaLor.Enterprise.Enum;
using ValdaLor.Enterprise.Extension;
using ValdaLor.Enterprise.Model;
using ValdaLor.Resource;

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
    }
}

/*
 * Shows an HTML report in a WebBrowser on a MaterialSkin-themed form, and lets the user switch
 * between the full report and a table-only version, then print or preview it. The constructor
 * builds the controls, applies the light blue-grey theme and loads the full HTML, then keeps the
 * table text for later. It also writes per-user Internet Explorer page setup values, which the
 * browser's print and preview dialogs read.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web.Services;
using System.Management;
using System.ComponentModel;

namespace CyneTra
{
    public class PrintForm : MaterialForm
    {
        MaterialSkinManager skinManager;
        String reportTextTable;
        string reportTextHtml;
        private IContainer components;
        private WebBrowser webBrowser;
        private PictureBox printReportBtn;
        private ToolTip toolTip;
        private PictureBox pageSetupBtn;
        private RadioButton fullReportRadio;
        private RadioButton tableOnlyRadio;

        public PrintForm(string reportTable, string reportText)
        {
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            skinManager = MaterialSkinManager.Instance;
            skinManager.AddFormToManage(this);
            skinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            skinManager.ColorScheme = new ColorScheme(Primary.BlueGrey700, Primary.BlueGrey900, Primary.BlueGrey100, Accent.LightBlue200, TextShade.WHITE);
            // The chained assignment both keeps the full HTML for switching back and shows it
            // first, matching fullReportRadio starting checked.
            this.webBrowser.DocumentText = reportTextHtml = reportText;
            reportTextTable = reportTable;
            IESetupFooterHeader();
        }

        private void webBrowserForPrinting_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }
        public void IESetupFooterHeader()
        {
            /* Needed for printing header and footer to save the inputs as follows*/
            string regKeyPath = @"Software\Microsoft\Internet Explorer\PageSetup";
            // Opened writable, and created first when the PageSetup key does not exist yet.
            var regKey = Registry.CurrentUser.CreateSubKey(regKeyPath);
            // Empty strings clear the printed header and footer; these values stay in the current
            // user's registry after the form closes.
            regKey.SetValue("footer", "");
            regKey.SetValue("header", "");
            regKey.SetValue("margin_bottom", "0.50");
            regKey.Close();
        }

        private void printReportBtn_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void pageSetupBtn_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void fullReportRadio_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when fullReportRadio becomes checked and when it becomes
            // unchecked, so picking tableOnlyRadio is handled here too.
            this.webBrowser.DocumentText = fullReportRadio.Checked ? this.reportTextHtml : this.reportTextTable;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.webBrowser = new WebBrowser();
            this.toolTip = new ToolTip(this.components);
            this.pageSetupBtn = new PictureBox();
            this.printReportBtn = new PictureBox();
            this.fullReportRadio = new RadioButton();
            this.tableOnlyRadio = new RadioButton();
            ((ISupportInitialize)(this.pageSetupBtn)).BeginInit();
            ((ISupportInitialize)(this.printReportBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.webBrowser.Location = new Point(6, 67);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new Size(695, 404);
            this.webBrowser.TabIndex = 1;
            this.webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowserForPrinting_DocumentCompleted);
            // 
            // pageSetupBtn
            // 
            this.pageSetupBtn.BackColor = Color.FromArgb(68, 90, 100);
            this.pageSetupBtn.Cursor = Cursors.Hand;
            this.pageSetupBtn.Image = CyneTra.Properties.Resources.printprev;
            this.pageSetupBtn.Location = new Point(594, 24);
            this.pageSetupBtn.Name = "pageSetupBtn";
            this.pageSetupBtn.Size = new Size(40, 40);
            this.pageSetupBtn.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pageSetupBtn.TabIndex = 36;
            this.pageSetupBtn.TabStop = false;
            this.toolTip.SetToolTip(this.pageSetupBtn, "Print preview");
            this.pageSetupBtn.Click += new EventHandler(this.pageSetupBtn_Click);
            // 
            // printReportBtn
            // 
            this.printReportBtn.BackColor = Color.FromArgb(68, 90, 100);
            this.printReportBtn.Cursor = Cursors.Hand;
            this.printReportBtn.Image = CyneTra.Properties.Resources.printer32;
            this.printReportBtn.Location = new Point(640, 24);
            this.printReportBtn.Name = "printReportBtn";
            this.printReportBtn.Size = new Size(40, 40);
            this.printReportBtn.SizeMode = PictureBoxSizeMode.CenterImage;
            this.printReportBtn.TabIndex = 35;
            this.printReportBtn.TabStop = false;
            this.toolTip.SetToolTip(this.printReportBtn, "Print");
            this.printReportBtn.Click += new EventHandler(this.printReportBtn_Click);
            // 
            // fullReportRadio
            // 
            this.fullReportRadio.AutoSize = true;
            this.fullReportRadio.BackColor = Color.Transparent;
            this.fullReportRadio.Checked = true;
            this.fullReportRadio.Font = new Font(Control.DefaultFont.FontFamily, 9.75f, FontStyle.Bold);
            this.fullReportRadio.ForeColor = Color.White;
            this.fullReportRadio.Location = new Point(425, 33);
            this.fullReportRadio.Name = "fullReportRadio";
            this.fullReportRadio.RightToLeft = RightToLeft.Yes;
            this.fullReportRadio.Size = new Size(142, 20);
            this.fullReportRadio.TabIndex = 37;
            this.fullReportRadio.TabStop = true;
            this.fullReportRadio.Text = "Full report";
            this.fullReportRadio.UseVisualStyleBackColor = false;
            this.fullReportRadio.CheckedChanged += new EventHandler(this.fullReportRadio_CheckedChanged);
            // 
            // tableOnlyRadio
            // 
            this.tableOnlyRadio.AutoSize = true;
            this.tableOnlyRadio.BackColor = Color.Transparent;
            this.tableOnlyRadio.Font = new Font(Control.DefaultFont.FontFamily, 9.75f, FontStyle.Bold);
            this.tableOnlyRadio.ForeColor = Color.White;
            this.tableOnlyRadio.Location = new Point(256, 33);
            this.tableOnlyRadio.Name = "tableOnlyRadio";
            this.tableOnlyRadio.RightToLeft = RightToLeft.Yes;
            this.tableOnlyRadio.Size = new Size(152, 20);
            this.tableOnlyRadio.TabIndex = 38;
            this.tableOnlyRadio.Text = "Table only";
            this.tableOnlyRadio.UseVisualStyleBackColor = false;
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(707, 476);
            this.Controls.Add(this.tableOnlyRadio);
            this.Controls.Add(this.fullReportRadio);
            this.Controls.Add(this.pageSetupBtn);
            this.Controls.Add(this.printReportBtn);
            this.Controls.Add(this.webBrowser);
            this.Name = "PrintForm";
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)(this.pageSetupBtn)).EndInit();
            ((ISupportInitialize)(this.printReportBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

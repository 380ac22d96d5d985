/*
 * Shows a report in a WebBrowser as either a text or a table HTML version and prints or previews
 * whichever one is loaded. The constructor applies the shared MaterialSkin theme, loads the text
 * HTML, keeps the table HTML, and clears the header and footer in the current user's Internet
 * Explorer page setup. The radio buttons swap the browser's DocumentText between the two stored
 * strings.
 */
namespace CyneTra
{
    using CyneTra.Properties;
    using MaterialSkin;
    using MaterialSkin.Controls;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormPrint : MaterialForm
    {
        // Methods
        public FormPrint(string tableReport, string textReport)
        {
            this.InitializeComponent();
            base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.materialSkinManager = MaterialSkinManager.Instance;
            // MaterialSkinManager.Instance is a shared singleton, so the theme and colour scheme
            // set next apply to every form it manages.
            this.materialSkinManager.AddFormToManage(this);
            this.materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            this.materialSkinManager.ColorScheme = new ColorScheme(Primary.BlueGrey700, Primary.BlueGrey900, Primary.BlueGrey100, Accent.LightBlue200, TextShade.WHITE);
            // The text view (textHtml) loads first because radioText starts checked; both must change
            // together.
            this.webBrowser1.DocumentText = this.textHtml = textReport;
            this.tableHtml = tableReport;
            this.IESetupFooterHeader();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void IESetupFooterHeader()
        {
            string keyPath = "SOFTWARE\\Microsoft\\Internet Explorer\\PageSetup";
            // CreateSubKey makes the PageSetup key if it is missing, so the later OpenSubKey calls
            // with write access find it.
            RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(keyPath);
            // These values live under HKEY_CURRENT_USER, so they stay set after this form closes.
            // Empty header and footer strings leave the printed page margins blank.
            registryKey.SetValue("footer", "");
            registryKey.Close();
            registryKey = Registry.CurrentUser.OpenSubKey(keyPath, true);
            registryKey.SetValue("header", "");
            registryKey.Close();
            registryKey = Registry.CurrentUser.OpenSubKey(keyPath, true);
            registryKey.SetValue("Shrink_To_Fit", "no");
            registryKey.Close();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picPrev = new System.Windows.Forms.PictureBox();
            this.picPrint = new System.Windows.Forms.PictureBox();
            this.radioText = new System.Windows.Forms.RadioButton();
            this.radioTable = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.picPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            base.SuspendLayout();
            this.webBrowser1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.webBrowser1.Location = new System.Drawing.Point(6, 67);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(695, 404);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.picPrev.BackColor = System.Drawing.Color.FromArgb(68, 90, 100);
            this.picPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPrev.Image = CyneTra.Properties.Resources.printprev;
            this.picPrev.Location = new System.Drawing.Point(594, 24);
            this.picPrev.Name = "picPrev";
            this.picPrev.Size = new System.Drawing.Size(40, 40);
            this.picPrev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picPrev.TabIndex = 36;
            this.picPrev.TabStop = false;
            this.toolTip1.SetToolTip(this.picPrev, "پیش نمایش چاپ");
            this.picPrev.Click += new System.EventHandler(this.picPrev_Click);
            this.picPrint.BackColor = System.Drawing.Color.FromArgb(68, 90, 100);
            this.picPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPrint.Image = CyneTra.Properties.Resources.printer32;
            this.picPrint.Location = new System.Drawing.Point(640, 24);
            this.picPrint.Name = "picPrint";
            this.picPrint.Size = new System.Drawing.Size(40, 40);
            this.picPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picPrint.TabIndex = 35;
            this.picPrint.TabStop = false;
            this.toolTip1.SetToolTip(this.picPrint, "چاپ");
            this.picPrint.Click += new System.EventHandler(this.picPrint_Click);
            this.radioText.AutoSize = true;
            this.radioText.BackColor = System.Drawing.Color.Transparent;
            this.radioText.Checked = true;
            this.radioText.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            this.radioText.ForeColor = System.Drawing.Color.White;
            this.radioText.Location = new System.Drawing.Point(425, 33);
            this.radioText.Name = "radioText";
            this.radioText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioText.Size = new System.Drawing.Size(142, 20);
            this.radioText.TabIndex = 37;
            this.radioText.TabStop = true;
            this.radioText.Text = "نمایش به صورت متن";
            this.radioText.UseVisualStyleBackColor = false;
            this.radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            this.radioTable.AutoSize = true;
            this.radioTable.BackColor = System.Drawing.Color.Transparent;
            this.radioTable.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            this.radioTable.ForeColor = System.Drawing.Color.White;
            this.radioTable.Location = new System.Drawing.Point(256, 33);
            this.radioTable.Name = "radioTable";
            this.radioTable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioTable.Size = new System.Drawing.Size(152, 20);
            this.radioTable.TabIndex = 38;
            this.radioTable.Text = "نمایش به صورت جدول";
            this.radioTable.UseVisualStyleBackColor = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(707, 476);
            base.Controls.Add(this.radioTable);
            base.Controls.Add(this.radioText);
            base.Controls.Add(this.picPrev);
            base.Controls.Add(this.picPrint);
            base.Controls.Add(this.webBrowser1);
            base.Name = "FormPrint";
            base.ShowInTaskbar = false;
            base.Sizable = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.picPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void picPrev_Click(object sender, EventArgs e)
        {
            // Preview and print both use whichever HTML is loaded in the browser at that moment.
            this.webBrowser1.ShowPrintPreviewDialog();
        }

        private void picPrint_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintDialog();
        }

        private void radioText_CheckedChanged(object sender, EventArgs e)
        {
            // Only radioText handles CheckedChanged, which fires on both check and uncheck. When
            // the table option is clicked, radioText turns unchecked and the else branch loads
            // tableHtml.
            if (this.radioText.Checked)
            {
                this.webBrowser1.DocumentText = this.textHtml;
            }
            else
            {
                this.webBrowser1.DocumentText = this.tableHtml;
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        // Fields
        private IContainer components;
        private string tableHtml;
        private string textHtml;
        private MaterialSkinManager materialSkinManager;
        private PictureBox picPrev;
        private PictureBox picPrint;
        private RadioButton radioTable;
        private RadioButton radioText;
        private ToolTip toolTip1;
        private WebBrowser webBrowser1;
    }
}

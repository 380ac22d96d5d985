/*
 * Dialog that runs an update check and installer launch through a CheckForUpdate helper, which it
 * constructs with a reference to itself. CheckForUpdates puts the progress bar into marquee mode,
 * disables the button and calls the helper. The public On… methods handle the check result, each
 * download step and the finished download, updating the label, bar and button and showing Persian
 * message boxes. The button stays disabled from the start of a check until a path ends in error,
 * refusal or no update. A successful launch closes the form, and closing the form calls StopThread
 * on the helper.
 */
using EasyLock;
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace CyneTra
{
    public class UpdateForm : MaterialForm
    {
        /// <summary>
        /// Created in the constructor after InitializeComponent, so every control exists before the
        /// helper receives this form.
        /// </summary>
        private readonly CheckForUpdate checkForUpdate;

        /// <summary>
        /// Set from the constructor. When true, the Load handler starts a check without a button
        /// click.
        /// </summary>
        private bool AutoCheck;
        private IContainer components = null;
        private ProgressBar progressUpdate;
        public Label lblInfo;
        public Button btnCheck;
        private MonoFlat_Label lblTitle;

        public UpdateForm(bool auto)
        {
            this.InitializeComponent();
            this.AutoCheck = auto;
            this.checkForUpdate = new CheckForUpdate(this);
        }

        private void FormUpdate_Load(object sender, EventArgs e)
        {
            if (this.AutoCheck)
            {
                this.CheckForUpdates();
            }
        }

        private void FormUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs when OnDownloadInstallerFinished calls Close after launching the
            // installer.
            this.checkForUpdate.StopThread();
        }

        /// <summary>
        /// Returns true only when a newer version exists and the user accepts. In that case the bar
        /// becomes continuous with Maximum set to the installer size, and the button stays
        /// disabled. Every false path resets the bar to 0 and re-enables the button.
        /// </summary>
        public bool OnCheckForUpdateFinished(DownloadedVersionInfo versionInfo)
        {
            // An error flag, an empty installer URL or a missing version is each reported as a
            // failed update.
            if (versionInfo.error || versionInfo.installerUrl.Length == 0 || versionInfo.latestVersion == null)
            {
                this.progressUpdate.Style = ProgressBarStyle.Continuous;
                this.progressUpdate.Value = 0;
                MessageBoxFa.Show("بروز رسانی با خطا مواجه شد.", "ارتباط با سرور بروزرسانی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                this.lblInfo.Text = "بروزرسانی با خطا مواجه شد";
                this.btnCheck.Enabled = true;
                return false;
            }

            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            if (version.CompareTo(versionInfo.latestVersion) >= 0)
            {
                this.progressUpdate.Style = ProgressBarStyle.Continuous;
                this.progressUpdate.Value = 0;
                MessageBoxFa.Show("آخرین نسخه برنامه موجود است.", "ارتباط با سرور بروزرسانی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Asterisk);
                this.lblInfo.Text = "آخرین نسخه برنامه موجود است.";
                this.btnCheck.Enabled = true;
                return false;
            }

            string text = string.Format("نسخه جدید برنامه موجود می‌باشد؟ \r\n\r\nنسخه فعلی: {0} \r\nنسخه جدید: {1} \r\n\r\nآیا با بروزرسانی موافق هستید؟", version, versionInfo.latestVersion);
            if (MBFDialogResult.Yes == MessageBoxFa.Show(text, "ارتباط با سرور بروزرسانی", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question))
            {
                this.lblInfo.Text = "در حال دانلود فایل نصب";
                this.progressUpdate.Style = ProgressBarStyle.Continuous;
                this.progressUpdate.Value = 0;
                this.progressUpdate.Maximum = versionInfo.size;
                return true;
            }

            // The user declined, so the label is cleared without a message.
            this.lblInfo.Text = "";
            this.progressUpdate.Style = ProgressBarStyle.Continuous;
            this.progressUpdate.Value = 0;
            this.btnCheck.Enabled = true;
            return false;
        }

        public void OnDownloadInstallerFinished(DownloadInstallerInfo info)
        {
            if (info.error)
            {
                MessageBoxFa.Show("دانلود فایل نصب با خطا مواجه شد.", "ارتباط با سرور بروزرسانی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                this.lblInfo.Text = "دانلود فایل نصب با خطا مواجه شد.";
                this.btnCheck.Enabled = true;
                return;
            }

            if (MBFDialogResult.Yes != MessageBoxFa.Show("فایل نصب اجرا شود؟", "ارتباط با سرور بروزرسانی", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question))
            {
                this.lblInfo.Text = "نصب لغو شد.";
                this.btnCheck.Enabled = true;
                try
                {
                    // A failed delete is ignored so the method still returns with the button
                    // enabled.
                    File.Delete(info.path);
                }
                catch { }
                return;
            }

            try
            {
                // The installer is started before Close and Application.Exit. If Process.Start
                // throws, the form stays open, and the catch reports the error and removes the
                // file.
                Process.Start(info.path);
                this.Close();
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBoxFa.Show("اجرای فایل نصب با خطا مواجه شد", "ارتباط با سرور بروزرسانی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                this.lblInfo.Text = "اجرای فایل نصب با خطا مواجه شد";
                this.btnCheck.Enabled = true;
                try
                {
                    File.Delete(info.path);
                }
                catch { }
            }
        }

        public void OnDownloadingInstallerFile()
        {
            // Each call advances the bar by a fixed 8192, clamped at Maximum. With Maximum 20000,
            // the values are 8192, then 16384, then 24576 > 20000, so the bar is set to 20000.
            if (this.progressUpdate.Value + 8192 > this.progressUpdate.Maximum)
            {
                this.progressUpdate.Value = this.progressUpdate.Maximum;
                return;
            }

            this.progressUpdate.Value += 8192;
        }

        /// <summary>
        /// Marquee style shows activity before any size is known. The disabled button blocks a
        /// second check until a result path re-enables it.
        /// </summary>
        public void CheckForUpdates()
        {
            this.lblInfo.Text = "در حال بررسی بروز رسانی …";
            this.progressUpdate.Style = ProgressBarStyle.Marquee;
            this.progressUpdate.MarqueeAnimationSpeed = 30;
            this.btnCheck.Enabled = false;
            this.checkForUpdate.OnCheckForUpdate();
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            this.CheckForUpdates();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form is laid out right to left, with RightToLeftLayout mirroring the controls, and
        /// the Load and FormClosing handlers that drive AutoCheck and StopThread are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateForm));
            this.progressUpdate = new ProgressBar();
            this.lblInfo = new Label();
            this.btnCheck = new Button();
            this.lblTitle = new MonoFlat_Label();
            this.SuspendLayout();

            this.progressUpdate.Location = new Point(12, 103);
            this.progressUpdate.Name = "progressUpdate";
            this.progressUpdate.Size = new Size(320, 19);
            this.progressUpdate.Style = ProgressBarStyle.Continuous;
            this.progressUpdate.TabIndex = 2;

            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = Color.Transparent;
            this.lblInfo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblInfo.Location = new Point(13, 77);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(0, 13);
            this.lblInfo.TabIndex = 3;

            this.btnCheck.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCheck.Location = new Point(89, 138);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new Size(167, 29);
            this.btnCheck.TabIndex = 4;
            this.btnCheck.Text = "بررسی بروزرسانی";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            
            this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(12, 33);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(95, 19);
            this.lblTitle.TabIndex = 28;
            this.lblTitle.Text = "بررسی بروزرسانی";

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(344, 178);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.progressUpdate);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(UpdateForm);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.FormUpdate_FormClosing);
            this.Load += new EventHandler(this.FormUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * A dialog that shows this machine's code and takes an activation or extension code; its title
 * depends on the ActivationType. If GetMachineCode throws, the machine code box stays empty and
 * the dialog still opens. On OK the trimmed code is checked by the validator against productId.
 * Only a Valid code is written, together with productId, to the License row with Id 0, and then
 * the dialog closes with OK. Cancel or Escape closes it with Cancel; a refused code or a failed
 * save keeps it open.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Activation;

namespace EasyLock
{
    /// <summary>
    /// Shows this machine's code, where it can be computed, and takes an activation or extension
    /// code. A code that the lock finds valid is stored in the License table and closes the
    /// dialog with OK; any other code is refused with a message.
    /// </summary>
    internal class ActivationForm : Form
    {
        private readonly LicenseValidator validator;
        private readonly OleDbConnection connection;
        private readonly string productId;
        private readonly TextBox txtMachineCode;
        private readonly TextBox txtCode;
        private readonly Button btnOk;

        public ActivationForm(ActivationType type, LicenseValidator validator, OleDbConnection connection, string productId = "")
        {
            this.validator = validator;
            this.connection = connection;
            this.productId = productId;

            string machineCode;
            try
            {
                machineCode = LicenseValidator.GetMachineCode();
            }
            catch (Exception)
            {
                machineCode = "";
            }

            Text = type == ActivationType.Activation ? "فعال سازی نرم افزار" : "تمدید اعتبار نرم افزار";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(460, 170);
            Font = new Font("Tahoma", 9f);

            Label lblMachine = new Label { Text = "کد سیستم :", Location = new Point(12, 18), AutoSize = true };
            // Read-only so the user can copy the code but not change it; it is laid out left to
            // right because the codes are Latin text.
            txtMachineCode = new TextBox { Name = "txtMachineCode", Text = machineCode, ReadOnly = true, Location = new Point(110, 15), Width = 335, RightToLeft = RightToLeft.No };
            Label lblCode = new Label { Text = "کد فعال سازی :", Location = new Point(12, 58), AutoSize = true };
            txtCode = new TextBox { Name = "txtCode", Location = new Point(110, 55), Width = 335, RightToLeft = RightToLeft.No };
            btnOk = new Button { Name = "btnOk", Text = "ثبت", Location = new Point(110, 110), Size = new Size(100, 30) };
            Button btnCancel = new Button { Text = "انصراف", Location = new Point(220, 110), Size = new Size(100, 30), DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { lblMachine, txtMachineCode, lblCode, txtCode, btnOk, btnCancel });
            // Enter presses OK and Escape cancels.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string code = txtCode.Text.Trim();
            // Every status other than Valid gets this same message, whether the code is for a
            // wrong machine or product, has expired or the clock was tampered with.
            if (validator.ValidateKey(code, productId) != ActivationStatus.Valid)
            {
                MessageBoxFa.Show("کد وارد شده معتبر نیست.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            try
            {
                // The connection is opened only for this update and closed on both the success and
                // the error path, so the dialog never leaves it open.
                connection.Open();
                // Only the row with Id 0 is written, in both its ModeOfValidation and
                // ActivationCode columns.
                OleDbCommand command = new OleDbCommand("UPDATE License SET ModeOfValidation = @ModeOfValidation, ActivationCode = @ActivationCode WHERE Id = 0", connection);
                command.Parameters.AddWithValue("@ModeOfValidation", productId);
                command.Parameters.AddWithValue("@ActivationCode", code);
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (Exception ex)
            {
                // Reached as well when Open itself fails; Close on a connection that is not open
                // does nothing.
                connection.Close();
                MessageBoxFa.Show(ex.Message, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}

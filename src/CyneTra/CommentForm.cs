/*
 * A dialog, built in code, that sends a comment to the product web service. The parameterless
 * constructor takes the product id from Program.ESLock.ProgramName, and the int one takes it from
 * a number. On send, blank text is refused. Otherwise AddComment gets the stored activation code,
 * the last machine code LicenseValidator computed, the product id and the text. The form closes
 * only when the service accepts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Activation;
using EasyLock;
using CyneTra.ir.valdalor.product;

namespace CyneTra
{
    /// <summary>
    /// Sends the user's comment to the product web service with the ids the licence lock holds,
    /// and says whether it was accepted. An empty comment is not sent.
    /// </summary>
    public class CommentForm : MaterialSkin.Controls.MaterialForm
    {
        private readonly string productId;
        private readonly TextBox txtComment;

        public CommentForm() : this(Program.ESLock.ProgramName)
        {
        }

        public CommentForm(int productId) : this(productId.ToString())
        {
        }

        private CommentForm(string productId)
        {
            this.productId = productId;
            Text = "معرفی نرم افزار و پشتیبانی";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Sizable = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 260);
            Font = new Font("Tahoma", 9f);
            Label lblComment = new Label { Text = "نظر، پیشنهاد یا درخواست پشتیبانی خود را بنویسید:", Location = new Point(10, 34), AutoSize = true };
            txtComment = new TextBox { Name = "txtComment", Multiline = true, Location = new Point(10, 58), Size = new Size(380, 150), ScrollBars = ScrollBars.Vertical };
            Button btnSend = new Button { Name = "btnSend", Text = "ارسال", Location = new Point(10, 218), Size = new Size(100, 30) };
            btnSend.Click += btnSend_Click;
            Controls.AddRange(new Control[] { lblComment, txtComment, btnSend });
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Only this check trims the text; the comment itself is sent exactly as typed.
            if (txtComment.Text.Trim().Length == 0)
            {
                MessageBoxFa.Show("متن نظر خالی است.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                return;
            }
            bool accepted;
            try
            {
                // A 15-second timeout. A network error or a fault from the service lands in the
                // catch, and the form stays open with the text kept so the user can retry.
                using (WebService service = new WebService { Timeout = 15000 })
                {
                    accepted = service.AddComment(Program.ESLock.StoredCode, LicenseValidator.LastMachineCode, productId, txtComment.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBoxFa.Show("ارسال نظر با خطا مواجه شد.\r\n" + ex.Message, Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (accepted)
            {
                MessageBoxFa.Show("نظر شما ارسال شد. سپاس از شما.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                Close();
            }
            else
            {
                // A refusal also keeps the form open.
                MessageBoxFa.Show("نظر شما پذیرفته نشد.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
        }
    }
}

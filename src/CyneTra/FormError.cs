/*
 * Shows a fixed right-to-left error message in a MaterialSkin form; its close button sets
 * DialogResult.OK and then closes the form, and a red header panel is created but kept hidden.
 */
namespace CyneTra
{

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormError : MaterialSkin.Controls.MaterialForm
    {
        // Methods
        public FormError()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller read OK once the dialog
            // ends.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblText = new System.Windows.Forms.Label();
            this.btnClose = new CyneTra.MonoFlat_Button();
            this.monoFlat_Label1 = new CyneTra.MonoFlat_Label();
            this.panel1 = new System.Windows.Forms.Panel();
            base.SuspendLayout();
            this.lblText.BackColor = Color.Transparent;
            this.lblText.Font = new Font("Tahoma", 11.25f);
            this.lblText.Location = new Point(12, 80);
            this.lblText.Name = "lblText";
            this.lblText.RightToLeft = RightToLeft.Yes;
            this.lblText.Size = new Size(376, 45);
            this.lblText.TabIndex = 28;
            this.lblText.Text = "شماره سند حسابداری قبلاً در این سال مالی ثبت شده است.";
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Font = new Font("Tahoma", 12f);
            this.btnClose.Image = null;
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(127, 128);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(146, 41);
            this.btnClose.TabIndex = 29;
            this.btnClose.Text = "بستن";
            this.btnClose.TextAlignment = StringAlignment.Center;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.monoFlat_Label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.monoFlat_Label1.AutoSize = true;
            this.monoFlat_Label1.BackColor = Color.Transparent;
            this.monoFlat_Label1.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.monoFlat_Label1.ForeColor = Color.White;
            this.monoFlat_Label1.Location = new Point(348, 34);
            this.monoFlat_Label1.Name = "monoFlat_Label1";
            this.monoFlat_Label1.Size = new Size(40, 19);
            this.monoFlat_Label1.TabIndex = 31;
            this.monoFlat_Label1.Text = "خطا";
            this.panel1.BackColor = Color.FromArgb(181, 41, 42);
            this.panel1.Location = new Point(2, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(396, 40);
            this.panel1.TabIndex = 32;
            this.panel1.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(400, 185);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.monoFlat_Label1);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.lblText);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new Size(126, 39);
            base.Name = "FormError";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.TransparencyKey = Color.Fuchsia;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        // Fields
        private IContainer components;
        private Label lblText;
        private MonoFlat_Button btnClose;
        private MonoFlat_Label monoFlat_Label1;
        private Panel panel1;
    }
}

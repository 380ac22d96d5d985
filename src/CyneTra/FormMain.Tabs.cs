/*
 * Handles the main form's tabs: three tabs for entering heirs by kinship level, a result list, and
 * a slide-out side menu. The Next handlers follow one order. They clear the shared layers array,
 * fill layer 0 and the chosen level from the controls, and call ComputeSum on both. They then pass
 * the value returned by Level0Portions into that level's portion method and call PrintResult.
 * PrintResult reads every Person in layers, derives KoleSahm and fills listResult, using the
 * Matarak amount parsed on the first tab. The IsInheritLevel checks both decide whether to compute
 * or move to the next tab, and set the Next button caption as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MaterialSkin;
using MaterialSkin.Controls;
using CyneTra.Code;
using System.Diagnostics;

namespace CyneTra
{
    public partial class FormMain : MaterialForm
    {
        #region Tab 1: Level 1

        #region Events

        /// <summary>
        /// Handles Next on the first tab. The amount is parsed first, and only a valid amount lets
        /// the first-level relatives be checked.
        /// </summary>
        private void btnNext1_Click(object sender, EventArgs e)
        {
            /// Arse test

            Matarak = 0;
            // Commas are stripped and the text goes through Farsi.FaToEn before parsing. Empty
            // text, a minus sign, other characters or a value above ulong.MaxValue fail the parse,
            // so the error form is shown and nothing is computed.
            if (!ulong.TryParse(Farsi.FaToEn(txtArse.Text.Replace(",", "")), out Matarak))
            {
                FormError frm = new FormError();
                frm.ShowDialog();
                return;
            }

            // If no first-level relative is selected, the code moves on to the second tab instead
            // of computing.
            if (IsInheritLevel1())
            {
                // The layers are cleared before they are filled, so people from an earlier
                // calculation do not remain in the result.
                ClearLayers();
                SetUserLevel0Data();
                SetUserLevel1Data();

                // Sums are computed only on the two layers this path fills, layer 0 and layer 1.
                layers[0].ComputeSum();
                layers[1].ComputeSum();

                double q = 1;

                // The starting value of 1 is always replaced. The value Level0Portions returns is
                // the input Level1Portions needs.
                q = Level0Portions();

                Level1Portions(q);

                PrintResult();

                // Index 3 is the result tab that PrintResult has just filled.
                tabMain.SelectedIndex = 3;
            }
            else
                tabMain.SelectedIndex = 1;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true when any first-level combo is above index 0 or any of the four boxes is
        /// checked. It also switches the btnNext1 caption between the output text and the Next
        /// text, so the caption always matches the branch btnNext1_Click will take.
        /// </summary>
        bool IsInheritLevel1()
        {
            ///  اگر یکی از چند مورد بالا نذر شده باشد، دیات ارثی منتقل می شود

            if (
                (cmbPesar.SelectedIndex > 0) ||
                (cmbDoxtar.SelectedIndex > 0) ||
                (chkNavePesar.Checked) ||
                (chkNaveDoxtar.Checked) ||
                (chkPedar.Checked) ||
                (chkMadar.Checked))
            {
                btnNext1.Text = "خروجی آرش دیه";
                return true;
            }
            else
            {
                btnNext1.Text = "بعدی >";
                return false;
            }
        }

        #endregion

        #endregion

        #region Tab 2: Level 2

        #region Events

        /// <summary>
        /// caution: برای موارد نذر هم همین تابع استفاده شده است
        /// </summary>
        private void cmbLevel2_SelectedIndexChanged(object sender, EventArgs e)
        {
            /// اگر که 
            /// یکی از موارد نسبت به مردهٔ اصلی قبل تر باشد
            /// غیر فعال شود
            /// تا جلوگیری شود از نسبت های نادرست
            /// با وجود این آی دی ها باز هم می توان مورد نظر را انتخاب کرد
            /// بنابراین در تابع زیر دوباره کنترل خواهد شد. که مورد انتخاب شده نسبت صحیح باشد

            if ((cmbBaradar2.SelectedIndex > 0) || (cmbXahar2.SelectedIndex > 0))
            {
                // Once a level-2 sibling count is chosen, the A-suffixed sibling combos are
                // locked. Setting them to index 0 keeps them from adding to the result.
                cmbBaradarA.Enabled = false;
                cmbXaharA.Enabled = false;

                cmbBaradarA.SelectedIndex = 0;
                cmbXaharA.SelectedIndex = 0;
            }
            else
            {
                cmbBaradarA.Enabled = true;
                cmbXaharA.Enabled = true;
            }

            // Called for its side effect of refreshing the btnNext2 caption; the return value is
            // ignored here.
            IsInheritLevel2();
        }

        private void btnNext2_Click(object sender, EventArgs e)
        {
            // Same sequence as the first tab, but with level 2 data. When nothing is selected, the
            // code moves on to the third tab.
            if (IsInheritLevel2())
            {
                ClearLayers();
                SetUserLevel0Data();
                SetUserLevel2Data();

                layers[0].ComputeSum();
                layers[2].ComputeSum();

                double q = 1;
                q = Level0Portions();

                Level2Portions(q);

                PrintResult();

                tabMain.SelectedIndex = 3;
            }
            else
                tabMain.SelectedIndex = 2;
        }

        /// <summary>
        /// Goes back to the first tab; entered values stay in the controls.
        /// </summary>
        private void btnPrev2_Click(object sender, EventArgs e)
        {
            tabMain.SelectedIndex = 0;
        }

        private void chkLevel2_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the btnNext2 caption in step with the check boxes as they change.
            IsInheritLevel2();
        }

        #endregion

        #region Methods

        /// <summary>
        /// نذر مرده برای دیات ارثی
        /// </summary>
        bool IsInheritLevel2()
        {
            ///  اگر یکی از چند مورد بالا نذر شده باشد، دیات ارثی منتقل می شود
            if (
                (cmbBaradar2.SelectedIndex > 0) ||
                (cmbXahar2.SelectedIndex > 0) ||
                (cmbBaradarA.SelectedIndex > 0) ||
                (cmbXaharA.SelectedIndex > 0) ||
                (cmbBaradarO.SelectedIndex > 0) ||
                (cmbXaharO.SelectedIndex > 0) ||
                (chkJadA.Checked) ||
                (chkJadeA.Checked) ||
                (chkJadO.Checked) ||
                (chkJadeO.Checked))
            {
                btnNext2.Text = "خروجی آرش دیه";
                return true;
            }
            else
            {
                btnNext2.Text = "بعدی >";
                return false;
            }
        }

        #endregion

        #endregion

        #region Tab 3 : Level 3

        #region Events

        /// <summary>
        /// Applies the level-2 locking rule to the four A-suffixed level-3 combos. Unlike the
        /// level-2 handler, it does not update any button caption.
        /// </summary>
        private void cmbLevel3_SelectedIndexChanged(object sender, EventArgs e)
        {
            /// اگر که 
            /// یکی از موارد نسبت به مردهٔ اصلی قبل تر باشد
            /// غیر فعال شود
            /// تا جلوگیری شود از نسبت های نادرست
            /// با وجود این آی دی ها باز هم می توان مورد نظر را انتخاب کرد
            /// بنابراین در تابع زیر دوباره کنترل خواهد شد. که مورد انتخاب شده نسبت صحیح باشد

            if ((cmbAmu2.SelectedIndex > 0) || (cmbAme2.SelectedIndex > 0) || (cmbDayi2.SelectedIndex > 0) || (cmbXale2.SelectedIndex > 0))
            {
                // Any selection among the four level-3 combos disables and clears all four
                // A-suffixed combos together.
                cmbAmuA.Enabled = false;
                cmbAmeA.Enabled = false;
                cmbDayiA.Enabled = false;
                cmbXaleA.Enabled = false;

                cmbAmuA.SelectedIndex = 0;
                cmbAmeA.SelectedIndex = 0;
                cmbDayiA.SelectedIndex = 0;
                cmbXaleA.SelectedIndex = 0;
            }
            else
            {
                cmbAmuA.Enabled = true;
                cmbAmeA.Enabled = true;
                cmbDayiA.Enabled = true;
                cmbXaleA.Enabled = true;
            }
        }

        /// <summary>
        /// This is the last level, so no inheritance check is made. The result tab is always shown,
        /// even when there is nothing to divide.
        /// </summary>
        private void btnNext3_Click(object sender, EventArgs e)
        {
            ClearLayers();
            SetUserLevel0Data();
            SetUserLevel3Data();

            layers[0].ComputeSum();
            layers[3].ComputeSum();

            // Portions are computed only when layer 0 or layer 3 holds someone. With both sums at
            // 0, PrintResult runs on unportioned layers.
            if (layers[0].allSum + layers[3].allSum > 0)
            {
                double q = 1;
                q = Level0Portions();

                Level3Portions(q);
            }
            PrintResult();

            tabMain.SelectedIndex = 3;
        }

        private void btnPrev3_Click(object sender, EventArgs e)
        {
            // Goes back to the second tab.
            tabMain.SelectedIndex = 1;
        }

        #endregion

        #endregion

        #region Tab 4 : Result

        #region Methods

        #region Private

        /// <summary>
        /// Adds one result row with five columns: name, count, share of Matarak, share in units of
        /// KoleSahm, and share as a percentage.
        /// </summary>
        void Print1Portion(Person p)
        {
            string[] items = new string[5];

            items[0] = p.Name;
            items[1] = Farsi.EnToFa(p.Count.ToString());
            // For example, with a Matarak of 1,200,000 and a Portion of 0.25, this column shows
            // 300,000, digit-grouped and passed through Farsi.EnToFa.
            items[2] = Farsi.EnToFa(string.Format("{0:n0}", p.Portion * Matarak));
            // With KoleSahm 8 and a Portion of 0.25, this gives 2 units of the common denominator.
            items[3] = Farsi.EnToFa((p.Portion * KoleSahm).ToString("#,#"));
            // Portion is a fraction of the whole, so 0.25 is shown as 25. Non-round fractions
            // print every decimal ToString produces.
            items[4] = Farsi.EnToFa((p.Portion * 100).ToString());

            ListViewItem item = new ListViewItem(items);
            listResult.Items.Add(item);
        }

        #endregion

        #region Public

        private void PrintResult()
        {
            // The list and both labels are reset first, so stale rows do not remain when no one
            // gets a share.
            listResult.Items.Clear();
            listResult.Refresh();

            lblKoleSahm.Text = "";
            lblMatarak.Text = "";

            #region Compute KoleSahm and print peopple

            //مخرج کسر های هر سهمیه

            #region Calc Multiples

            LinkedList<ulong> alldem = new LinkedList<ulong>();

            //کلیهٔ طبقه ها
            foreach (Layer layer in layers)
                //کلیهٔ افراد در هر طبقه
                foreach (Person p in layer.people)
                //اگر فردی قرار است نصیب بگیرد
                if (p.Count > 0)
                {
                    //چند سهمی است؟

                    for (int j = 1; j < 100; j++)
                    {
                        // Searches for the smallest multiplier j under 100 that makes j divided by
                        // Portion a whole number; that whole number is the share's denominator.
                        // For Portion 2/3, j=1 gives 1.5 and j=2 gives 3, so 3 is added. For 1/6,
                        // j=1 gives 6 at once. A share with no such j below 100 adds nothing.
                        uint f = (uint)Math.Round(j / p.Portion);
                        double f2 = j / p.Portion;

                        // Shares are doubles, so exact equality would miss values like 5.9999999.
                        // A tolerance of 0.001 accepts them.
                        if (Math.Abs(f - f2) < 0.001)
                        {
                            alldem.AddLast(f);
                            break;
                        }
                    }


                }
            #endregion

            /// compute koleSahm && print
            {
                // When no person has a Count above 0, nothing is printed and both labels stay
                // empty.
                if (alldem.Count>0)
                {
                    ulong[] d = new ulong[alldem.Count];
                    alldem.CopyTo(d, 0);

                    // Program.lcm combines all denominators into KoleSahm. For denominators 3 and
                    // 6, KoleSahm is 6, so shares of 2/3 and 1/6 print as 4 and 1 units.
                    KoleSahm = Program.lcm(d);
                    lblKoleSahm.Text = Farsi.EnToFa(KoleSahm.ToString("#,#"));
                    lblMatarak.Text = Farsi.EnToFa(string.Format("{0:n0}", this.Matarak)) + " عَکّرَه";


                    // Rows are added in layer order and then in each layer's people order, with
                    // the same Count filter used when collecting denominators.
                    foreach (Layer layer in layers)
                        foreach (Person p in layer.people)
                        {
                            if (p.Count > 0)
                            {
                                Print1Portion(p);
                            }
                        }
                }
            }


            #endregion
        }

        #endregion

        #endregion

        #endregion

        #region Tab 5 : More

        #region Events

        private void btnRestart_Click(object sender, EventArgs e)
        {
            // Resets the form for a new case: zero amount, empty text box, first tab and empty
            // layers.
            txtArse.Text = Farsi.EnToFa("0");
            txtAyan.Text = "";

            tabMain.SelectedIndex = 0;

            ClearLayers();
        }

        private void txtAyan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are blocked unless they are control keys, ASCII digits or digits in the '۰' to
            // '۹' range.
            if (!char.IsControl(e.KeyChar) &&
                (e.KeyChar < '0' || e.KeyChar > '9') &&
                (e.KeyChar < '۰' || e.KeyChar > '۹'))
            {
                e.Handled = true;
            }
            // Each typed character goes through Farsi.EnToFa, including ones already marked
            // Handled.
            e.KeyChar = Farsi.EnToFa(e.KeyChar);
        }

        private void picES_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// At most once every 7 days, the form checks whether a newer version than the running
        /// assembly exists.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            DateTime d = System.DateTime.Now;
            TimeSpan t_Now = new TimeSpan(d.Ticks);
            TimeSpan t_Last = new TimeSpan(Properties.Settings.Default.LastCheckUpdate.Ticks);

            TimeSpan t_Brust = t_Now.Subtract(t_Last);
            if (t_Brust.TotalDays > 7)
            {
                // The check time is saved before the version check runs. The next check is at
                // least 7 days away whatever its outcome.
                Properties.Settings.Default.LastCheckUpdate = System.DateTime.Now;
                Properties.Settings.Default.Save();

                System.Version currentVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

                // Compares against the executing assembly's version. When CheckNewVersion reports
                // a newer one, the update form opens modally with true.
                bool newVersion = CheckForUpdate.CheckNewVersion(currentVer);
                if (newVersion)
                {
                    // new version found -> download
                    UpdateForm frmUpdate = new UpdateForm(true);
                    frmUpdate.ShowDialog();
                }

            }
        }

        private void picMenu_Click(object sender, EventArgs e)
        {
            // Opens the menu panel with a slide animation. The panel starts at X 550 with width 0.
            if (panelMore.Visible == false)
            {
                panelMore.Visible = true;

                panelMore.Width = 0;
                panelMore.Location = new Point(550, 24);


                // Runs 21 steps of 10 pixels: the width grows from 0 to 200 while X moves from 550
                // to 340, so the panel grows leftward. DoEvents repaints each step, and the 1 ms
                // sleep paces the animation.
                for (int i = 0; i <= 200; i += 10)
                {
                    panelMore.Width = i;
                    panelMore.Location = new Point(panelMore.Location.X - 10, panelMore.Location.Y);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                }

                // TransControl is shown only while the menu is open. Clicking it calls this
                // handler again, which closes the menu.
                TransControl.Visible = true;
            }
            else
            {
                // Reverses the opening steps. Twenty-one moves of 10 pixels return X to 550.
                for (int i = 200; i >= 0; i -= 10)
                {
                    panelMore.Width = i;
                    panelMore.Location = new Point(panelMore.Location.X + 10, panelMore.Location.Y);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                }

                // Width and visibility are reset explicitly, so the next open starts from the
                // hidden branch.
                panelMore.Width = 0;
                panelMore.Visible = false;

                TransControl.Visible = false;
            }
        }

        private void tool_MouseEnter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.FromArgb(88, 117, 130);

            // Each menu entry is a picture and label pair. Hovering either one highlights both, so
            // the whole row lights up.
            switch (((Control)sender).Name)
            {
                case "picQavanin":
                case "lblQavanin":
                    picQavanin.BackColor = lblQavanin.BackColor = Color.FromArgb(88, 117, 130);
                    break;
                case "picHelp":
                case "lblHelp":
                    picHelp.BackColor = lblHelp.BackColor = Color.FromArgb(88, 117, 130);
                    break;
                case "picUpdate":
                case "lblUpdate":
                    picUpdate.BackColor = lblUpdate.BackColor = Color.FromArgb(88, 117, 130);
                    break;
                case "picBuy":
                case "lblBuy":
                    picBuy.BackColor = lblBuy.BackColor = Color.FromArgb(88, 117, 130);
                    break;
                case "picComments":
                case "lblComments":
                    picComments.BackColor = lblComments.BackColor = Color.FromArgb(88, 117, 130);
                    break;
                case "picLaw":
                case "lblLaw":
                    picLaw.BackColor = lblLaw.BackColor = Color.FromArgb(88, 117, 130);
                    break;
            }

        }

        private void tool_MouseLeave(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.FromArgb(68, 90, 100);

            // Restores the menu's base color on both controls of the pair the pointer left.
            switch (((Control)sender).Name)
            {
                case "picQavanin":
                case "lblQavanin":
                    picQavanin.BackColor = lblQavanin.BackColor = Color.FromArgb(68, 90, 100);
                    break;
                case "picHelp":
                case "lblHelp":
                    picHelp.BackColor = lblHelp.BackColor = Color.FromArgb(68, 90, 100);
                    break;
                case "picUpdate":
                case "lblUpdate":
                    picUpdate.BackColor = lblUpdate.BackColor = Color.FromArgb(68, 90, 100);
                    break;
                case "picBuy":
                case "lblBuy":
                    picBuy.BackColor = lblBuy.BackColor = Color.FromArgb(68, 90, 100);
                    break;
                case "picComments":
                case "lblComments":
                    picComments.BackColor = lblComments.BackColor = Color.FromArgb(68, 90, 100);
                    break;
                case "picLaw":
                case "lblLaw":
                    picLaw.BackColor = lblLaw.BackColor = Color.FromArgb(68, 90, 100);
                    break;
            }

        }

        /// <summary>
        /// Hover and base colors of the menu button itself.
        /// </summary>
        private void picMenu_MouseEnter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.FromArgb(61, 71, 76);
        }

        private void picMenu_MouseLeave(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.FromArgb(38, 50, 56);
        }

        private void picAbout_Click(object sender, EventArgs e)
        {
            // Opens FormValdaLor modally.
            FormValdaLor form = new FormValdaLor();

            form.ShowDialog();
        }

        private void TransControl_Click(object sender, EventArgs e)
        {
            // Forwards the click so the overlay closes the open menu.
            picMenu_Click(sender, e);
        }

        #endregion

        #region Menu Items

        private void lblQavanin_Click(object sender, EventArgs e)
        {
            try
            {
                // The PDF is opened from the Docs folder under Program.currentDirectory. If the
                // file is missing or cannot be opened, the exception message is shown instead.
                Process.Start(Program.currentDirectory + @"\Docs\Laws\مجموعهٔ قوانین و تصاویب مجامع تشخیص مصلحت نظام.pdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void picQ_MouseHover(object sender, EventArgs e)
        {
            // Picks the help text by the hovered control's name, picQ1 to picQ4. Any other name
            // keeps the text from the previous hover.
            switch (((Control)sender).Name)
            {
                case "picQ1":
                    QuesTooltip.lblDesc.Text = "گفته می شود دیه یکی از شاگردان مکتب زازِ گور سوخته در ماه جمادی الاول ید ولی بوده است و برای آن که جوری سر در نیاورد که گویا خودش می دانسته دیه جنایت خطای محض بر عاقله صد ساله ست و یا عاقله اش با خبر نشده دارائی خود را بر ارث دیه تقسیم نکرده است قانون مدار و پس از آنکه حواسش را جمع کرد گفت یکی از وجوه مربوط به ارث دیه به طور موقت از بین برود. از بین رفتن این سهم که در حد نصاب بود کبری فقهی ای را درهم شکست که می گفت هرگاه یکی از وجوه مربوط به دیه ارثی از بین برود کل دیه ارثی از بین می رود و دیه، کلاً، جنایت خطای محض عاقله زده می شود.";
                    break;
                case "picQ2":
                    QuesTooltip.lblDesc.Text = "باری استاد آیت الله حاج شیخ زاز عرصه را بر شاگرد دائم الحضورش تنگ می بیند. می فرماید:" + "به فتوای ما، مشهور راست گفته است و نظر صحیح همین است که یکی از وجوه مربوط به ارث دیه که در حد نصاب باشد، به هر علتی، از بین برود ارث دیه، بعینه، از بین می رود و دیه، کل، جنایت خطای محض بر عاقله زده می شود. (انتهای عبارت). و از این مکان تاریخی در همین جا بود که کبری فقهی ای محکم شد و با قوام تر گردید که اگر دعوایی پدید آید و مفتی اعظم حکم کند که دیه ارثی است حتما و قطعا باعث فنای همه فتاوای متقدم می گردد.";
                    break;
                case "picQ3":
                    QuesTooltip.lblDesc.Text = "حجه الاسلام و المسلمین آیت الله حاج شیخ زاز حکم داد که دیه ای که به پدر و پسر تعلق گرفته و پدر به واسطه کفر او را از ارث محروم می کند جنایت خطا محض بر عاقله ما نحن الفیه زده می شود و همین طور حکم کرد که به تبع، آن برادر که مسلمان است و خواهران و جملگی نیز از خانواده مشهور هستند (کما اینکه روایات وارده، همه از ایشان نقل نموده اند که این حکم را ایشان می فرموده اند) نقش دیه ارثی ندارند بلکه همه مانند NPC های باشگاه مشتریانی هستند که در این صحنه جنایی از آنها سواستفاده شده است.";
                    break;
                case "picQ4":
                    QuesTooltip.lblDesc.Text = "اما تحول وقتی پدید خواهد آمد که مثلا پدر بر فزونی بدنی پسر که باعث می شود بر او حکم کند ترجیحا داشته باشد و این حکم پدر را نمی پسندند چه بسیار فقیهان که قائل به اجرای حکم پدر هستند کما اینکه فقیهان و قاضیان و مدبران امر به سختی فتوا می دهند که اگر پدر عبدالله مشکوک القضایا و القدر را اعدام نماید، هدر خون اوست و حدا مستحق اعدام است. در چنین حالی است که ارث دیه به انعدام قطعا منجر می گردد و دیه، به کل، ادامه حیات نمی دهد. این تفصیل، همان تفصیلی است که در روایت به آن اشاره شده و از آن زمان محکوم به فنا می گردد.";
                    break;
            }
            // The tooltip is shown for the hovered control after its text is set.
            toolTip.Show((Control)sender);
        }

        private void picQ_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip when the pointer leaves the icon.
            toolTip.Close();
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Same opening and error handling as the laws document, for the help PDF.
                Process.Start(Program.currentDirectory + @"\Docs\Help\راهنمای نرم افزار.pdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void lblUpdate_Click(object sender, EventArgs e)
        {
            // Opens the update form modally with false, unlike the automatic check at load, which
            // passes true.
            UpdateForm frmUpdate = new UpdateForm(false);
            frmUpdate.ShowDialog();
        }

        private void lblBuy_Click(object sender, EventArgs e)
        {
            // Opens the activation form of type Extension, passing Program.ESLock,
            // Program.connection and the program name from ESLock.
            EasyLock.ActivationForm activation = new EasyLock.ActivationForm(EasyLock.ActivationType.Extension,
                                    Program.ESLock, Program.connection, Program.ESLock.ProgramName);
            activation.ShowDialog();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Both the table report and the text report are built when the button is clicked, then
            // passed to the print form shown modally.
            FormPrint frm = new FormPrint(BuildTableReport(), BuildTextReport());
            frm.ShowDialog();
        }

        #endregion

        #endregion

    }
}

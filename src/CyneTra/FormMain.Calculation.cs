/*
 * Builds the main form and turns the user's choices into per-person fractions of a whole, kept in
 * four layers of named slots. The constructor styles the form, starts every ComboBox in the four
 * group boxes at index 0, names each slot through ClearLayers, and sets up the tooltip popup and
 * the expiry display. The event handlers keep certain pairs of controls from both being set, and
 * the *Portions methods rely on that. The SetUserLevelNData methods copy checkboxes (as 0 or 1)
 * and ComboBox indexes into each slot's Count. Level0Portions assigns layer 0 its part of 1 and
 * returns the rest, and each other LevelNPortions method divides the value it is given into
 * per-person Portion values for its layer.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.Windows.Forms;
using CyneTra.Code;
using PopupControl;

namespace CyneTra
{
    public partial class FormMain : MaterialForm
    {
        /// <summary>
        /// Sets up the form in a fixed order: skin, ComboBox defaults, slot names, tooltip popup,
        /// then the expiry display. ClearLayers runs after InitializeComponent, so the layers array
        /// exists by the time the form is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FormMain()
        {
            KoleSahm = 480;
            InitializeComponent();
            // allow transparent background color
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // The form is registered with the shared MaterialSkinManager instance, and the theme
            // and colour scheme are then set on that instance.
            materialSkinManager = MaterialSkinManager.Instance;
            materialSkinManager.AddFormToManage(this);
            materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            materialSkinManager.ColorScheme = new ColorScheme(
                Primary.BlueGrey700, Primary.BlueGrey900,
                Primary.BlueGrey100, Accent.LightBlue200,
                TextShade.WHITE
            );

            // Only ComboBoxes placed directly in these four group boxes are touched. Controls
            // nested deeper are not visited, and the exact-type test skips any ComboBox subclass.
            GroupBox[] g = { groupCouples, groupLevel1, groupLevel2, groupLevel3 };
            
            foreach (GroupBox gr in g)
            {
                foreach(Control ctrl in gr.Controls)
                {
                    if (ctrl.GetType() == typeof(ComboBox))
                    {
                        (ctrl as ComboBox).SelectedIndex = 0;
                        (ctrl as ComboBox).MaxDropDownItems = 10;
                        // Each item's text is rewritten through Farsi.EnToFa behind a prefix. The
                        // Set*Data methods read SelectedIndex as the Count, so this text change
                        // does not affect them, and starting at index 0 starts every count at
                        // zero.
                        for (int i = 0; i < (ctrl as ComboBox).Items.Count; i++)
                        {
                            (ctrl as ComboBox).Items[i] = FarsiUnmanaged.ComboItemPrefix + Farsi.EnToFa((ctrl as ComboBox).Items[i].ToString());
                        }
                    }
                }
            }
            

            // Fills layers with fresh, named slots before the user can enter anything.
            ClearLayers();

            // The popup hosts a new TooltipQues that is also kept in QuesTooltip. With AutoClose
            // off the popup does not close on its own, and with FocusOnOpen off the focus stays
            // where it was when the popup opens.
            toolTip = new Popup(QuesTooltip = new TooltipQues());
            toolTip.AutoClose = false;
            toolTip.FocusOnOpen = false;
            toolTip.ShowingAnimation = toolTip.HidingAnimation = PopupAnimations.Blend;
            // Both dates are turned into TimeSpans by their ticks, so their difference is a
            // duration. Days truncates toward zero, so an expiry 10.7 days away gives 10.
            TimeSpan timeRemaining = new TimeSpan(Program.ESLock.Expire.Ticks);
            int day = timeRemaining.Subtract(new TimeSpan(DateTime.Now.Ticks)).Days;
            // Premium hides the buy link, its picture and the status strip, and sets a fixed
            // window size. Otherwise the strip stays and only its text may change.
            if (Program.ESLock.IsPremium)
            {
                lblBuy.Visible = false;
                picBuy.Visible = false;
                toolStripStatusLblExp.Visible = false;
                statusStrip1.Visible = false;
                this.Size = new System.Drawing.Size(540, 476);
            }
            else
            {
                // The countdown text is set only below 32 days. Otherwise the label keeps its
                // designer text. An expiry already past gives zero or a negative count, which also
                // passes this test and is shown as it is.
                if (day < 32)
                {
                    toolStripStatusLblExp.Text = FarsiUnmanaged.ExpireDaysPrefix + day.ToString() + FarsiUnmanaged.ExpireDaysSuffix;
                }
            }
}

/// <summary>
/// Rebuilds layers from scratch, discarding all earlier Counts and Portions, and names each slot.
/// The sizes 2, 6, 10 and 12 match the highest slot index used in each layer by the Set*Data and
/// *Portions methods. The slot order set here is the index contract those methods depend on, so any
/// reorder or insert must be mirrored in all of them.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearLayers()
        {
            layers = new Layer[4];
            layers[0] = new Layer(2);
            layers[1] = new Layer(6);
            layers[2] = new Layer(10);
            layers[3] = new Layer(12);

            // Layer 0 has two slots: slot 0 is filled from chkZoj and slot 1 from cmbZoje.
            layers[0].people[0].Name = FarsiUnmanaged.Zoj;
            layers[0].people[1].Name = FarsiUnmanaged.Zoje;

            // Layer 1 slots 0, 1, 4 and 5 come from checkboxes, and slots 2 and 3 come from
            // ComboBoxes.
            layers[1].people[0].Name = FarsiUnmanaged.Pedar;
            layers[1].people[1].Name = FarsiUnmanaged.Madar;
            layers[1].people[2].Name = FarsiUnmanaged.Pesar;
            layers[1].people[3].Name = FarsiUnmanaged.Doxtar;
            layers[1].people[4].Name = FarsiUnmanaged.NavePesar;
            layers[1].people[5].Name = FarsiUnmanaged.NaveDoxtar;

            // Layer 2 slots 0–3 come from checkboxes, so each is 0 or 1. Slots 4–9 come from
            // ComboBoxes.
            layers[2].people[0].Name = FarsiUnmanaged.JadA;
            layers[2].people[1].Name = FarsiUnmanaged.JadeA;
            layers[2].people[2].Name = FarsiUnmanaged.JadO;
            layers[2].people[3].Name = FarsiUnmanaged.JadeO;
            layers[2].people[4].Name = FarsiUnmanaged.Baradar2;
            layers[2].people[5].Name = FarsiUnmanaged.Xahar2;
            layers[2].people[6].Name = FarsiUnmanaged.BaradarA;
            layers[2].people[7].Name = FarsiUnmanaged.XaharA;
            layers[2].people[8].Name = FarsiUnmanaged.BaradarO;
            layers[2].people[9].Name = FarsiUnmanaged.XaharO;

            // All twelve slots of layer 3 come from ComboBoxes, in pairs that are filled in the
            // same order by SetUserLevel3Data.
            layers[3].people[0].Name = FarsiUnmanaged.Amu2;
            layers[3].people[1].Name = FarsiUnmanaged.Ame2;
            layers[3].people[2].Name = FarsiUnmanaged.AmuA;
            layers[3].people[3].Name = FarsiUnmanaged.AmeA;
            layers[3].people[4].Name = FarsiUnmanaged.AmuO;
            layers[3].people[5].Name = FarsiUnmanaged.AmeO;
            layers[3].people[6].Name = FarsiUnmanaged.Dayi2;
            layers[3].people[7].Name = FarsiUnmanaged.Xale2;
            layers[3].people[8].Name = FarsiUnmanaged.DayiA;
            layers[3].people[9].Name = FarsiUnmanaged.XaleA;
            layers[3].people[10].Name = FarsiUnmanaged.DayiO;
            layers[3].people[11].Name = FarsiUnmanaged.XaleO;

        }

        /// <summary>
        /// Gives ctrl the skin's ROBOTO_MEDIUM_10 font and, by recursion, every control below it,
        /// depth first. The recursion is as deep as the nesting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void setFont(Control ctrl)
        {
        ctrl.Font = materialSkinManager.ROBOTO_MEDIUM_10;
            foreach (Control c in ctrl.Controls)
            {
                setFont(c);
            }
        }

/// <summary>
/// Checking chkZoj forces cmbZoje back to 0 and locks it. Together with
/// cmbZoje_SelectedIndexChanged, this keeps layer-0 slots 0 and 1 from both being nonzero.
/// Level0Portions looks at slot 1 only when slot 0 is empty.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkZoj_CheckedChanged(object sender, EventArgs e)
        {
        if (chkZoj.Checked)
            {
                cmbZoje.SelectedIndex = 0;
                cmbZoje.Enabled = false;
            }
            else
            {
                cmbZoje.Enabled = true;
            }
        }

/// <summary>
/// At index 0, layer-0 slot 1 is empty. chkZoj is re-enabled, and the lblQanun/radio choice is
/// hidden and reset to radioJadid, so a later selection starts from radioJadid. Any other index
/// clears and locks chkZoj and shows the choice.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cmbZoje_SelectedIndexChanged(object sender, EventArgs e)
        {
        if (cmbZoje.SelectedIndex == 0)
            {
                chkZoj.Enabled = true;
                lblQanun.Visible = false;
                radioJadid.Visible = false;
                radioQadim.Visible = false;
                radioJadid.Checked = true;
            }
            else
            {
                chkZoj.Checked = false;
                chkZoj.Enabled = false;
                lblQanun.Visible = true;
                radioJadid.Visible = true;
                radioQadim.Visible = true;
            }

        }

/// <summary>
/// Switches lblArse between the two FarsiUnmanaged texts, and shows lblAyan and txtAyan only while
/// radioQadim is checked.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void radioQadim_CheckedChanged(object sender, EventArgs e)
        {
        if (radioQadim.Checked)
            {
                lblArse.Text = FarsiUnmanaged.ArseQadim;
                lblAyan.Visible = true;
                txtAyan.Visible = true;
            }
            else
            {
                lblArse.Text = FarsiUnmanaged.ArseJadid;
                lblAyan.Visible = false;
                txtAyan.Visible = false;
            }

        }

/// <summary>
/// Reads chkMadar whatever the sender is. chkHajab is offered only while chkMadar is checked, and
/// unchecking chkMadar also unchecks chkHajab, so a hidden chkHajab is not left checked.
/// Level1Portions reads chkHajab only in branches where layer-1 slot 1 is filled.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkLevel1_CheckedChanged(object sender, EventArgs e)
        {
        if (chkMadar.Checked)
            {
                chkHajab.Visible = true;
                picQ1.Visible = true;
            }
            else
            {
                chkHajab.Checked = false;
                chkHajab.Visible = false;
                picQ1.Visible = false;
            }

            IsInheritLevel1();
        }

/// <summary>
/// Any nonzero cmbPesar or cmbDoxtar clears and disables chkNavePesar and chkNaveDoxtar. So layer-1
/// slots 4/5 can be 1 only while slots 2/3 are 0, which Level1Portions depends on when it lets
/// slots 4/5 stand in slots 2/3.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cmbLevel1_SelectedIndexChanged(object sender, EventArgs e)
        {
        if (cmbPesar.SelectedIndex > 0 || cmbDoxtar.SelectedIndex > 0)
            {
                chkNaveDoxtar.Enabled = false;
                chkNavePesar.Enabled = false;
                chkNavePesar.Checked = false;
                chkNaveDoxtar.Checked = false;
            }
            else
            {
                chkNavePesar.Enabled = true;
                chkNaveDoxtar.Enabled = true;
            }

            IsInheritLevel1();
        }

        /// <summary>
        /// Each Set*Data method copies form state into Count only: a checkbox becomes 0 or 1, and a
        /// ComboBox's SelectedIndex becomes the count itself. Portion is left for the *Portions
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetUserLevel0Data()
        {
            if (chkZoj.Checked)
            {
                layers[0].people[0].Count = 1;
            }
            else
            {
                layers[0].people[0].Count = 0;
            }

            // Any index from cmbZoje is taken directly as a head count, so index 0 means nobody.
            layers[0].people[1].Count = cmbZoje.SelectedIndex;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetUserLevel1Data()
        {
        if (chkPedar.Checked)
            {
                layers[1].people[0].Count = 1;
            }
            else
            {
                layers[1].people[0].Count = 0;
            }

            if (chkMadar.Checked)
            {
                layers[1].people[1].Count = 1;
            }
            else
            {
                layers[1].people[1].Count = 0;
            }

            // Slots 2 and 3 can hold several people. The rest of this layer is 0 or 1.
            layers[1].people[2].Count = cmbPesar.SelectedIndex;
            layers[1].people[3].Count = cmbDoxtar.SelectedIndex;

            if (chkNavePesar.Checked)
            {
                layers[1].people[4].Count = 1;
            }
            else
            {
                layers[1].people[4].Count = 0;
            }

            if (chkNaveDoxtar.Checked)
            {
                layers[1].people[5].Count = 1;
            }
            else
            {
                layers[1].people[5].Count = 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetUserLevel2Data()
        {
            if (chkJadA.Checked)
            {
                layers[2].people[0].Count = 1;
            }
            else
            {
                layers[2].people[0].Count = 0;
            }

            if (chkJadeA.Checked)
            {
                layers[2].people[1].Count = 1;
            }
            else
            {
                layers[2].people[1].Count = 0;
            }

            if (chkJadO.Checked)
            {
                layers[2].people[2].Count = 1;
            }
            else
            {
                layers[2].people[2].Count = 0;
            }

            if (chkJadeO.Checked)
            {
                layers[2].people[3].Count = 1;
            }
            else
            {
                layers[2].people[3].Count = 0;
            }

            // Slots 4–9 come in pairs from ComboBoxes and can hold any count the lists offer.
            layers[2].people[4].Count = cmbBaradar2.SelectedIndex;
            layers[2].people[5].Count = cmbXahar2.SelectedIndex;

            layers[2].people[6].Count = cmbBaradarA.SelectedIndex;
            layers[2].people[7].Count = cmbXaharA.SelectedIndex;

            layers[2].people[8].Count = cmbBaradarO.SelectedIndex;
            layers[2].people[9].Count = cmbXaharO.SelectedIndex;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetUserLevel3Data()
        {
            // Every layer-3 slot is a ComboBox count, so any slot may hold several people.
            layers[3].people[0].Count = cmbAmu2.SelectedIndex;
            layers[3].people[1].Count = cmbAme2.SelectedIndex;

            layers[3].people[2].Count = cmbAmuA.SelectedIndex;
            layers[3].people[3].Count = cmbAmeA.SelectedIndex;

            layers[3].people[4].Count = cmbAmuO.SelectedIndex;
            layers[3].people[5].Count = cmbAmeO.SelectedIndex;

            layers[3].people[6].Count = cmbDayi2.SelectedIndex;
            layers[3].people[7].Count = cmbXale2.SelectedIndex;

            layers[3].people[8].Count = cmbDayiA.SelectedIndex;
            layers[3].people[9].Count = cmbXaleA.SelectedIndex;

            layers[3].people[10].Count = cmbDayiO.SelectedIndex;
            layers[3].people[11].Count = cmbXaleO.SelectedIndex;
        }

        /// <summary>
        /// Assigns the layer-0 per-person Portion and returns what is left of 1 for the other
        /// layers. sumLevel1_3 counts people in layer-1 slots 2–5. Slot 0 takes all of 1 when the
        /// allSum values of layers 1–3 add to 0. Otherwise it takes 1/4 when sumLevel1_3 is above 0
        /// and 1/2 when it is not. Slot 1 shares 1/8 or 1/4 equally among its Count. With both
        /// slots empty, nothing is assigned and 1 is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double Level0Portions()
        {
            double remaining = 1d;
            int sumLevel1_3 = layers[1].people[2].Count + layers[1].people[3].Count + layers[1].people[4].Count + layers[1].people[5].Count;

            // agar ba volde nare 
            if (layers[0].people[0].Count > 0)
            {
                // agar mirase digari wojud nadarad
                if (layers[1].allSum + layers[2].allSum + layers[3].allSum == 0)
                {
                    layers[0].people[0].Portion = 1;
                    remaining = 0;
                }
                else
                {

                    // agar farzande ya neveye dokhtari wojud dashte bashad
                    if (sumLevel1_3 > 0)
                    {
                        layers[0].people[0].Portion = 0.25;
                        remaining = 0.75;
                    }
                    else
                    {
                        layers[0].people[0].Portion = 0.5;
                        remaining = 0.5;
                    }
                }
            }
            else if (layers[0].people[1].Count > 0)
            {
                if (sumLevel1_3 > 0)
                {
                    // Worked example: cmbZoje at 2 and one person in layer-1 slot 2 gives each of
                    // the two 0.125 / 2 = 0.0625, and 0.875 is returned.
                    layers[0].people[1].Portion = 0.125 / layers[0].people[1].Count;
                    remaining = 0.875;
                }
                else
                {
                    layers[0].people[1].Portion = 0.25 / layers[0].people[1].Count;

                    remaining = 0.75;
                }
            }

            return remaining;
        }

        /// <summary>
        /// Splits value among layer 1, with every Portion given per person. Slots 4 and 5 are
        /// handled by standing in slot 2/3 with a count of 1 and are moved back at the end. Some
        /// branches use fixed constants instead of value. Each such set adds up to one of the
        /// remainders Level0Portions can return (1 or 0.875).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Level1Portions(double value)
        {
        if (layers[1].people[4].Count > 0)
            {
                layers[1].people[2].Count = 1;
            }

            if (layers[1].people[5].Count > 0)
            {
                layers[1].people[3].Count = 1;
            }

            // When layers[1].allSum is 1, the first filled slot in index order gets all of value,
            // without dividing by its Count.
            if (layers[1].allSum == 1) // if faqat az farazandan yek nafar wojud dashte bashad mobliq ra be tanha farzand midahad
            {
                for (int i = 0; i < layers[1].people.Length; i++)
                {
                    if (layers[1].people[i].Count > 0)
                    {
                        layers[1].people[i].Portion = value;
                        break;
                    }
                }
            }
            else if (layers[1].people[0].Count > 0 && layers[1].people[1].Count > 0) // agar pedar va madar ba ham bashanad
            {
                // With both slots 0 and 1 filled and no children, slot 1 gets a fixed 1/6 when
                // chkHajab is checked and 1/3 otherwise, and slot 0 gets the rest. Example: value
                // 0.5 without chkHajab gives slot 1 0.3333 and slot 0 0.1667.
                if (layers[1].people[2].Count == 0 && layers[1].people[3].Count == 0)
                {
                    if (chkHajab.Checked)
                    {
                        layers[1].people[1].Portion = 0.16666666666666666;
                    }
                    else
                    {
                        layers[1].people[1].Portion = 0.3333333333333333;
                    }
                    layers[1].people[0].Portion = value - layers[1].people[1].Portion;

                }
                else if (layers[1].people[2].Count == 0 && layers[1].people[3].Count == 1)
                {
                    // With layer-0 slot 0 filled, each parent slot takes 1/6 and the single slot-3
                    // person gets value − 1/3. With value 0.75, that is 0.4167.
                    if (layers[0].people[0].Count > 0)
                    {
                        layers[1].people[0].Portion = 0.16666666666666666;
                        layers[1].people[1].Portion = 0.16666666666666666;
                        layers[1].people[3].Portion = value - (0.16666666666666666 + (0.16666666666666666));
                    }
                    else if (layers[0].people[1].Count > 0)
                    {
                        // Both fixed sets add to 0.875 (0.177083 + 0.166667 + 0.53125 and 0.175 +
                        // 0.175 + 0.525). That is the remainder Level0Portions returns when
                        // layer-0 slot 1 is filled and layer-1 descendants exist.
                        if (chkHajab.Checked)
                        {
                            layers[1].people[0].Portion = 0.177083333333333333333333333333333333333333333;
                            layers[1].people[1].Portion = 0.16666666666666666;
                            layers[1].people[3].Portion = 0.531250000000000000000000000000000000000000000;

                        }
                        else
                        {
                            layers[1].people[0].Portion = 0.175;
                            layers[1].people[1].Portion = 0.175;
                            layers[1].people[3].Portion = 0.525;
                        }
                    }
                    else
                    {
                        // Both fixed sets add to 1, the remainder when layer 0 is empty. Without
                        // chkHajab, the split is 1/5, 1/5 and 3/5.
                        if (chkHajab.Checked)
                        {
                            layers[1].people[0].Portion = 0.20833333333333334;
                            layers[1].people[1].Portion = 0.16666666666666666;
                            layers[1].people[3].Portion = 0.625;
                        }
                        else
                        {
                            layers[1].people[0].Portion = 0.2;
                            layers[1].people[1].Portion = 0.2;
                            layers[1].people[3].Portion = 0.6;
                        }
                    }
                }
                else if (layers[1].people[2].Count == 0 && layers[1].people[3].Count > 1)
                {
                    // Several slot-3 people share value − 1/3 equally. Example: value 1 with two
                    // of them gives 1/3 each.
                    layers[1].people[0].Portion = 0.16666666666666666;
                    layers[1].people[1].Portion = 0.16666666666666666;
                    layers[1].people[3].Portion = (value - (0.16666666666666666 + (0.16666666666666666))) / layers[1].people[3].Count;
                }
                else if (layers[1].people[2].Count > 0 && layers[1].people[3].Count > 0)
                {
                    layers[1].people[0].Portion = 0.16666666666666666;
                    layers[1].people[1].Portion = 0.16666666666666666;
                    // Slot-2 people weigh 2 and slot-3 people weigh 1. Example: value 1, one in
                    // slot 2 and two in slot 3 leaves 2/3 after the parents, and childShares is 4.
                    // The slot-2 person gets 1/3 and each slot-3 person gets 1/6.
                    int childShares = layers[1].people[2].Count * 2 + layers[1].people[3].Count;
                    layers[1].people[2].Portion = (value - (0.16666666666666666 + (0.16666666666666666))) * 2 / childShares;
                    layers[1].people[3].Portion = (value - (0.16666666666666666 + (0.16666666666666666))) / childShares;
                }
                else if (layers[1].people[2].Count > 0 && layers[1].people[3].Count == 0)
                {
                    layers[1].people[0].Portion = 0.16666666666666666;
                    layers[1].people[1].Portion = 0.16666666666666666;
                    layers[1].people[2].Portion = (value - (0.16666666666666666 + (0.16666666666666666))) / layers[1].people[2].Count;
                }
            }
            else if (layers[1].people[0].Count > 0 || layers[1].people[1].Count > 0) // agar yeki az pedar ya madar ba ham bashanad
            {
                // parent points to slot 1 if it is filled, else slot 0. Both cannot be filled
                // here, because that case was taken above.
                int parent = 0;
                if (layers[1].people[1].Count > 0) // agar madar bashad
                    parent = 1;
                // One slot-3 person: the parent's share is chosen in this order. Slot 1 with
                // chkHajab gets 1/6. With layer-0 slot 0 filled it gets 0.1875 (0.75 / 4), and
                // with layer-0 slot 1 filled it gets 0.21875 (0.875 / 4). Otherwise it gets value
                // / 4. The slot-3 person receives the rest.
                if (layers[1].people[2].Count == 0 && layers[1].people[3].Count == 1)
                {
                    if (parent == 1 && chkHajab.Checked)
                    {
                        layers[1].people[parent].Portion = 0.16666666666666666;
                    }
                    else if (layers[0].people[0].Count > 0)
                    {
                        layers[1].people[parent].Portion = 0.1875;
                    }
                    else if (layers[0].people[1].Count > 0)
                    {
                        layers[1].people[parent].Portion = 0.21875;
                    }
                    else
                    {
                        layers[1].people[parent].Portion = value / 4;
                    }
                    layers[1].people[3].Portion = value - layers[1].people[parent].Portion;
                }
                else if (layers[1].people[2].Count == 0 && layers[1].people[3].Count > 1)
                {
                    // Several slot-3 people: the parent takes 1/6, 1/6, 0.175 (0.875 / 5) or 0.2
                    // (1 / 5) by the same order of tests. The rest is split equally. Example:
                    // value 1, layer 0 empty and three in slot 3 gives the parent 0.2 and each
                    // slot-3 person 0.2667.
                    if (parent == 1 && chkHajab.Checked)
                    {
                        layers[1].people[parent].Portion = 0.16666666666666666;
                    }
                    else if (layers[0].people[0].Count > 0)
                    {
                        layers[1].people[parent].Portion = 0.16666666666666666;
                    }
                    else if (layers[0].people[1].Count > 0)
                    {
                        layers[1].people[parent].Portion = 0.175;
                    }
                    else
                    {
                        layers[1].people[parent].Portion = 0.2;
                    }
                    layers[1].people[3].Portion = (value - layers[1].people[parent].Portion) / layers[1].people[3].Count;
                }
                else if (layers[1].people[2].Count > 0 && layers[1].people[3].Count > 0)
                {
                    // With slot-2 people present, the single parent takes 1/6, and the rest is
                    // split 2:1 between each slot-2 and slot-3 person through the weight sum sa.
                    layers[1].people[parent].Portion = 0.16666666666666666;
                    int sa = layers[1].people[2].Count * 2 + layers[1].people[3].Count;
                    layers[1].people[2].Portion = (value - (0.16666666666666666)) * 2 / sa;
                    layers[1].people[3].Portion = (value - (0.16666666666666666)) / sa;
                }
                else if (layers[1].people[2].Count > 0 && layers[1].people[3].Count == 0)
                {
                    layers[1].people[parent].Portion = 0.16666666666666666;
                    layers[1].people[2].Portion = (value - (0.16666666666666666)) / layers[1].people[2].Count;
                }
            }
            else if (layers[1].people[2].Count == 0 && layers[1].people[3].Count > 0) //faqat dokhtar
            {
                layers[1].people[3].Portion = value / layers[1].people[3].Count;
            }
            else if (layers[1].people[2].Count > 0 && layers[1].people[3].Count > 0) //pesar ba dokhtar
            {
                // Example: value 0.75, two in slot 2 and one in slot 3 gives tarkib 5. Each slot-2
                // person gets 0.3 and the slot-3 person gets 0.15.
                int tarkib = layers[1].people[2].Count * 2 + layers[1].people[3].Count;
                layers[1].people[2].Portion = (value) * 2 / tarkib;
                layers[1].people[3].Portion = (value) / tarkib;
            }
            else if (layers[1].people[2].Count > 0 && layers[1].people[3].Count == 0) //faqat pesar
            {
                layers[1].people[2].Portion = value / layers[1].people[2].Count;
            }

            if (layers[1].people[4].Count > 0)
            {
                layers[1].people[2].Count = 0;
                layers[1].people[4].Portion = layers[1].people[2].Portion;
                layers[1].people[2].Portion = 0;
            }

            if (layers[1].people[5].Count > 0)
            {
                layers[1].people[3].Count = 0;
                layers[1].people[5].Portion = layers[1].people[3].Portion;
                layers[1].people[3].Portion = 0;
            }
        }

        /// <summary>
        /// Splits value among layer 2 by cases: slots 0–3 filled alone, slots 0–3 mixed with slots
        /// 4–9, or slots 4–9 only. Every Portion is per person. Fixed fractions such as 1/3 and 1/6
        /// are used as they are, not scaled by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Level2Portions(double value)
        {
            // When layers[2].gSum is 1, the first filled slot in index order takes value divided
            // by its Count.
            if (layers[2].gSum == 1)
            {
                for (int i = 0; i < layers[2].people.Length; i++)
                {
                    if (layers[2].people[i].Count > 0)
                    {
                        layers[2].people[i].Portion = value / layers[2].people[i].Count;
                        break;
                    }
                }
            }
            else
            {
                // sumLayer2 counts only slots 0–3. The other sums group slots 0/1, 2/3, 8/9 and
                // 4–7. Slots 0–3 come from checkboxes, so sumRedaee or sumXahaRan being 2 means
                // both slots of that pair are filled.
                int sumLayer2 = 0;
                for (int i = 0; i < 4; i++)
                {
                    sumLayer2 = sumLayer2 + layers[2].people[i].Count;
                }

                int sumRedaee = layers[2].people[0].Count + layers[2].people[1].Count;
                int sumXahaRan = layers[2].people[2].Count + layers[2].people[3].Count;
                int sumKhahar = layers[2].people[8].Count + layers[2].people[9].Count;
                int sumBaradar = layers[2].people[4].Count + layers[2].people[5].Count + layers[2].people[6].Count + layers[2].people[7].Count;

                if (sumLayer2 > 0)
                {
                    // Equality with sumLayer2 is taken to mean that only slots 0–3 are filled.
                    // x_value for slots 2/3 is 1/3 when both pairs are present, 0 when only slots
                    // 0/1 are present, and all of value otherwise.
                    if (layers[2].gSum == sumLayer2)
                    {
                        double b_value = 0;
                        double x_value = 0;

                        if (sumRedaee > 0 && sumXahaRan > 0)
                            x_value = 0.3333333333333333;
                        else if (sumRedaee > 0)
                            x_value = 0;
                        else
                            x_value = value;

                        b_value = value - x_value;

                        if (b_value > 0)
                        {
                            // Example: value 1 with slots 0, 1 and 2 filled gives x_value 1/3 to
                            // slot 2. b_value is 2/3, split as 4/9 to slot 0 and 2/9 to slot 1.
                            if (sumRedaee == 2)
                            {
                                layers[2].people[0].Portion = b_value * 2 / 3;
                                layers[2].people[1].Portion = b_value / 3;
                            }
                            else
                            {
                                if (layers[2].people[0].Count > 0)
                                {
                                    layers[2].people[0].Portion = b_value;
                                }
                                else
                                {
                                    layers[2].people[1].Portion = b_value;
                                }
                            }
                        }
                        if (x_value > 0)
                        {
                            // With both slots 2 and 3 filled, x_value is halved between them.
                            // Example: x_value 1/3 gives each 1/6.
                            if (sumXahaRan == 2)
                            {
                                layers[2].people[2].Portion = x_value / 2;
                                layers[2].people[3].Portion = x_value / 2;
                            }
                            else
                            {
                                if (layers[2].people[2].Count > 0)
                                {
                                    layers[2].people[2].Portion = x_value;
                                }
                                else
                                {
                                    layers[2].people[3].Portion = x_value;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Mixed case: slots 2, 3, 8 and 9 share k_value equally per person,
                        // whichever slot they are in. k_value defaults to 1/3 and drops to 1/6
                        // when exactly one person is in slots 8/9 and nobody is in slots 2/3.
                        double k_value = (0.3333333333333333);
                        double b_value = 0;

                        if (sumKhahar == 1 && sumXahaRan == 0)
                            k_value = (0.16666666666666666);
                        // With nobody in slots 0/1 and 4-7, this group takes the whole remainder.
                        if (sumRedaee + sumBaradar == 0)
                            k_value = value;

                        int[] khahran = { 2, 3, 8, 9 };
                        int sumAllKhahar = sumXahaRan + layers[2].people[8].Count + layers[2].people[9].Count;
                        foreach (var khahr in khahran)
                        {
                            if (layers[2].people[khahr].Count > 0)
                            {
                                layers[2].people[khahr].Portion = k_value / sumAllKhahar;
                            }
                        }

                        // With nobody in slots 2, 3, 8 or 9, k_value is zeroed so that b_value
                        // receives all of value.
                        if (sumAllKhahar == 0)
                        {
                            k_value = 0;
                        }

                        b_value = value - k_value;

                        //mohasebe baradaran
                        int sumBaradaran = 0;
                        int[] pure_baradaran = { 0, 4, 6 };
                        int[] moadeelee_baradaran = { 1, 5, 7 }; //ba modde

                        // In the weight sum, each person in slots 0, 4 and 6 counts 2 and each
                        // person in slots 1, 5 and 7 counts 1. Example: value 1 with one person
                        // each in slots 2, 0 and 5 gives slot 2 1/3. b_value is 2/3 and
                        // sumBaradaran is 3, so slot 0 gets 4/9 and slot 5 gets 2/9.
                        foreach (var b in pure_baradaran)
                        {
                            sumBaradaran += layers[2].people[b].Count * 2;
                        }
                        foreach (var b in moadeelee_baradaran)
                        {
                            sumBaradaran += layers[2].people[b].Count;
                        }

                        foreach (var b in pure_baradaran)
                        {
                            if (layers[2].people[b].Count > 0)
                            {
                                layers[2].people[b].Portion = b_value * 2 / sumBaradaran;
                            }
                        }

                        foreach (var b in moadeelee_baradaran)
                        {
                            if (layers[2].people[b].Count > 0)
                            {
                                layers[2].people[b].Portion = b_value / sumBaradaran;
                            }
                        }

                    }
                }
                else
                {
                    // Slots 0–3 are empty here. With slots 4–7 also empty, slots 8 and 9 are both
                    // set to value / sumKhahar per person.
                    if (sumBaradar == 0)
                    {
                        layers[2].people[8].Portion = value / sumKhahar;
                        layers[2].people[9].Portion = value / sumKhahar;
                    }
                    else
                    {
                        // k_value for slots 8/9 is 1/6 for one person, 1/3 for more, or 0 for
                        // none. value is reduced by it before slots 4–7 are split.
                        double k_value = 0;

                        if (sumKhahar == 1)
                        {
                            k_value = (0.16666666666666666);
                        }
                        else if (sumKhahar > 0)
                        {
                            k_value = (0.3333333333333333);
                        }

                        value = value - k_value;

                        if (k_value > 0)
                        {
                            layers[2].people[8].Portion = k_value / sumKhahar;
                            layers[2].people[9].Portion = k_value / sumKhahar;
                        }

                        //mohasebe baradaran
                        int sumBaradaran = (layers[2].people[4].Count + layers[2].people[6].Count) * 2 + layers[2].people[5].Count + layers[2].people[7].Count;

                        if (layers[2].people[4].Count > 0)
                        {
                            layers[2].people[4].Portion = value * 2 / sumBaradaran;
                        }
                        if (layers[2].people[5].Count > 0)
                        {
                            layers[2].people[5].Portion = value / sumBaradaran;
                        }
                        if (layers[2].people[6].Count > 0)
                        {
                            layers[2].people[6].Portion = value * 2 / sumBaradaran;
                        }
                        if (layers[2].people[7].Count > 0)
                        {
                            layers[2].people[7].Portion = value / sumBaradaran;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Splits value among layer 3 as two groups, slots 0–5 and slots 6–11. Inside each group, a
        /// pair of slots shares a fixed fraction equally, and the other four slots share the rest
        /// at 2:1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Level3Portions(double value)
        {
            // Same first-filled-slot rule as in Level2Portions, keyed on layers[3].gSum.
            if (layers[3].gSum == 1)
            {
                for (int i = 0; i < layers[3].people.Length; i++)
                {
                    if (layers[3].people[i].Count > 0)
                    {
                        layers[3].people[i].Portion = value / layers[3].people[i].Count;
                        break;
                    }
                }
            }
            else
            {
                // sumRagabat and sumQarabat count filled slots, not people, so three people in
                // slot 6 add just 1. They are only tested against 0.
                int sumRagabat = 0;
                for (int i = 0; i < 6; i++)
                {
                    if (layers[3].people[i].Count > 0)
                    {
                        sumRagabat++;
                    }
                }

                int sumQarabat = 0;
                for (int i = 6; i < 12; i++)
                {
                    if (layers[3].people[i].Count > 0)
                    {
                        sumQarabat++;
                    }
                }

                double R_value = value; //in value baraye ragabat ast
                double Q_value = value; //in value baraye qarabat ast

                // When both groups are present, slots 6–11 get a fixed 1/3 and slots 0–5 get the
                // rest. Otherwise both variables hold value, and only the filled group uses its
                // variable.
                if (sumRagabat > 0 && sumQarabat > 0)
                {
                    Q_value = (0.3333333333333333);
                    R_value = value - Q_value;
                }

                if (sumQarabat > 0)
                {
                    int sumDayiHa = layers[3].people[10].Count + layers[3].people[11].Count;
                    double dayi_value = 0;
                    double xale_value = 0;

                    // When slots 10/11 are empty, everything goes to slots 6–9, and when slots 6–9
                    // are empty, everything goes to slots 10/11. Otherwise one person in slots
                    // 10/11 takes 1/6 of the group's amount and two or more take 1/3.
                    if (sumDayiHa == 0)
                    {
                        dayi_value = Q_value;
                    }
                    else if (layers[3].people[6].Count + layers[3].people[7].Count + layers[3].people[8].Count + layers[3].people[9].Count == 0)
                    {
                        xale_value = Q_value;
                    }
                    else if (sumDayiHa == 1)
                    {
                        xale_value = Q_value / 6; // 4/24 -> 1/6
                        dayi_value = Q_value * 5 / 6;
                    }
                    else
                    {
                        xale_value = Q_value / 3; // 8/24 -> 1/3
                        dayi_value = Q_value * 2 / 3; // 16/24 -> 2/3
                    }

                    int sumKhalehaAmuHa = 0;

                    // dayi_value feeds slots 6–9 and xale_value feeds slots 10/11. Example:
                    // Q_value 1/3 with one person in slot 10, one in slot 6 and two in slot 7
                    // gives xale_value 1/18 and dayi_value 5/18. The weight sum is 4, so slot 6
                    // gets 5/36, each slot-7 person 5/72, and slot 10 1/18.
                    if (dayi_value > 0)
                    {
                        sumKhalehaAmuHa = (layers[3].people[6].Count + layers[3].people[8].Count) * 2 + layers[3].people[7].Count + layers[3].people[9].Count;
                        if (layers[3].people[6].Count > 0)
                        {
                            layers[3].people[6].Portion = dayi_value * 2 / sumKhalehaAmuHa; // 1/2 -> 2/4
                        }
                        if (layers[3].people[8].Count > 0)
                        {
                            layers[3].people[8].Portion = dayi_value * 2 / sumKhalehaAmuHa; // 1/2 -> 2/4
                        }
                        if (layers[3].people[7].Count > 0)
                        {
                            layers[3].people[7].Portion = dayi_value / sumKhalehaAmuHa; // 1/4
                        }
                        if (layers[3].people[9].Count > 0)
                        {
                            layers[3].people[9].Portion = dayi_value / sumKhalehaAmuHa; // 1/4
                        }
                    }
                    // sumKhalehaAmuHa is reused here as a plain head count for slots 10/11, which
                    // share xale_value equally.
                    if (xale_value > 0)
                    {
                        sumKhalehaAmuHa = layers[3].people[10].Count + layers[3].people[11].Count;
                        if (layers[3].people[10].Count > 0)
                        {
                            layers[3].people[10].Portion = xale_value / sumKhalehaAmuHa;
                        }
                        if (layers[3].people[11].Count > 0)
                        {
                            layers[3].people[11].Portion = xale_value / sumKhalehaAmuHa;
                        }
                    }
                }

                // amu_value feeds slots 0–3, with slots 0 and 2 at weight 2 and slots 1 and 3 at
                // weight 1. ame_value is shared equally by slots 4/5.
                if (sumRagabat > 0)
                {
                    int sumAmuAmooha = layers[3].people[4].Count + layers[3].people[5].Count;
                    double amu_value = 0;
                    double ame_value = 0;

                    // This mirrors the slot 6–11 split. Slots 4/5 take 1/6 for one person or 1/3
                    // for more (all of it when slots 0–3 are empty), and slots 0–3 take the rest
                    // at 2:1.
                    if (sumAmuAmooha == 0)
                    {
                        amu_value = R_value;
                    }
                    else if (layers[3].people[0].Count + layers[3].people[1].Count + layers[3].people[2].Count + layers[3].people[3].Count == 0)
                    {
                        ame_value = R_value;
                    }
                    else if (sumAmuAmooha == 1)
                    {
                        ame_value = R_value / 6; // 4/24 -> 1/6
                        amu_value = R_value * 5 / 6;
                    }
                    else
                    {
                        ame_value = R_value / 3; // 8/24 -> 1/3
                        amu_value = R_value * 2 / 3; // 16/24 -> 2/3
                    }

                    int sumKhalehaAmuHa = 0;

                    if (amu_value > 0)
                    {
                        // Example: layer 3 filled only with one person in slot 0 and one in slot 1
                        // gives R_value = value and the weight sum 3. Slot 0 gets 2/3 of R_value
                        // and slot 1 gets 1/3.
                        sumKhalehaAmuHa = (layers[3].people[0].Count + layers[3].people[2].Count) * 2 + layers[3].people[1].Count + layers[3].people[3].Count;
                        if (layers[3].people[0].Count > 0)
                        {
                            layers[3].people[0].Portion = amu_value * 2 / sumKhalehaAmuHa; // 1/2 -> 2/4
                        }
                        if (layers[3].people[2].Count > 0)
                        {
                            layers[3].people[2].Portion = amu_value * 2 / sumKhalehaAmuHa; // 1/2 -> 2/4
                        }
                        if (layers[3].people[1].Count > 0)
                        {
                            layers[3].people[1].Portion = amu_value / sumKhalehaAmuHa; // 1/4
                        }
                        if (layers[3].people[3].Count > 0)
                        {
                            layers[3].people[3].Portion = amu_value / sumKhalehaAmuHa; // 1/4
                        }
                    }
                    if (ame_value > 0)
                    {
                        // Slots 4 and 5 share ame_value equally per person, using sumKhalehaAmuHa
                        // as their head count.
                        sumKhalehaAmuHa = layers[3].people[4].Count + layers[3].people[5].Count;
                        if (layers[3].people[4].Count > 0)
                        {
                            layers[3].people[4].Portion = ame_value / sumKhalehaAmuHa;
                        }
                        if (layers[3].people[5].Count > 0)
                        {
                            layers[3].people[5].Portion = ame_value / sumKhalehaAmuHa;
                        }
                    }
                }
            }
        }
    }
}

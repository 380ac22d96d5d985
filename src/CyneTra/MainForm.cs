using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MaterialSkin.Controls;
using Helpers;
using Records;
using Totals;

namespace CyneTra {
    public partial class MainForm : MaterialForm {
        /// <summary>
        /// Replaces the four groups with empty ones of 2, 6, 10 and 12 slots and gives each slot
        /// its heir's title, so any earlier volumes and prices are gone.
        /// </summary>
        void InitializeGroups() {
            string[][] titles = {
                new[] { FarsiUnmanaged.Zoj, FarsiUnmanaged.Zoje },
                new[] { FarsiUnmanaged.Pedar, FarsiUnmanaged.Madar, FarsiUnmanaged.Pesar, FarsiUnmanaged.Doxtar,
                    FarsiUnmanaged.NavePesar, FarsiUnmanaged.NaveDoxtar },
                new[] { FarsiUnmanaged.JadA, FarsiUnmanaged.JadeA, FarsiUnmanaged.JadO, FarsiUnmanaged.JadeO,
                    FarsiUnmanaged.Baradar2, FarsiUnmanaged.Xahar2, FarsiUnmanaged.BaradarA, FarsiUnmanaged.XaharA,
                    FarsiUnmanaged.BaradarO, FarsiUnmanaged.XaharO },
                new[] { FarsiUnmanaged.Amu2, FarsiUnmanaged.Ame2, FarsiUnmanaged.AmuA, FarsiUnmanaged.AmeA,
                    FarsiUnmanaged.AmuO, FarsiUnmanaged.AmeO, FarsiUnmanaged.Dayi2, FarsiUnmanaged.Xale2,
                    FarsiUnmanaged.DayiA, FarsiUnmanaged.XaleA, FarsiUnmanaged.DayiO, FarsiUnmanaged.XaleO },
            };
            AscoX4GaGK = new ChannelGroup[titles.Length];
            for (int g = 0; g < titles.Length; g++) {
                AscoX4GaGK[g] = new ChannelGroup(titles[g].Length);
                for (int i = 0; i < titles[g].Length; i++)
                    AscoX4GaGK[g].EntryOrder[i].Title = titles[g][i];
            }
        }

        /// <summary>
        /// Stores each group's volumes from its controls: a ticked option is one person and a
        /// combo's index is the head count, index 0 being none.
        /// </summary>
        void StoreGroupOneValues() {
            AscoX4GaGK[0].EntryOrder[0].Volume = optionSpouse.Checked ? 1 : 0;
            AscoX4GaGK[0].EntryOrder[1].Volume = spouseCombo.SelectedIndex;
        }

        void StoreGroupTwoValues() {
            Slot[] s = AscoX4GaGK[1].EntryOrder;
            s[0].Volume = optionExtra.Checked ? 1 : 0;
            s[1].Volume = optionPremium.Checked ? 1 : 0;
            s[2].Volume = secondaryCombo.SelectedIndex;
            s[3].Volume = primaryCombo.SelectedIndex;
            s[4].Volume = optionAdvanced.Checked ? 1 : 0;
            s[5].Volume = optionACheck.Checked ? 1 : 0;
        }

        void StoreGroupThreeValues() {
            Slot[] s = AscoX4GaGK[2].EntryOrder;
            s[0].Volume = optionGift.Checked ? 1 : 0;
            s[1].Volume = optionExpress.Checked ? 1 : 0;
            s[2].Volume = optionDelivery.Checked ? 1 : 0;
            s[3].Volume = optionInsurance.Checked ? 1 : 0;
            ComboBox[] combos = { secondBranchComboBox, ketgID4DOU, lengthCombo, finishCombo, materialCombo, colorCombo };
            for (int i = 0; i < combos.Length; i++)
                s[4 + i].Volume = combos[i].SelectedIndex;
        }

        void StoreGroupFourValues() {
            ComboBox[] combos = {
                fourthComboF, fourthComboL, fourthComboE, c3ggekEWSB, fourthComboA, fourthComboD,
                fourthComboC, fourthComboI, fourthComboB, fourthComboH, fourthComboG, fourthComboJ
            };
            for (int i = 0; i < combos.Length; i++)
                AscoX4GaGK[3].EntryOrder[i].Volume = combos[i].SelectedIndex;
        }

        /// <summary>
        /// Gives the spouses their fixed share and returns what they leave, as a fraction of 1. A
        /// husband alone takes everything; with children or grandchildren a husband takes 1/4 and
        /// the wives share 1/8, without them 1/2 and 1/4.
        /// </summary>
        double ComputeRate() {
            Slot[] spouses = AscoX4GaGK[0].EntryOrder;
            Slot[] first = AscoX4GaGK[1].EntryOrder;
            bool children = first[2].Volume + first[3].Volume + first[4].Volume + first[5].Volume > 0;
            if (spouses[0].Volume > 0) {
                if (AscoX4GaGK[1].qapGeKXT8F + AscoX4GaGK[2].qapGeKXT8F + AscoX4GaGK[3].qapGeKXT8F == 0) {
                    spouses[0].Price = 1;
                    return 0;
                }

                spouses[0].Price = children ? 0.25 : 0.5;
                return 1 - spouses[0].Price;
            }

            if (spouses[1].Volume > 0) {
                double share = children ? 0.125 : 0.25;
                spouses[1].Price = share / spouses[1].Volume;
                return 1 - share;
            }

            return 1;
        }

        /// <summary>
        /// Splits avrgPrice among the group's filled slots. Slots 4 and 5 are folded onto slots 2
        /// and 3 for the calculation and moved back at the end, so each branch only has to reason
        /// about slots 0 to 3.
        /// </summary>
        void DistributeSecondGroup(double avrgPrice) {
            // Marks slot 2 as holding one unit while slot 4 is filled, so the branches below treat
            // it as present. This is reset to zero after the shares are computed.
            if (AscoX4GaGK[1].EntryOrder[4].Volume > 0)
                AscoX4GaGK[1].EntryOrder[2].Volume = 1;
            if (AscoX4GaGK[1].EntryOrder[5].Volume > 0)
                AscoX4GaGK[1].EntryOrder[3].Volume = 1;

            // With Safety equal to 1, the whole share goes to the first slot that has a positive
            // volume. The other slots keep whatever Price they already had.
            if (AscoX4GaGK[1].Safety == 1) {
                for (int i = 0; i < AscoX4GaGK[1].EntryOrder.Length; i++) {
                    if (AscoX4GaGK[1].EntryOrder[i].Volume <= 0)
                        continue;

                    AscoX4GaGK[1].EntryOrder[i].Price = avrgPrice;
                    break;
                }
            } else if (AscoX4GaGK[1].EntryOrder[0].Volume > 0 && AscoX4GaGK[1].EntryOrder[1].Volume > 0) {
                // Both slots 0 and 1 are filled and 2 and 3 are empty. Slot 1 gets a fixed third,
                // or half of that when the alternate box is ticked, and slot 0 takes the rest.
                // With avrgPrice 1 that is 2/3 and 1/3, or 5/6 and 1/6.
                if (AscoX4GaGK[1].EntryOrder[2].Volume == 0 && AscoX4GaGK[1].EntryOrder[3].Volume == 0) {
                    AscoX4GaGK[1].EntryOrder[1].Price = alternateCheckBox.Checked ? 0.5 / 3d : 1 / 3d;
                    AscoX4GaGK[1].EntryOrder[0].Price = avrgPrice - AscoX4GaGK[1].EntryOrder[1].Price;
                } else if (AscoX4GaGK[1].EntryOrder[2].Volume == 0 && AscoX4GaGK[1].EntryOrder[3].Volume == 1) {
                    // The split here depends on which slot of the first group is filled, so that
                    // group must already be set before this method runs.
                    if (AscoX4GaGK[0].EntryOrder[0].Volume > 0) {
                        AscoX4GaGK[1].EntryOrder[0].Price = 0.5 / 3d;
                        AscoX4GaGK[1].EntryOrder[1].Price = 0.5 / 3d;
                        AscoX4GaGK[1].EntryOrder[3].Price = avrgPrice - 2 * 0.5 / 3d;
                    } else if (AscoX4GaGK[0].EntryOrder[1].Volume > 0) {
                        if (alternateCheckBox.Checked) {
                            // These fixed values only add up to a whole (0.17708 + 0.16667 +
                            // 0.53125 ≈ 0.875) and ignore avrgPrice. Slot 3 is treated as having a
                            // volume of exactly 1.
                            AscoX4GaGK[1].EntryOrder[0].Price = 0.17708333333333334;
                            AscoX4GaGK[1].EntryOrder[1].Price = 0.5 / 3d;
                            AscoX4GaGK[1].EntryOrder[3].Price = 0.53125;
                        } else {
                            // 0.175 + 0.175 + 0.525 = 0.875. This is the same total as the
                            // alternate branch above, split in the ratio 1:1:3.
                            AscoX4GaGK[1].EntryOrder[0].Price = 0.175;
                            AscoX4GaGK[1].EntryOrder[1].Price = 0.175;
                            AscoX4GaGK[1].EntryOrder[3].Price = 0.525;
                        }
                    } else {
                        if (alternateCheckBox.Checked) {
                            // 0.20833 + 0.16667 + 0.625 = 1. This branch covers the case where
                            // neither of the first group's slots 0 or 1 is filled.
                            AscoX4GaGK[1].EntryOrder[0].Price = 0.20833333333333334;
                            AscoX4GaGK[1].EntryOrder[1].Price = 0.5 / 3d;
                            AscoX4GaGK[1].EntryOrder[3].Price = 0.625;
                        } else {
                            // 0.2 + 0.2 + 0.6 = 1, split in the ratio 1:1:3.
                            AscoX4GaGK[1].EntryOrder[0].Price = 0.2;
                            AscoX4GaGK[1].EntryOrder[1].Price = 0.2;
                            AscoX4GaGK[1].EntryOrder[3].Price = 0.6;
                        }
                    }
                } else if (AscoX4GaGK[1].EntryOrder[2].Volume == 0 && AscoX4GaGK[1].EntryOrder[3].Volume > 1) {
                    AscoX4GaGK[1].EntryOrder[0].Price = 0.5 / 3d;
                    AscoX4GaGK[1].EntryOrder[1].Price = 0.5 / 3d;
                    // Slots 0 and 1 take a sixth each. The remainder is divided equally per unit
                    // of slot 3, so Price here is a per-unit share.
                    AscoX4GaGK[1].EntryOrder[3].Price = (avrgPrice - 2 * 0.5 / 3d) / AscoX4GaGK[1].EntryOrder[3].Volume;
                } else if (AscoX4GaGK[1].EntryOrder[2].Volume > 0 && AscoX4GaGK[1].EntryOrder[3].Volume > 0) {
                    AscoX4GaGK[1].EntryOrder[0].Price = 0.5 / 3d;
                    AscoX4GaGK[1].EntryOrder[1].Price = 0.5 / 3d;
                    // Slot 2 units weigh twice as much as slot 3 units. For example, with volumes
                    // 1 and 2, v = 4, so slot 2 gets 2/4 of the remainder per unit and slot 3 gets
                    // 1/4.
                    int v = AscoX4GaGK[1].EntryOrder[2].Volume * 2 + AscoX4GaGK[1].EntryOrder[3].Volume;
                    AscoX4GaGK[1].EntryOrder[2].Price = (avrgPrice - 2 * 0.5 / 3d) * 2 / v;
                    AscoX4GaGK[1].EntryOrder[3].Price = (avrgPrice - 2 * 0.5 / 3d) / v;
                } else if (AscoX4GaGK[1].EntryOrder[2].Volume > 0 && AscoX4GaGK[1].EntryOrder[3].Volume == 0) {
                    AscoX4GaGK[1].EntryOrder[0].Price = 0.5 / 3d;
                    AscoX4GaGK[1].EntryOrder[1].Price = 0.5 / 3d;
                    AscoX4GaGK[1].EntryOrder[2].Price = (avrgPrice - 2 * 0.5 / 3d) / AscoX4GaGK[1].EntryOrder[2].Volume;
                }
            } else if (AscoX4GaGK[1].EntryOrder[0].Volume > 0 || AscoX4GaGK[1].EntryOrder[1].Volume > 0) {
                // Exactly one of slots 0 and 1 is filled. sn selects it, and slot 1 wins the check
                // below if it is the filled one.
                int sn = 0;
                if (AscoX4GaGK[1].EntryOrder[1].Volume > 0)
                    sn = 1;

                if (AscoX4GaGK[1].EntryOrder[2].Volume == 0 && AscoX4GaGK[1].EntryOrder[3].Volume == 1) {
                    if (sn == 1 && alternateCheckBox.Checked) {
                        AscoX4GaGK[1].EntryOrder[sn].Price = 0.5 / 3d;
                    } else if (AscoX4GaGK[0].EntryOrder[0].Volume > 0) {
                        AscoX4GaGK[1].EntryOrder[sn].Price = 0.75 / 4d;
                    } else if (AscoX4GaGK[0].EntryOrder[1].Volume > 0) {
                        AscoX4GaGK[1].EntryOrder[sn].Price = 0.875 / 4d;
                    } else {
                        // Slot 3 takes the rest, so the filled single slot gets a quarter of
                        // avrgPrice when the first group has neither slot 0 nor slot 1 filled.
                        AscoX4GaGK[1].EntryOrder[sn].Price = avrgPrice / 4d;
                    }

                    AscoX4GaGK[1].EntryOrder[3].Price = avrgPrice - AscoX4GaGK[1].EntryOrder[sn].Price;
                } else if (AscoX4GaGK[1].EntryOrder[2].Volume == 0 && AscoX4GaGK[1].EntryOrder[3].Volume > 1) {
                    if (sn == 1 && alternateCheckBox.Checked) {
                        AscoX4GaGK[1].EntryOrder[sn].Price = 0.5 / 3d;
                    } else if (AscoX4GaGK[0].EntryOrder[0].Volume > 0) {
                        AscoX4GaGK[1].EntryOrder[sn].Price = 0.5 / 3d;
                    } else if (AscoX4GaGK[0].EntryOrder[1].Volume > 0) {
                        AscoX4GaGK[1].EntryOrder[sn].Price = 0.7 / 4d;
                    } else {
                        AscoX4GaGK[1].EntryOrder[sn].Price = 0.8 / 4d;
                    }

                    // This is a per-unit price. Slot 3 has more than one unit, so the remainder is
                    // spread across them.
                    AscoX4GaGK[1].EntryOrder[3].Price = (avrgPrice - AscoX4GaGK[1].EntryOrder[sn].Price) / AscoX4GaGK[1].EntryOrder[3].Volume;
                } else if (AscoX4GaGK[1].EntryOrder[2].Volume > 0 && AscoX4GaGK[1].EntryOrder[3].Volume > 0) {
                    AscoX4GaGK[1].EntryOrder[sn].Price = 0.5 / 3d;
                    int v = AscoX4GaGK[1].EntryOrder[2].Volume * 2 + AscoX4GaGK[1].EntryOrder[3].Volume;
                    AscoX4GaGK[1].EntryOrder[2].Price = (avrgPrice - 0.5 / 3d) * 2 / v;
                    AscoX4GaGK[1].EntryOrder[3].Price = (avrgPrice - 0.5 / 3d) / v;
                } else if (AscoX4GaGK[1].EntryOrder[2].Volume > 0 && AscoX4GaGK[1].EntryOrder[3].Volume == 0) {
                    AscoX4GaGK[1].EntryOrder[sn].Price = 0.5 / 3d;
                    AscoX4GaGK[1].EntryOrder[2].Price = (avrgPrice - 0.5 / 3d) / AscoX4GaGK[1].EntryOrder[2].Volume;
                }
            } else if (AscoX4GaGK[1].EntryOrder[2].Volume == 0 && AscoX4GaGK[1].EntryOrder[3].Volume > 0) {
                // Only slot 3 is in use, so each of its units gets an equal part of the whole.
                AscoX4GaGK[1].EntryOrder[3].Price = avrgPrice / AscoX4GaGK[1].EntryOrder[3].Volume;
            } else if (AscoX4GaGK[1].EntryOrder[2].Volume > 0 && AscoX4GaGK[1].EntryOrder[3].Volume > 0) {
                // This applies the same 2:1 weighting per unit between slots 2 and 3 with nothing
                // reserved. The shares sum to avrgPrice: 2·v2·p + v3·p = avrgPrice.
                int v = AscoX4GaGK[1].EntryOrder[2].Volume * 2 + AscoX4GaGK[1].EntryOrder[3].Volume;
                AscoX4GaGK[1].EntryOrder[2].Price = avrgPrice * 2 / v;
                AscoX4GaGK[1].EntryOrder[3].Price = avrgPrice / v;
            } else if (AscoX4GaGK[1].EntryOrder[2].Volume > 0 && AscoX4GaGK[1].EntryOrder[3].Volume == 0) {
                AscoX4GaGK[1].EntryOrder[2].Price = avrgPrice / AscoX4GaGK[1].EntryOrder[2].Volume;
            }

            // This moves the share computed for slot 2 over to slot 4 and undoes the placeholder
            // volume set at the start. It must run after every branch above has read slot 2.
            if (AscoX4GaGK[1].EntryOrder[4].Volume > 0) {
                AscoX4GaGK[1].EntryOrder[2].Volume = 0;
                AscoX4GaGK[1].EntryOrder[4].Price = AscoX4GaGK[1].EntryOrder[2].Price;
                AscoX4GaGK[1].EntryOrder[2].Price = 0;
            }

            if (AscoX4GaGK[1].EntryOrder[5].Volume > 0) {
                AscoX4GaGK[1].EntryOrder[3].Volume = 0;
                AscoX4GaGK[1].EntryOrder[5].Price = AscoX4GaGK[1].EntryOrder[3].Price;
                AscoX4GaGK[1].EntryOrder[3].Price = 0;
            }
        }

        /// <summary>
        /// Splits avrgPrice among the third group's slots. Slots 0 to 3, slots 4 to 7 and slots 8
        /// and 9 follow different rules. Price is per unit, except in the branch for slots 0 to 3,
        /// where it is the slot's whole share.
        /// </summary>
        void DistributeThirdGroup(double avrgPrice) {
            // A single unit in total means the first filled slot takes everything.
            if (AscoX4GaGK[2].TotalVolume == 1) {
                for (int i = 0; i < AscoX4GaGK[2].EntryOrder.Length; i++) {
                    if (AscoX4GaGK[2].EntryOrder[i].Volume <= 0)
                        continue;

                    AscoX4GaGK[2].EntryOrder[i].Price = avrgPrice / AscoX4GaGK[2].EntryOrder[i].Volume;
                    break;
                }

                return;
            }

            int vol = 0;
            for (int x = 0; x < 4; x++)
                vol += AscoX4GaGK[2].EntryOrder[x].Volume;

            int vol01 = AscoX4GaGK[2].EntryOrder[0].Volume + AscoX4GaGK[2].EntryOrder[1].Volume;
            int vol23 = AscoX4GaGK[2].EntryOrder[2].Volume + AscoX4GaGK[2].EntryOrder[3].Volume;
            int vol89 = AscoX4GaGK[2].EntryOrder[8].Volume + AscoX4GaGK[2].EntryOrder[9].Volume;
            int vol4567 = AscoX4GaGK[2].EntryOrder[4].Volume + AscoX4GaGK[2].EntryOrder[5].Volume
                + AscoX4GaGK[2].EntryOrder[6].Volume + AscoX4GaGK[2].EntryOrder[7].Volume;
            if (vol > 0) {
                // Every unit is in slots 0 to 3. Slots 2 and 3 share a third when slots 0 or 1 are
                // also filled, and take everything when they are not.
                if (AscoX4GaGK[2].TotalVolume == vol) {
                    double v0,
                        v1;
                    if (vol01 > 0 && vol23 > 0)
                        v1 = 0.5 / 1.5;
                    else if (vol01 > 0)
                        v1 = 0;
                    else
                        v1 = avrgPrice;

                    v0 = avrgPrice - v1;

                    if (v0 > 0) {
                        // A volume total of 2 is read as both slots holding one unit, split 2:1.
                        // If one slot holds 2 units, it still takes 2/3, and the other slot, which
                        // is empty, is given 1/3.
                        if (vol01 == 2) {
                            AscoX4GaGK[2].EntryOrder[0].Price = v0 * 2 / 3;
                            AscoX4GaGK[2].EntryOrder[1].Price = v0 / 3;
                        } else if (AscoX4GaGK[2].EntryOrder[0].Volume > 0) {
                            AscoX4GaGK[2].EntryOrder[0].Price = v0;
                        } else {
                            AscoX4GaGK[2].EntryOrder[1].Price = v0;
                        }
                    }

                    if (v1 > 0) {
                        if (vol23 == 2) {
                            AscoX4GaGK[2].EntryOrder[2].Price = v1 / 2;
                            AscoX4GaGK[2].EntryOrder[3].Price = v1 / 2;
                        } else if (AscoX4GaGK[2].EntryOrder[2].Volume > 0) {
                            AscoX4GaGK[2].EntryOrder[2].Price = v1;
                        } else {
                            AscoX4GaGK[2].EntryOrder[3].Price = v1;
                        }
                    }
                } else {
                    // Mixed case. Slots 2, 3, 8 and 9 share w0 equally per unit. It is a sixth
                    // instead of a third when a single unit of slot 8 or 9 stands alone.
                    double
                        w0 = 0.5 / 1.5,
                        w1 = 0;
                    if (vol89 == 1 && vol23 == 0)
                        w0 = 0.5 / 3;
                    // With nobody in slots 0, 1 or 4 to 7, slots 2, 3, 8 and 9 take the whole of avrgPrice.
                    if (vol01 + vol4567 == 0)
                        w0 = avrgPrice;

                    int[] idx = { 2, 3, 8, 9 };
                    int d = vol23 + AscoX4GaGK[2].EntryOrder[8].Volume + AscoX4GaGK[2].EntryOrder[9].Volume;
                    foreach (int i in idx) {
                        if (AscoX4GaGK[2].EntryOrder[i].Volume > 0)
                            AscoX4GaGK[2].EntryOrder[i].Price = w0 / d;
                    }

                    // With no units in slots 2, 3, 8 or 9, nothing was reserved, so the whole of
                    // avrgPrice goes to the 2:1 weighted slots below. d is zero in that case, but
                    // no price was written using it.
                    if (d == 0)
                        w0 = 0;

                    w1 = avrgPrice - w0;

                    int vol2 = 0;
                    // Slots 0, 4 and 6 count double against slots 1, 5 and 7. For example, one
                    // unit in slot 0 and one in slot 1 gives vol2 = 3, so they take 2/3 and 1/3 of
                    // w1.
                    int[] idx2 = { 0, 4, 6 };
                    int[] idx3 = { 1, 5, 7 };
                    foreach (int i in idx2)
                        vol2 += AscoX4GaGK[2].EntryOrder[i].Volume * 2;

                    foreach (int i in idx3)
                        vol2 += AscoX4GaGK[2].EntryOrder[i].Volume;

                    foreach (int i in idx2) {
                        if (AscoX4GaGK[2].EntryOrder[i].Volume > 0)
                            AscoX4GaGK[2].EntryOrder[i].Price = w1 * 2 / vol2;
                    }

                    foreach (int i in idx3) {
                        if (AscoX4GaGK[2].EntryOrder[i].Volume > 0)
                            AscoX4GaGK[2].EntryOrder[i].Price = w1 / vol2;
                    }
                }
            } else {
                // Only slots 8 and 9 hold units here, and each unit gets an equal part. This
                // assumes vol89 is above zero, otherwise the division gives infinity.
                if (vol4567 == 0) {
                    AscoX4GaGK[2].EntryOrder[8].Price = avrgPrice / vol89;
                    AscoX4GaGK[2].EntryOrder[9].Price = avrgPrice / vol89;
                    return;
                }

                double v0;
                if (vol89 == 1) {
                    v0 = 0.5 / 3;
                } else if (vol89 > 0) {
                    v0 = 0.5 / 1.5;
                } else {
                    v0 = 0;
                }

                // The reserved share for slots 8 and 9 is taken off before slots 4 to 7 are
                // weighted, so the whole sum stays equal to the original avrgPrice.
                avrgPrice -= v0;
                if (v0 > 0) {
                    AscoX4GaGK[2].EntryOrder[8].Price = v0 / vol89;
                    AscoX4GaGK[2].EntryOrder[9].Price = v0 / vol89;
                }

                int vol45 = (AscoX4GaGK[2].EntryOrder[4].Volume + AscoX4GaGK[2].EntryOrder[6].Volume) * 2
                    + AscoX4GaGK[2].EntryOrder[5].Volume + AscoX4GaGK[2].EntryOrder[7].Volume;
                if (AscoX4GaGK[2].EntryOrder[4].Volume > 0)
                    AscoX4GaGK[2].EntryOrder[4].Price = avrgPrice * 2 / vol45;

                if (AscoX4GaGK[2].EntryOrder[5].Volume > 0)
                    AscoX4GaGK[2].EntryOrder[5].Price = avrgPrice / vol45;

                if (AscoX4GaGK[2].EntryOrder[6].Volume > 0)
                    AscoX4GaGK[2].EntryOrder[6].Price = avrgPrice * 2 / vol45;

                if (AscoX4GaGK[2].EntryOrder[7].Volume > 0)
                    AscoX4GaGK[2].EntryOrder[7].Price = avrgPrice / vol45;
            }
        }

        /// <summary>
        /// Splits avrgPrice between two halves: slots 0 to 5 and slots 6 to 11. The upper half gets
        /// a third when both halves have filled slots. Within each half, the last two slots take a
        /// sixth of that half's share for one unit, or a third for two or more units, and all of
        /// it when the half's other slots are empty.
        /// </summary>
        void DistributeFourthGroup(double avrgPrice) {
            if (AscoX4GaGK[3].TotalVolume == 1) {
                for (int i = 0; i < AscoX4GaGK[3].EntryOrder.Length; i++) {
                    if (AscoX4GaGK[3].EntryOrder[i].Volume <= 0)
                        continue;

                    AscoX4GaGK[3].EntryOrder[i].Price = avrgPrice / AscoX4GaGK[3].EntryOrder[i].Volume;
                    break;
                }

                return;
            }

            // These counts are of filled slots, not units. They only decide whether a half takes
            // part.
            int ms01 = 0;
            for (int i = 0; i < 6; i++) {
                if (AscoX4GaGK[3].EntryOrder[i].Volume > 0)
                    ms01++;
            }

            int m56 = 0;
            for (int i = 6; i < 12; i++) {
                if (AscoX4GaGK[3].EntryOrder[i].Volume > 0)
                    m56++;
            }

            double vol14 = avrgPrice,
                vol05 = avrgPrice;
            if (ms01 > 0 && m56 > 0) {
                vol05 = 0.5 / 1.5;
                vol14 = avrgPrice - vol05;
            }

            if (m56 > 0) {
                int vol56 = AscoX4GaGK[3].EntryOrder[10].Volume + AscoX4GaGK[3].EntryOrder[11].Volume;
                double vol10 = 0,
                    vol11 = 0;
                if (vol56 == 0) {
                    vol10 = vol05;
                } else if (AscoX4GaGK[3].EntryOrder[6].Volume + AscoX4GaGK[3].EntryOrder[7].Volume
                    + AscoX4GaGK[3].EntryOrder[8].Volume + AscoX4GaGK[3].EntryOrder[9].Volume == 0) {
                    vol11 = vol05;
                } else if (vol56 == 1) {
                    // One unit in slots 10 and 11 gives 1/6 of vol05 to them and 5/6 to slots 6 to
                    // 9. For example, with vol05 = 1/3 that is 1/18 and 5/18.
                    vol11 = vol05 / 6;
                    vol10 = vol05 * 5 / 6;
                } else {
                    vol11 = vol05 / 3;
                    vol10 = vol05 * 2 / 3;
                }

                int vol = 0;
                if (vol10 > 0) {
                    // Slots 6 and 8 count double against slots 7 and 9. If only slots 10 and 11
                    // are filled, vol10 is 0 and they take the whole of vol05 instead.
                    vol = (AscoX4GaGK[3].EntryOrder[6].Volume + AscoX4GaGK[3].EntryOrder[8].Volume) * 2
                        + AscoX4GaGK[3].EntryOrder[7].Volume + AscoX4GaGK[3].EntryOrder[9].Volume;
                    if (AscoX4GaGK[3].EntryOrder[6].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[6].Price = vol10 * 2 / vol;

                    if (AscoX4GaGK[3].EntryOrder[8].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[8].Price = vol10 * 2 / vol;

                    if (AscoX4GaGK[3].EntryOrder[7].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[7].Price = vol10 / vol;

                    if (AscoX4GaGK[3].EntryOrder[9].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[9].Price = vol10 / vol;
                }

                if (vol11 > 0) {
                    vol = AscoX4GaGK[3].EntryOrder[10].Volume + AscoX4GaGK[3].EntryOrder[11].Volume;
                    if (AscoX4GaGK[3].EntryOrder[10].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[10].Price = vol11 / vol;

                    if (AscoX4GaGK[3].EntryOrder[11].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[11].Price = vol11 / vol;
                }
            }

            if (ms01 > 0) {
                // This mirrors the upper half, with slots 4 and 5 taking the place of slots 10 and
                // 11, and slots 0 to 3 taking the place of slots 6 to 9.
                int vol01 = AscoX4GaGK[3].EntryOrder[4].Volume + AscoX4GaGK[3].EntryOrder[5].Volume;
                double v0 = 0,
                    v1 = 0;
                if (vol01 == 0) {
                    v0 = vol14;
                } else if (AscoX4GaGK[3].EntryOrder[0].Volume + AscoX4GaGK[3].EntryOrder[1].Volume
                    + AscoX4GaGK[3].EntryOrder[2].Volume + AscoX4GaGK[3].EntryOrder[3].Volume == 0) {
                    v1 = vol14;
                } else if (vol01 == 1) {
                    v1 = vol14 / 6;
                    v0 = vol14 * 5 / 6;
                } else {
                    v1 = vol14 / 3;
                    v0 = vol14 * 2 / 3;
                }

                int d = 0;
                if (v0 > 0) {
                    d = (AscoX4GaGK[3].EntryOrder[0].Volume + AscoX4GaGK[3].EntryOrder[2].Volume) * 2
                        + AscoX4GaGK[3].EntryOrder[1].Volume + AscoX4GaGK[3].EntryOrder[3].Volume;
                    if (AscoX4GaGK[3].EntryOrder[0].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[0].Price = v0 * 2 / d;

                    if (AscoX4GaGK[3].EntryOrder[2].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[2].Price = v0 * 2 / d;

                    if (AscoX4GaGK[3].EntryOrder[1].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[1].Price = v0 / d;

                    if (AscoX4GaGK[3].EntryOrder[3].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[3].Price = v0 / d;
                }

                if (v1 > 0) {
                    d = AscoX4GaGK[3].EntryOrder[4].Volume + AscoX4GaGK[3].EntryOrder[5].Volume;
                    if (AscoX4GaGK[3].EntryOrder[4].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[4].Price = v1 / d;

                    if (AscoX4GaGK[3].EntryOrder[5].Volume > 0)
                        AscoX4GaGK[3].EntryOrder[5].Price = v1 / d;
                }
            }
        }

        /// <summary>
        /// Adds one table row: count, amount for the chosen quantity, the slot's part of the common
        /// base, and its percentage, each in Persian digits.
        /// </summary>
        void AddResultRow(Slot tr) {
            ListViewItem a = new ListViewItem(
                new string[] {
                    tr.Title,
                    PersianDateHelper.ToPersianDigits(tr.Volume.ToString()),
                    PersianDateHelper.ToPersianDigits(string.Format("{0:0.00}", tr.Price * quantity)),
                    PersianDateHelper.ToPersianDigits((tr.Price * erwota9JPT).ToString("0")),
                    PersianDateHelper.ToPersianDigits((tr.Price * 100).ToString("0.0000")),
                }
            );
            resultList.Items.Add(a);
        }

        /// <summary>
        /// Rebuilds the table. For each filled slot it finds the smallest whole denominator n, so
        /// that i/n ≈ Price for some i below 100. It then takes the least common multiple of all
        /// those n as the common base.
        /// </summary>
        void RecalculateResults() {
            resultList.Items.Clear();
            resultList.Refresh();
            lcmLabel.Text = "";
            dateLabel.Text = "";
            LinkedList<ulong> lcm = new LinkedList<ulong>();
            foreach (ChannelGroup pr in AscoX4GaGK) {
                foreach (Slot tr in pr.EntryOrder) {
                    if (tr.Volume > 0) {
                        for (int i = 1; i < 100; i++) {
                            // Finds the denominator that makes i/Price a near-integer within
                            // 0.001. For example, a Price of 1/6 gives n = 6 at i = 1. A slot with
                            // no such i under 100 adds nothing to the list.
                            uint n = (uint)Math.Round(i / tr.Price);
                            if (!(Math.Abs(n - i / tr.Price) < 0.001))
                                continue;

                            lcm.AddLast(n);
                            break;
                        }
                    }
                }
            }

            if (lcm.Count > 0) {
                ulong[] a = new ulong[lcm.Count];
                lcm.CopyTo(a, 0);
                // The least common multiple is stored in erwota9JPT, which is also read by
                // AddResultRow. It must be set before any row is added.
                erwota9JPT = ValdaLor.Classes.Inherit.Lcm(a);
                lcmLabel.Text = PersianDateHelper.ToPersianDigits(erwota9JPT.ToString("N0"));
                dateLabel.Text = PersianDateHelper.ToPersianDigits(string.Format("{0}", quantity)) + " لیتر شاخص";
                foreach (ChannelGroup pr in AscoX4GaGK) {
                    foreach (Slot tr in pr.EntryOrder) {
                        if (tr.Volume > 0)
                            AddResultRow(tr);
                    }
                }
            }
        }

        void OnBranchSelectionChanged(object sender, EventArgs e) {
            // A selection past the first item in either branch box locks the length and finish
            // boxes back to their first item.
            if (secondBranchComboBox.SelectedIndex > 0 || ketgID4DOU.SelectedIndex > 0) {
                lengthCombo.Enabled = false;
                finishCombo.Enabled = false;
                lengthCombo.SelectedIndex = 0;
                finishCombo.SelectedIndex = 0;
            } else {
                lengthCombo.Enabled = true;
                finishCombo.Enabled = true;
            }

            ValidateSecondGroup();
        }
    }
}

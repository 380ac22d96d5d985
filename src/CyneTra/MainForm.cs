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
        /// its heir's title, so any earlier quantities and weights are gone.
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
            groups = new ChannelGroup[titles.Length];
            for (int g = 0; g < titles.Length; g++) {
                groups[g] = new ChannelGroup(titles[g].Length);
                for (int i = 0; i < titles[g].Length; i++)
                    groups[g].Items[i].Label = titles[g][i];
            }
        }

        /// <summary>
        /// Stores each group's quantities from its controls: a ticked option is one person and a
        /// combo's index is the head count, index 0 being none.
        /// </summary>
        void StoreGroupOneValues() {
            groups[0].Items[0].Quantity = chkZoj.Checked ? 1 : 0;
            groups[0].Items[1].Quantity = cmbZoje.SelectedIndex;
        }

        void StoreGroupTwoValues() {
            Slot[] s = groups[1].Items;
            s[0].Quantity = chkPedar.Checked ? 1 : 0;
            s[1].Quantity = chkMadar.Checked ? 1 : 0;
            s[2].Quantity = cmbPesar.SelectedIndex;
            s[3].Quantity = cmbDoxtar.SelectedIndex;
            s[4].Quantity = chkNavePesar.Checked ? 1 : 0;
            s[5].Quantity = chkNaveDoxtar.Checked ? 1 : 0;
        }

        void StoreGroupThreeValues() {
            Slot[] s = groups[2].Items;
            s[0].Quantity = chkJadA.Checked ? 1 : 0;
            s[1].Quantity = chkJadeA.Checked ? 1 : 0;
            s[2].Quantity = chkJadO.Checked ? 1 : 0;
            s[3].Quantity = chkJadeO.Checked ? 1 : 0;
            ComboBox[] combos = { cmbBaradar2, cmbXahar2, cmbBaradarA, cmbXaharA, cmbBaradarO, cmbXaharO };
            for (int i = 0; i < combos.Length; i++)
                s[4 + i].Quantity = combos[i].SelectedIndex;
        }

        void StoreGroupFourValues() {
            ComboBox[] combos = {
                cmbAmu2, cmbAme2, cmbAmuA, cmbAmeA, cmbAmuO, cmbAmeO,
                cmbDayi2, cmbXale2, cmbDayiA, cmbXaleA, cmbDayiO, cmbXaleO
            };
            for (int i = 0; i < combos.Length; i++)
                groups[3].Items[i].Quantity = combos[i].SelectedIndex;
        }

        /// <summary>
        /// Gives the spouses their fixed share and returns what they leave, as a fraction of 1. A
        /// husband alone takes everything; with children or grandchildren a husband takes 1/4 and
        /// the wives share 1/8, without them 1/2 and 1/4.
        /// </summary>
        double ComputeRate() {
            Slot[] spouses = groups[0].Items;
            Slot[] first = groups[1].Items;
            bool children = first[2].Quantity + first[3].Quantity + first[4].Quantity + first[5].Quantity > 0;
            if (spouses[0].Quantity > 0) {
                if (groups[1].TotalQuantity + groups[2].TotalQuantity + groups[3].TotalQuantity == 0) {
                    spouses[0].Weight = 1;
                    return 0;
                }

                spouses[0].Weight = children ? 0.25 : 0.5;
                return 1 - spouses[0].Weight;
            }

            if (spouses[1].Quantity > 0) {
                double share = children ? 0.125 : 0.25;
                spouses[1].Weight = share / spouses[1].Quantity;
                return 1 - share;
            }

            return 1;
        }

        /// <summary>
        /// Splits remaining among the group's filled slots. Slots 4 and 5 are folded onto slots 2
        /// and 3 for the calculation and moved back at the end, so each branch only has to reason
        /// about slots 0 to 3.
        /// </summary>
        void DistributeSecondGroup(double remaining) {
            // Marks slot 2 as holding one unit while slot 4 is filled, so the branches below treat
            // it as present. This is reset to zero after the shares are computed.
            if (groups[1].Items[4].Quantity > 0)
                groups[1].Items[2].Quantity = 1;
            if (groups[1].Items[5].Quantity > 0)
                groups[1].Items[3].Quantity = 1;

            // With TotalQuantity equal to 1, the whole share goes to the first slot that has a positive
            // quantity. The other slots keep whatever Weight they already had.
            if (groups[1].TotalQuantity == 1) {
                for (int i = 0; i < groups[1].Items.Length; i++) {
                    if (groups[1].Items[i].Quantity <= 0)
                        continue;

                    groups[1].Items[i].Weight = remaining;
                    break;
                }
            } else if (groups[1].Items[0].Quantity > 0 && groups[1].Items[1].Quantity > 0) {
                // Both slots 0 and 1 are filled and 2 and 3 are empty. Slot 1 gets a fixed third,
                // or half of that when the alternate box is ticked, and slot 0 takes the rest.
                // With remaining 1 that is 2/3 and 1/3, or 5/6 and 1/6.
                if (groups[1].Items[2].Quantity == 0 && groups[1].Items[3].Quantity == 0) {
                    groups[1].Items[1].Weight = chkHajab.Checked ? 0.5 / 3d : 1 / 3d;
                    groups[1].Items[0].Weight = remaining - groups[1].Items[1].Weight;
                } else if (groups[1].Items[2].Quantity == 0 && groups[1].Items[3].Quantity == 1) {
                    // The split here depends on which slot of the first group is filled, so that
                    // group must already be set before this method runs.
                    if (groups[0].Items[0].Quantity > 0) {
                        groups[1].Items[0].Weight = 0.5 / 3d;
                        groups[1].Items[1].Weight = 0.5 / 3d;
                        groups[1].Items[3].Weight = remaining - 2 * 0.5 / 3d;
                    } else if (groups[0].Items[1].Quantity > 0) {
                        if (chkHajab.Checked) {
                            // These fixed values only add up to a whole (0.17708 + 0.16667 +
                            // 0.53125 ≈ 0.875) and ignore remaining. Slot 3 is treated as having a
                            // quantity of exactly 1.
                            groups[1].Items[0].Weight = 0.17708333333333334;
                            groups[1].Items[1].Weight = 0.5 / 3d;
                            groups[1].Items[3].Weight = 0.53125;
                        } else {
                            // 0.175 + 0.175 + 0.525 = 0.875. This is the same total as the
                            // alternate branch above, split in the ratio 1:1:3.
                            groups[1].Items[0].Weight = 0.175;
                            groups[1].Items[1].Weight = 0.175;
                            groups[1].Items[3].Weight = 0.525;
                        }
                    } else {
                        if (chkHajab.Checked) {
                            // 0.20833 + 0.16667 + 0.625 = 1. This branch covers the case where
                            // neither of the first group's slots 0 or 1 is filled.
                            groups[1].Items[0].Weight = 0.20833333333333334;
                            groups[1].Items[1].Weight = 0.5 / 3d;
                            groups[1].Items[3].Weight = 0.625;
                        } else {
                            // 0.2 + 0.2 + 0.6 = 1, split in the ratio 1:1:3.
                            groups[1].Items[0].Weight = 0.2;
                            groups[1].Items[1].Weight = 0.2;
                            groups[1].Items[3].Weight = 0.6;
                        }
                    }
                } else if (groups[1].Items[2].Quantity == 0 && groups[1].Items[3].Quantity > 1) {
                    groups[1].Items[0].Weight = 0.5 / 3d;
                    groups[1].Items[1].Weight = 0.5 / 3d;
                    // Slots 0 and 1 take a sixth each. The remainder is divided equally per unit
                    // of slot 3, so Weight here is a per-unit share.
                    groups[1].Items[3].Weight = (remaining - 2 * 0.5 / 3d) / groups[1].Items[3].Quantity;
                } else if (groups[1].Items[2].Quantity > 0 && groups[1].Items[3].Quantity > 0) {
                    groups[1].Items[0].Weight = 0.5 / 3d;
                    groups[1].Items[1].Weight = 0.5 / 3d;
                    // Slot 2 units weigh twice as much as slot 3 units. For example, with quantities
                    // 1 and 2, v = 4, so slot 2 gets 2/4 of the remainder per unit and slot 3 gets
                    // 1/4.
                    int v = groups[1].Items[2].Quantity * 2 + groups[1].Items[3].Quantity;
                    groups[1].Items[2].Weight = (remaining - 2 * 0.5 / 3d) * 2 / v;
                    groups[1].Items[3].Weight = (remaining - 2 * 0.5 / 3d) / v;
                } else if (groups[1].Items[2].Quantity > 0 && groups[1].Items[3].Quantity == 0) {
                    groups[1].Items[0].Weight = 0.5 / 3d;
                    groups[1].Items[1].Weight = 0.5 / 3d;
                    groups[1].Items[2].Weight = (remaining - 2 * 0.5 / 3d) / groups[1].Items[2].Quantity;
                }
            } else if (groups[1].Items[0].Quantity > 0 || groups[1].Items[1].Quantity > 0) {
                // Exactly one of slots 0 and 1 is filled. sn selects it, and slot 1 wins the check
                // below if it is the filled one.
                int sn = 0;
                if (groups[1].Items[1].Quantity > 0)
                    sn = 1;

                if (groups[1].Items[2].Quantity == 0 && groups[1].Items[3].Quantity == 1) {
                    if (sn == 1 && chkHajab.Checked) {
                        groups[1].Items[sn].Weight = 0.5 / 3d;
                    } else if (groups[0].Items[0].Quantity > 0) {
                        groups[1].Items[sn].Weight = 0.75 / 4d;
                    } else if (groups[0].Items[1].Quantity > 0) {
                        groups[1].Items[sn].Weight = 0.875 / 4d;
                    } else {
                        // Slot 3 takes the rest, so the filled single slot gets a quarter of
                        // remaining when the first group has neither slot 0 nor slot 1 filled.
                        groups[1].Items[sn].Weight = remaining / 4d;
                    }

                    groups[1].Items[3].Weight = remaining - groups[1].Items[sn].Weight;
                } else if (groups[1].Items[2].Quantity == 0 && groups[1].Items[3].Quantity > 1) {
                    if (sn == 1 && chkHajab.Checked) {
                        groups[1].Items[sn].Weight = 0.5 / 3d;
                    } else if (groups[0].Items[0].Quantity > 0) {
                        groups[1].Items[sn].Weight = 0.5 / 3d;
                    } else if (groups[0].Items[1].Quantity > 0) {
                        groups[1].Items[sn].Weight = 0.7 / 4d;
                    } else {
                        groups[1].Items[sn].Weight = 0.8 / 4d;
                    }

                    // This is a per-unit weight. Slot 3 has more than one unit, so the remainder is
                    // spread across them.
                    groups[1].Items[3].Weight = (remaining - groups[1].Items[sn].Weight) / groups[1].Items[3].Quantity;
                } else if (groups[1].Items[2].Quantity > 0 && groups[1].Items[3].Quantity > 0) {
                    groups[1].Items[sn].Weight = 0.5 / 3d;
                    int v = groups[1].Items[2].Quantity * 2 + groups[1].Items[3].Quantity;
                    groups[1].Items[2].Weight = (remaining - 0.5 / 3d) * 2 / v;
                    groups[1].Items[3].Weight = (remaining - 0.5 / 3d) / v;
                } else if (groups[1].Items[2].Quantity > 0 && groups[1].Items[3].Quantity == 0) {
                    groups[1].Items[sn].Weight = 0.5 / 3d;
                    groups[1].Items[2].Weight = (remaining - 0.5 / 3d) / groups[1].Items[2].Quantity;
                }
            } else if (groups[1].Items[2].Quantity == 0 && groups[1].Items[3].Quantity > 0) {
                // Only slot 3 is in use, so each of its units gets an equal part of the whole.
                groups[1].Items[3].Weight = remaining / groups[1].Items[3].Quantity;
            } else if (groups[1].Items[2].Quantity > 0 && groups[1].Items[3].Quantity > 0) {
                // This applies the same 2:1 weighting per unit between slots 2 and 3 with nothing
                // reserved. The shares sum to remaining: 2·v2·p + v3·p = remaining.
                int v = groups[1].Items[2].Quantity * 2 + groups[1].Items[3].Quantity;
                groups[1].Items[2].Weight = remaining * 2 / v;
                groups[1].Items[3].Weight = remaining / v;
            } else if (groups[1].Items[2].Quantity > 0 && groups[1].Items[3].Quantity == 0) {
                groups[1].Items[2].Weight = remaining / groups[1].Items[2].Quantity;
            }

            // This moves the share computed for slot 2 over to slot 4 and undoes the placeholder
            // quantity set at the start. It must run after every branch above has read slot 2.
            if (groups[1].Items[4].Quantity > 0) {
                groups[1].Items[2].Quantity = 0;
                groups[1].Items[4].Weight = groups[1].Items[2].Weight;
                groups[1].Items[2].Weight = 0;
            }

            if (groups[1].Items[5].Quantity > 0) {
                groups[1].Items[3].Quantity = 0;
                groups[1].Items[5].Weight = groups[1].Items[3].Weight;
                groups[1].Items[3].Weight = 0;
            }
        }

        /// <summary>
        /// Splits remaining among the third group's slots. Slots 0 to 3, slots 4 to 7 and slots 8
        /// and 9 follow different rules. Weight is per unit, except in the branch for slots 0 to 3,
        /// where it is the slot's whole share.
        /// </summary>
        void DistributeThirdGroup(double remaining) {
            // A single filled slot takes everything.
            if (groups[2].NonZeroCount == 1) {
                for (int i = 0; i < groups[2].Items.Length; i++) {
                    if (groups[2].Items[i].Quantity <= 0)
                        continue;

                    groups[2].Items[i].Weight = remaining / groups[2].Items[i].Quantity;
                    break;
                }

                return;
            }

            int vol = 0;
            for (int x = 0; x < 4; x++)
                vol += groups[2].Items[x].Quantity;

            int vol01 = groups[2].Items[0].Quantity + groups[2].Items[1].Quantity;
            int vol23 = groups[2].Items[2].Quantity + groups[2].Items[3].Quantity;
            int vol89 = groups[2].Items[8].Quantity + groups[2].Items[9].Quantity;
            int vol4567 = groups[2].Items[4].Quantity + groups[2].Items[5].Quantity
                + groups[2].Items[6].Quantity + groups[2].Items[7].Quantity;
            if (vol > 0) {
                // Every unit is in slots 0 to 3. Slots 2 and 3 share a third when slots 0 or 1 are
                // also filled, and take everything when they are not.
                if (groups[2].NonZeroCount == vol) {
                    double v0,
                        v1;
                    if (vol01 > 0 && vol23 > 0)
                        v1 = 0.5 / 1.5;
                    else if (vol01 > 0)
                        v1 = 0;
                    else
                        v1 = remaining;

                    v0 = remaining - v1;

                    if (v0 > 0) {
                        // A quantity total of 2 is read as both slots holding one unit, split 2:1.
                        // If one slot holds 2 units, it still takes 2/3, and the other slot, which
                        // is empty, is given 1/3.
                        if (vol01 == 2) {
                            groups[2].Items[0].Weight = v0 * 2 / 3;
                            groups[2].Items[1].Weight = v0 / 3;
                        } else if (groups[2].Items[0].Quantity > 0) {
                            groups[2].Items[0].Weight = v0;
                        } else {
                            groups[2].Items[1].Weight = v0;
                        }
                    }

                    if (v1 > 0) {
                        if (vol23 == 2) {
                            groups[2].Items[2].Weight = v1 / 2;
                            groups[2].Items[3].Weight = v1 / 2;
                        } else if (groups[2].Items[2].Quantity > 0) {
                            groups[2].Items[2].Weight = v1;
                        } else {
                            groups[2].Items[3].Weight = v1;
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
                    // With nobody in slots 0, 1 or 4 to 7, slots 2, 3, 8 and 9 take the whole of remaining.
                    if (vol01 + vol4567 == 0)
                        w0 = remaining;

                    int[] idx = { 2, 3, 8, 9 };
                    int d = vol23 + groups[2].Items[8].Quantity + groups[2].Items[9].Quantity;
                    foreach (int i in idx) {
                        if (groups[2].Items[i].Quantity > 0)
                            groups[2].Items[i].Weight = w0 / d;
                    }

                    // With no units in slots 2, 3, 8 or 9, nothing was reserved, so the whole of
                    // remaining goes to the 2:1 weighted slots below. d is zero in that case, but
                    // no weight was written using it.
                    if (d == 0)
                        w0 = 0;

                    w1 = remaining - w0;

                    int vol2 = 0;
                    // Slots 0, 4 and 6 count double against slots 1, 5 and 7. For example, one
                    // unit in slot 0 and one in slot 1 gives vol2 = 3, so they take 2/3 and 1/3 of
                    // w1.
                    int[] idx2 = { 0, 4, 6 };
                    int[] idx3 = { 1, 5, 7 };
                    foreach (int i in idx2)
                        vol2 += groups[2].Items[i].Quantity * 2;

                    foreach (int i in idx3)
                        vol2 += groups[2].Items[i].Quantity;

                    foreach (int i in idx2) {
                        if (groups[2].Items[i].Quantity > 0)
                            groups[2].Items[i].Weight = w1 * 2 / vol2;
                    }

                    foreach (int i in idx3) {
                        if (groups[2].Items[i].Quantity > 0)
                            groups[2].Items[i].Weight = w1 / vol2;
                    }
                }
            } else {
                // Only slots 8 and 9 hold units here, and each unit gets an equal part. This
                // assumes vol89 is above zero, otherwise the division gives infinity.
                if (vol4567 == 0) {
                    groups[2].Items[8].Weight = remaining / vol89;
                    groups[2].Items[9].Weight = remaining / vol89;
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
                // weighted, so the whole sum stays equal to the original remaining.
                remaining -= v0;
                if (v0 > 0) {
                    groups[2].Items[8].Weight = v0 / vol89;
                    groups[2].Items[9].Weight = v0 / vol89;
                }

                int vol45 = (groups[2].Items[4].Quantity + groups[2].Items[6].Quantity) * 2
                    + groups[2].Items[5].Quantity + groups[2].Items[7].Quantity;
                if (groups[2].Items[4].Quantity > 0)
                    groups[2].Items[4].Weight = remaining * 2 / vol45;

                if (groups[2].Items[5].Quantity > 0)
                    groups[2].Items[5].Weight = remaining / vol45;

                if (groups[2].Items[6].Quantity > 0)
                    groups[2].Items[6].Weight = remaining * 2 / vol45;

                if (groups[2].Items[7].Quantity > 0)
                    groups[2].Items[7].Weight = remaining / vol45;
            }
        }

        /// <summary>
        /// Splits remaining between two halves: slots 0 to 5 and slots 6 to 11. The upper half gets
        /// a third when both halves have filled slots. Within each half, the last two slots take a
        /// sixth of that half's share for one unit, or a third for two or more units, and all of
        /// it when the half's other slots are empty.
        /// </summary>
        void DistributeFourthGroup(double remaining) {
            if (groups[3].NonZeroCount == 1) {
                for (int i = 0; i < groups[3].Items.Length; i++) {
                    if (groups[3].Items[i].Quantity <= 0)
                        continue;

                    groups[3].Items[i].Weight = remaining / groups[3].Items[i].Quantity;
                    break;
                }

                return;
            }

            // These counts are of filled slots, not units. They only decide whether a half takes
            // part.
            int fatherSideSlots = 0;
            for (int i = 0; i < 6; i++) {
                if (groups[3].Items[i].Quantity > 0)
                    fatherSideSlots++;
            }

            int motherSideSlots = 0;
            for (int i = 6; i < 12; i++) {
                if (groups[3].Items[i].Quantity > 0)
                    motherSideSlots++;
            }

            double fatherSideShare = remaining,
                motherSideShare = remaining;
            if (fatherSideSlots > 0 && motherSideSlots > 0) {
                motherSideShare = 0.5 / 1.5;
                fatherSideShare = remaining - motherSideShare;
            }

            if (motherSideSlots > 0) {
                int motherOUnits = groups[3].Items[10].Quantity + groups[3].Items[11].Quantity;
                double motherRestShare = 0,
                    motherOShare = 0;
                if (motherOUnits == 0) {
                    motherRestShare = motherSideShare;
                } else if (groups[3].Items[6].Quantity + groups[3].Items[7].Quantity
                    + groups[3].Items[8].Quantity + groups[3].Items[9].Quantity == 0) {
                    motherOShare = motherSideShare;
                } else if (motherOUnits == 1) {
                    // One unit in slots 10 and 11 gives 1/6 of motherSideShare to them and 5/6 to slots 6 to
                    // 9. For example, with motherSideShare = 1/3 that is 1/18 and 5/18.
                    motherOShare = motherSideShare / 6;
                    motherRestShare = motherSideShare * 5 / 6;
                } else {
                    motherOShare = motherSideShare / 3;
                    motherRestShare = motherSideShare * 2 / 3;
                }

                int vol = 0;
                if (motherRestShare > 0) {
                    // Slots 6 and 8 count double against slots 7 and 9. If only slots 10 and 11
                    // are filled, motherRestShare is 0 and they take the whole of motherSideShare instead.
                    vol = (groups[3].Items[6].Quantity + groups[3].Items[8].Quantity) * 2
                        + groups[3].Items[7].Quantity + groups[3].Items[9].Quantity;
                    if (groups[3].Items[6].Quantity > 0)
                        groups[3].Items[6].Weight = motherRestShare * 2 / vol;

                    if (groups[3].Items[8].Quantity > 0)
                        groups[3].Items[8].Weight = motherRestShare * 2 / vol;

                    if (groups[3].Items[7].Quantity > 0)
                        groups[3].Items[7].Weight = motherRestShare / vol;

                    if (groups[3].Items[9].Quantity > 0)
                        groups[3].Items[9].Weight = motherRestShare / vol;
                }

                if (motherOShare > 0) {
                    vol = groups[3].Items[10].Quantity + groups[3].Items[11].Quantity;
                    if (groups[3].Items[10].Quantity > 0)
                        groups[3].Items[10].Weight = motherOShare / vol;

                    if (groups[3].Items[11].Quantity > 0)
                        groups[3].Items[11].Weight = motherOShare / vol;
                }
            }

            if (fatherSideSlots > 0) {
                // This mirrors the upper half, with slots 4 and 5 taking the place of slots 10 and
                // 11, and slots 0 to 3 taking the place of slots 6 to 9.
                int fatherOUnits = groups[3].Items[4].Quantity + groups[3].Items[5].Quantity;
                double fatherRestShare = 0,
                    fatherOShare = 0;
                if (fatherOUnits == 0) {
                    fatherRestShare = fatherSideShare;
                } else if (groups[3].Items[0].Quantity + groups[3].Items[1].Quantity
                    + groups[3].Items[2].Quantity + groups[3].Items[3].Quantity == 0) {
                    fatherOShare = fatherSideShare;
                } else if (fatherOUnits == 1) {
                    fatherOShare = fatherSideShare / 6;
                    fatherRestShare = fatherSideShare * 5 / 6;
                } else {
                    fatherOShare = fatherSideShare / 3;
                    fatherRestShare = fatherSideShare * 2 / 3;
                }

                int d = 0;
                if (fatherRestShare > 0) {
                    d = (groups[3].Items[0].Quantity + groups[3].Items[2].Quantity) * 2
                        + groups[3].Items[1].Quantity + groups[3].Items[3].Quantity;
                    if (groups[3].Items[0].Quantity > 0)
                        groups[3].Items[0].Weight = fatherRestShare * 2 / d;

                    if (groups[3].Items[2].Quantity > 0)
                        groups[3].Items[2].Weight = fatherRestShare * 2 / d;

                    if (groups[3].Items[1].Quantity > 0)
                        groups[3].Items[1].Weight = fatherRestShare / d;

                    if (groups[3].Items[3].Quantity > 0)
                        groups[3].Items[3].Weight = fatherRestShare / d;
                }

                if (fatherOShare > 0) {
                    d = groups[3].Items[4].Quantity + groups[3].Items[5].Quantity;
                    if (groups[3].Items[4].Quantity > 0)
                        groups[3].Items[4].Weight = fatherOShare / d;

                    if (groups[3].Items[5].Quantity > 0)
                        groups[3].Items[5].Weight = fatherOShare / d;
                }
            }
        }

        /// <summary>
        /// Adds one table row: count, its part of the amount, the slot's part of the common
        /// base, and its percentage, each in Persian digits.
        /// </summary>
        void AddResultRow(Slot slot) {
            ListViewItem item = new ListViewItem(
                new string[] {
                    slot.Label,
                    PersianDateHelper.ToPersianDigits(slot.Quantity.ToString()),
                    PersianDateHelper.ToPersianDigits(string.Format("{0:0.00}", slot.Weight * amount)),
                    PersianDateHelper.ToPersianDigits((slot.Weight * totalShares).ToString("0")),
                    PersianDateHelper.ToPersianDigits((slot.Weight * 100).ToString("0.0000")),
                }
            );
            resultList.Items.Add(item);
        }

        /// <summary>
        /// Rebuilds the table. For each filled slot it finds the smallest whole denominator n, so
        /// that i/n ≈ Weight for some i below 100. It then takes the least common multiple of all
        /// those n as the common base.
        /// </summary>
        void RecalculateResults() {
            resultList.Items.Clear();
            resultList.Refresh();
            lcmLabel.Text = "";
            amountLabel.Text = "";
            LinkedList<ulong> lcm = new LinkedList<ulong>();
            foreach (ChannelGroup group in groups) {
                foreach (Slot slot in group.Items) {
                    if (slot.Quantity > 0) {
                        for (int i = 1; i < 100; i++) {
                            // Finds the denominator that makes i/Weight a near-integer within
                            // 0.001. For example, a Weight of 1/6 gives n = 6 at i = 1. A slot with
                            // no such i under 100 adds nothing to the list.
                            uint n = (uint)Math.Round(i / slot.Weight);
                            if (!(Math.Abs(n - i / slot.Weight) < 0.001))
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
                // The least common multiple is stored in totalShares, which is also read by
                // AddResultRow. It must be set before any row is added.
                totalShares = ValdaLor.Classes.Inherit.Lcm(a);
                lcmLabel.Text = PersianDateHelper.ToPersianDigits(totalShares.ToString("N0"));
                amountLabel.Text = PersianDateHelper.ToPersianDigits(string.Format("{0}", amount)) + " لیتر شاخص";
                foreach (ChannelGroup group in groups) {
                    foreach (Slot slot in group.Items) {
                        if (slot.Quantity > 0)
                            AddResultRow(slot);
                    }
                }
            }
        }

        void OnBranchSelectionChanged(object sender, EventArgs e) {
            // A full brother or sister locks the paternal brother and sister boxes back to their
            // first item.
            if (cmbBaradar2.SelectedIndex > 0 || cmbXahar2.SelectedIndex > 0) {
                cmbBaradarA.Enabled = false;
                cmbXaharA.Enabled = false;
                cmbBaradarA.SelectedIndex = 0;
                cmbXaharA.SelectedIndex = 0;
            } else {
                cmbBaradarA.Enabled = true;
                cmbXaharA.Enabled = true;
            }

            ValidateSecondGroup();
        }
    }
}

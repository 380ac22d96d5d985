/*
 * Checks FormMain's inheritance calculation by setting its private boxes, check boxes and amount
 * through Ui, invoking the step handlers by reflection and reading the result ListView. Each
 * result row holds heir name, count, money per person, shares per person and percent, all with
 * Persian digits; Row flattens a row and Number turns such text back into a decimal. In these
 * tests btnNext1_Click shows the result on tab 3 when first-level heirs are chosen and otherwise
 * moves to the siblings tab 1, and btnNext2_Click likewise moves on to the uncles tab 2. Other
 * tests cover the parse error dialog, the form's exclusion rules and restarting.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyneTra.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Copies every subitem text of row i, the first being the item's own text, so a row can be
        /// compared as a whole string array.
        /// </summary>
        static string[] Row(ListView list, int i)
        {
            ListViewItem item = list.Items[i];
            string[] cells = new string[item.SubItems.Count];
            for (int j = 0; j < cells.Length; j++)
            {
                cells[j] = item.SubItems[j].Text;
            }
            return cells;
        }

        static T C<T>(FormMain form, string name)
        {
            return Ui.Get<T>(form, name);
        }

        /// <summary>
        /// Sets the estate text; the box reformats it at once, so 1000000 reads back as 1,000,000.
        /// </summary>
        static void Amount(FormMain form, string text)
        {
            C<TextBox>(form, "txtArse").Text = text;
        }

        [Fact]
        public void WifeAndOneSonTakeAnEighthAndSevenEighths()
        {
            using (FormMain form = new FormMain())
            {
                // In the count boxes the index is the number of people: index 2 in cmbBaradar2
                // later yields a count of 2 in the result.
                Ui.Get<ComboBox>(form, "cmbZoje").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "cmbPesar").SelectedIndex = 1;
                Ui.Get<TextBox>(form, "txtArse").Text = "800";
                Ui.Click(form, "btnNext1_Click");

                ListView list = Ui.Get<ListView>(form, "listResult");
                Assert.Equal(2, list.Items.Count);
                // Of 800, the wife takes an eighth because there is a child: 100, 1 share of 8,
                // 12.5 percent; the son takes the other seven eighths: 700, 7 shares, 87.5
                // percent.
                Assert.Equal(new[] { "زوجه", "۱", "۱۰۰", "۱", "۱۲.۵" }, Row(list, 0));
                Assert.Equal(new[] { "پسر", "۱", "۷۰۰", "۷", "۸۷.۵" }, Row(list, 1));
                // lblKoleSahm holds the total of the shares column, 1 + 7 = 8.
                Assert.Equal("۸", Ui.Get<Label>(form, "lblKoleSahm").Text);
                Assert.Equal(3, Ui.Get<TabControl>(form, "tabMain").SelectedIndex);
            }
        }
    
        /// <summary>The label beside each box names the heir that its count is computed for.</summary>
        static void AssertLabelsNameTheirHeirs(FormMain form, params string[] heirs)
        {
            foreach (string heir in heirs)
            {
                ComboBox box = C<ComboBox>(form, "cmb" + heir);
                // The label is found by layout: within 10 pixels of the box's top, starting to its
                // right and at most 20 pixels past its right edge; Single fails the test if none
                // or several labels match.
                Label label = box.Parent.Controls.OfType<Label>().Single(l => System.Math.Abs(l.Top - box.Top) < 10 && l.Left > box.Left && l.Left - box.Right < 20);
                // The expected text is the FarsiUnmanaged static field named like the box's
                // suffix, so the label only has to start with that heir's name.
                Assert.StartsWith((string)typeof(FarsiUnmanaged).GetField(heir).GetValue(null), label.Text);
            }
        }

        [Fact]
        public void LevelTwoSplitsFullSiblingsTwoToOne()
        {
            using (FormMain form = new FormMain())
            {
                Amount(form, "1000000");
                Assert.Equal("1,000,000", C<TextBox>(form, "txtArse").Text);
                Ui.Click(form, "btnNext1_Click");
                // With no first-level heir chosen, the click moves to the siblings tab instead of
                // showing a result.
                Assert.Equal(1, C<TabControl>(form, "tabMain").SelectedIndex);
                AssertLabelsNameTheirHeirs(form, "Baradar2", "Xahar2", "BaradarA", "XaharA", "BaradarO", "XaharO");
                foreach (string heir in new[] { "JadA", "JadeA", "JadO", "JadeO" })
                {
                    // Each grandparent check box carries exactly the FarsiUnmanaged text for the
                    // same suffix.
                    Assert.Equal(typeof(FarsiUnmanaged).GetField(heir).GetValue(null), C<CheckBox>(form, "chk" + heir).Text);
                }

                C<ComboBox>(form, "cmbBaradar2").SelectedIndex = 2;
                C<ComboBox>(form, "cmbXahar2").SelectedIndex = 1;
                Ui.Click(form, "btnNext2_Click");

                ListView list = C<ListView>(form, "listResult");
                Assert.Equal(2, list.Items.Count);
                // Two full brothers and one full sister take 2:1 per head, 2 × 2 + 1 = 5 shares:
                // each brother 400,000 (2 shares, 40 percent) and the sister 200,000 (1 share, 20
                // percent) of 1,000,000.
                Assert.Equal(new[] { "برادر ابوینی", "۲", "۴۰۰,۰۰۰", "۲", "۴۰" }, Row(list, 0));
                Assert.Equal(new[] { "خواهر ابوینی", "۱", "۲۰۰,۰۰۰", "۱", "۲۰" }, Row(list, 1));
                Assert.Equal("۵", C<Label>(form, "lblKoleSahm").Text);
            }
        }

        [Fact]
        public void LevelThreeGivesPaternalUncleTwoThirds()
        {
            using (FormMain form = new FormMain())
            {
                Amount(form, "900");
                Ui.Click(form, "btnNext1_Click");
                // With no sibling or grandparent chosen either, the second click moves on to the
                // uncles tab.
                Ui.Click(form, "btnNext2_Click");
                Assert.Equal(2, C<TabControl>(form, "tabMain").SelectedIndex);

                AssertLabelsNameTheirHeirs(form, "Amu2", "Ame2", "AmuA", "AmeA", "AmuO", "AmeO", "Dayi2", "Xale2", "DayiA", "XaleA", "DayiO", "XaleO");
                C<ComboBox>(form, "cmbAmu2").SelectedIndex = 1;
                C<ComboBox>(form, "cmbDayi2").SelectedIndex = 1;
                Ui.Click(form, "btnNext3_Click");

                ListView list = C<ListView>(form, "listResult");
                Assert.Equal(2, list.Items.Count);
                // Only the first four columns are compared. The father's side takes two thirds and
                // the mother's side one third: 600 and 300 of 900, with 2 and 1 of 3 shares.
                Assert.Equal(new[] { "عمو ابوینی", "۱", "۶۰۰", "۲" }, new[] { Row(list, 0)[0], Row(list, 0)[1], Row(list, 0)[2], Row(list, 0)[3] });
                Assert.Equal(new[] { "دایی ابوینی", "۱", "۳۰۰", "۱" }, new[] { Row(list, 1)[0], Row(list, 1)[1], Row(list, 1)[2], Row(list, 1)[3] });
                Assert.Equal("۳", C<Label>(form, "lblKoleSahm").Text);
            }
        }

        /// <summary>
        /// Sums count × money and count × shares over every row. The money may differ from the
        /// estate by at most 2 either way, while the shares must equal lblKoleSahm exactly.
        /// </summary>
        static void AssertWholeEstateDivided(FormMain form, decimal estate)
        {
            decimal money = 0, shares = 0;
            foreach (ListViewItem item in C<ListView>(form, "listResult").Items)
            {
                decimal count = Number(item.SubItems[1].Text);
                money += count * Number(item.SubItems[2].Text);
                shares += count * Number(item.SubItems[3].Text);
            }
            Assert.InRange(money, estate - 2, estate + 2);
            Assert.Equal(Number(C<Label>(form, "lblKoleSahm").Text), shares);
        }

        static decimal Number(string text)
        {
            // FaToEn is applied so the Persian digits parse; commas are dropped and the invariant
            // culture reads '.' as the decimal point.
            return decimal.Parse(CyneTra.Code.Farsi.FaToEn(text).Replace(",", ""), System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void WithNobodyOnTheFathersSideTheMothersSideTakesTheRest()
        {
            // Level 2: maternal grandparents and two maternal sisters share the whole estate.
            using (FormMain form = new FormMain())
            {
                Amount(form, "7207200");
                Ui.Click(form, "btnNext1_Click");
                C<CheckBox>(form, "chkJadO").Checked = true;
                C<CheckBox>(form, "chkJadeO").Checked = true;
                C<ComboBox>(form, "cmbXaharO").SelectedIndex = 2;
                Ui.Click(form, "btnNext2_Click");

                // Three rows: the two maternal grandparents and the maternal sisters.
                Assert.Equal(3, C<ListView>(form, "listResult").Items.Count);
                AssertWholeEstateDivided(form, 7207200);
            }

            // Level 3: a wife, a paternal half-uncle and an aunt through the mother's mother, who
            // takes the whole third of the mother's side.
            using (FormMain form = new FormMain())
            {
                C<ComboBox>(form, "cmbZoje").SelectedIndex = 1;
                Amount(form, "1200");
                Ui.Click(form, "btnNext1_Click");
                Ui.Click(form, "btnNext2_Click");
                C<ComboBox>(form, "cmbAmuA").SelectedIndex = 1;
                C<ComboBox>(form, "cmbXaleO").SelectedIndex = 1;
                Ui.Click(form, "btnNext3_Click");

                // Three rows: the wife, the paternal half-uncle and the maternal aunt.
                Assert.Equal(3, C<ListView>(form, "listResult").Items.Count);
                AssertWholeEstateDivided(form, 1200);
            }
        }

        [Fact]
        public void AnAmountThatDoesNotParseShowsTheErrorAndNoResult()
        {
            using (FormMain form = new FormMain())
            {
                C<ComboBox>(form, "cmbPesar").SelectedIndex = 1;
                // An empty amount fails to parse: a FormError dialog is shown, no row is added and
                // the tab stays at 0.
                Amount(form, "");
                System.Collections.Generic.List<string> seen = Ui.Answer(() => Ui.Click(form, "btnNext1_Click"));

                Assert.Single(seen);
                Assert.StartsWith("FormError|", seen[0]);
                Assert.Empty(C<ListView>(form, "listResult").Items);
                Assert.Equal(0, C<TabControl>(form, "tabMain").SelectedIndex);
            }
        }

        [Fact]
        public void TheFormsRulesExcludeAndResetHeirs()
        {
            using (FormMain form = new FormMain())
            {
                // A husband and wives exclude each other; wives bring up the choice of law.
                form.Show();
                CheckBox zoj = C<CheckBox>(form, "chkZoj");
                ComboBox zoje = C<ComboBox>(form, "cmbZoje");
                // Two wives disable the husband check and show the choice-of-law radios; setting
                // the count back to none hides them.
                zoje.SelectedIndex = 2;
                Assert.False(zoj.Enabled);
                Assert.True(C<Control>(form, "radioQadim").Visible);
                zoje.SelectedIndex = 0;
                Assert.False(C<Control>(form, "radioQadim").Visible);
                // Checking the husband disables the wives box and resets it to none.
                zoj.Checked = true;
                Assert.False(zoje.Enabled);
                Assert.Equal(0, zoje.SelectedIndex);

                // Grandchildren only without children.
                CheckBox navePesar = C<CheckBox>(form, "chkNavePesar");
                navePesar.Checked = true;
                // A daughter disables and unchecks the grandson check box that was set just
                // before.
                C<ComboBox>(form, "cmbDoxtar").SelectedIndex = 1;
                Assert.False(navePesar.Enabled);
                Assert.False(navePesar.Checked);

                // Full siblings disable and reset the paternal half ones.
                ComboBox baradarA = C<ComboBox>(form, "cmbBaradarA");
                baradarA.SelectedIndex = 3;
                // Choosing a full sister disables the paternal half-brother box and clears its
                // count of 3.
                C<ComboBox>(form, "cmbXahar2").SelectedIndex = 1;
                Assert.False(baradarA.Enabled);
                Assert.Equal(0, baradarA.SelectedIndex);

                // Full uncles and aunts disable and reset the paternal ones.
                ComboBox xaleA = C<ComboBox>(form, "cmbXaleA");
                xaleA.SelectedIndex = 2;
                // Choosing a full paternal aunt disables the paternal-side maternal aunt box and
                // clears its count of 2.
                C<ComboBox>(form, "cmbAme2").SelectedIndex = 1;
                Assert.False(xaleA.Enabled);
                Assert.Equal(0, xaleA.SelectedIndex);
            }
        }

        [Fact]
        public void EachCalculationStartsFromTheCurrentInput()
        {
            using (FormMain form = new FormMain())
            {
                Amount(form, "1000");
                C<ComboBox>(form, "cmbPesar").SelectedIndex = 1;
                Ui.Click(form, "btnNext1_Click");
                Assert.Single(C<ListView>(form, "listResult").Items);

                // The second run starts from the current input: the son is removed, so the one
                // maternal brother takes the whole 1,000 as a single share.
                C<ComboBox>(form, "cmbPesar").SelectedIndex = 0;
                Ui.Click(form, "btnNext1_Click");
                C<ComboBox>(form, "cmbBaradarO").SelectedIndex = 1;
                Ui.Click(form, "btnNext2_Click");

                ListView list = C<ListView>(form, "listResult");
                Assert.Single(list.Items);
                Assert.Equal(new[] { "برادر امی", "۱", "۱,۰۰۰", "۱", "۱۰۰" }, Row(list, 0));

                // Restart sets the amount back to 0 and returns to the first tab.
                Ui.Click(form, "btnRestart_Click");
                Assert.Equal("0", C<TextBox>(form, "txtArse").Text);
                Assert.Equal(0, C<TabControl>(form, "tabMain").SelectedIndex);
            }
        }
    }
}

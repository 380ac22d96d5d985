using System.Windows.Forms;
using Xunit;

namespace CyneTra.Tests
{
    public class FormMainTests
    {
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

        [Fact]
        public void WifeAndOneSonTakeAnEighthAndSevenEighths()
        {
            using (FormMain form = new FormMain())
            {
                Ui.Get<ComboBox>(form, "cmbZoje").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "cmbPesar").SelectedIndex = 1;
                Ui.Get<TextBox>(form, "txtArse").Text = "800";
                Ui.Click(form, "btnNext1_Click");

                ListView list = Ui.Get<ListView>(form, "listResult");
                Assert.Equal(2, list.Items.Count);
                Assert.Equal(new[] { "زوجه", "۱", "۱۰۰", "۱", "۱۲.۵" }, Row(list, 0));
                Assert.Equal(new[] { "پسر", "۱", "۷۰۰", "۷", "۸۷.۵" }, Row(list, 1));
                Assert.Equal("۸", Ui.Get<Label>(form, "lblKoleSahm").Text);
                Assert.Equal(3, Ui.Get<TabControl>(form, "tabMain").SelectedIndex);
            }
        }
    }
}

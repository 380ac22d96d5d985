using System.Drawing;
using System.Windows.Forms;
using GradientControls;

namespace CyneTra
{
    /// <summary>The title label of the program's forms: white on a transparent background.</summary>
    public class MonoFlat_Label : Label
    {
        public MonoFlat_Label()
        {
            BackColor = Color.Transparent;
            ForeColor = Color.White;
        }
    }

    /// <summary>The program's blue button: a GradientButton whose image alignment is named ImageAlign.</summary>
    class MonoFlat_Button_2 : GradientButton
    {
        public ContentAlignment ImageAlign
        {
            get { return ContentAlignment; }
            set { ContentAlignment = value; }
        }
    }

    /// <summary>The button of FormError.</summary>
    class MonoFlat_Button : MonoFlat_Button_2
    {
    }
}

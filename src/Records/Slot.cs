/*
 * Holds one labelled entry with a quantity and a weight; the float weight passed in is widened to
 * double.
 */
namespace Records
{
    internal class Slot
    {
        public string Label;
        public int Quantity;
        public double Weight;

        public Slot(string label, int quantity, float weight)
        {
            Label = label;
            Quantity = quantity;
            Weight = weight;
        }
    }
}

using Records;

namespace CyneTra
{
    /// <summary>
    /// One kind of heir in a Layer: the program's names for a Records.Slot (Name is its Label,
    /// Count its Quantity and Portion its Weight, the fraction of the estate each one takes).
    /// </summary>
    class Person : Slot
    {
        public Person(string name, int count, float portion) : base(name, count, portion)
        {
        }

        public string Name
        {
            get { return Label; }
            set { Label = value; }
        }

        public int Count
        {
            get { return Quantity; }
            set { Quantity = value; }
        }

        public double Portion
        {
            get { return Weight; }
            set { Weight = value; }
        }
    }
}

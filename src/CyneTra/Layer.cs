/*
 * Holds a fixed array of Person entries; ComputeSum totals their Count values into allSum and
 * counts in gSum how many have a Count above zero, so zero or negative counts never raise gSum.
 */
namespace CyneTra
{
    class Layer
    {
        public Person[] people;

        public int allSum;

        public int gSum;

        public Layer(int count)
        {
            people = new Person[count];
            for (int i = 0; i < count; i++)
            {
                people[i] = new Person("", 0, 0f);
            }
        }

        public void ComputeSum()
        {
            allSum = 0;
            gSum = 0;
            foreach (Person person in people)
            {
                allSum += person.Count;
                if (person.Count > 0)
                {
                    gSum++;
                }
            }
        }
    }
}

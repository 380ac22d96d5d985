/*
 * Computes the greatest common factor with Euclid's remainder loop and the least common multiple
 * from it, folding an array pairwise from left to right.
 */
namespace ValdaLor.Classes
{
    public class Inherit
    {
        public static ulong Gcf(ulong a, ulong b)
        {
            while (b != 0)
            {
                ulong temp = b;
                b = a % b;
                a = temp;
            }
            return a;
        }
        public static ulong Lcm(ulong a, ulong b)
        {
            // Dividing before multiplying keeps the intermediate smaller, e.g. Lcm(4, 6) is 4 / 2
            // * 6 = 12; two zeros make Gcf return 0 and the division throw.
            return a / Gcf(a, b) * b;
        }
        public static ulong Lcm(ulong[] val)
        {
            ulong l = val[0];
            for (int i = 1; i < val.Length; i++)
            {
                l = Lcm(l, val[i]);
            }
            return l;
        }
    }
}

/*
 * Keeps a fixed-size array of Slot entries, each created with an empty label and zero quantity and
 * weight, and recomputes summary counts over them on request.
 */
using Records;

namespace Totals
{
    internal class ChannelGroup
    {
        public Slot[] Items;
        public int TotalQuantity = 0;
        public int NonZeroCount = 0;

        public ChannelGroup(int count)
        {
            Items = new Slot[count];

            for (int j = 0; j < count; j++)
                Items[j] = new Slot("", 0, 0);
        }

        /// <summary>
        /// The totals are cached fields, so they stay stale until this runs after slots change;
        /// negative quantities lower the sum but are not counted as non-zero.
        /// </summary>
        public void Recalculate()
        {
            TotalQuantity = 0;
            NonZeroCount = 0;

            foreach (Slot slot in Items)
            {
                TotalQuantity += slot.Quantity;
                if (slot.Quantity > 0)
                    NonZeroCount++;
            }
        }
    }
}

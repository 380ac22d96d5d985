/*
 * Wraps an 8, 16, 32 or 64-bit unsigned integer so that bit fields inside it can be read and
 * written by inclusive bit positions, with bit 0 as the least significant bit. Implicit
 * conversions move whole values in and out, and Data changes only through a conversion or an
 * indexer setter. Range getters shift the field down to bit 0 and mask it to its width. Setters
 * keep the bits below start and above end, clear the field and OR in the shifted value. The 32 and
 * 64-bit forms also index single bits.
 */
using System;

namespace ValdaLor.Controls
{
    public struct BitVector8
    {
        public static implicit operator byte(BitVector8 bt) { return bt.Data; }
        public static implicit operator BitVector8(byte bt) { return new BitVector8() { Data = bt }; }
        private byte data;
        public byte Data { get { return data; } private set { data = value; } }
        public byte ApplyMask(byte mask) { return (byte)(Data & mask); }
        /// <summary>
        /// True when any bit of the mask is set; the byte operands are promoted to int, so the
        /// result is never negative and &gt; 0 works like != 0.
        /// </summary>
        public bool HasRank(byte mask) { return ((Data & mask) > 0); }

        public byte this[int start, int end]
        {
            get
            {
                if ((start > end || start > 7 || start < 0) || (end > 7 || end < 0)) { throw new ArgumentException(); }
                // Example: Data 0xB6 (10110110), start 2, end 4: shifting gives 101101, the mask
                // 0xFF >> 5 is 111, so the result is 101, which is 5.
                return (byte)((Data >> start) & (0xFF >> (7 - end + start)));
            }
            set
            {
                if ((start > end || start > 7 || start < 0) || (end > 7 || end < 0)) { throw new ArgumentException(); }
                // The value must fit in end - start + 1 bits, otherwise InvalidOperationException;
                // for bits 2 to 4 the largest is 7.
                if (value > (0xFF >> (7 - end + start))) { throw new InvalidOperationException(); }
                // Example: Data 0xB6, start 2, end 4, value 2: the keep mask is 11100011, giving
                // 10100010, then OR 00001000 gives 0xAA; int promotion makes 0xFF >> 8 equal 0
                // when start is 0.
                Data = (byte)((Data & ((0xFF << ((end + 1))) | (0xFF >> (8 - start)))) | (value << start));
            }
        }
    }
    public struct BitVector16
    {
        public static implicit operator ushort(BitVector16 bt) { return bt.Data; }
        public static implicit operator BitVector16(ushort bt) { return new BitVector16() { Data = bt }; }
        private ushort data;
        public ushort Data { get { return data; } private set { data = value; } }
        public ushort ApplyMask(ushort mask) { return (ushort)(Data & mask); }
        public bool HasRank(ushort mask) { return ((Data & mask) > 0); }

        public ushort this[int start, int end]
        {
            get
            {
                if ((start > end || start > 15 || start < 0) || (end > 15 || end < 0)) { throw new ArgumentException(); }
                return (ushort)((Data >> start) & (0xFFFF >> (15 - end + start)));
            }
            set
            {
                if ((start > end || start > 15 || start < 0) || (end > 15 || end < 0)) { throw new ArgumentException(); }
                if (value > (0xFFFF >> (15 - end + start))) { throw new InvalidOperationException(); }
                Data = (ushort)((Data & ((0xFFFF << ((end + 1))) | (0xFFFF >> (16 - start)))) | (value << start));
            }
        }
    }
    public struct BitVector32
    {
        public static implicit operator uint(BitVector32 bt) { return bt.Data; }
        public static implicit operator BitVector32(uint bt) { return new BitVector32() { Data = bt }; }
        private uint data;
        public uint Data { get { return data; } private set { data = value; } }
        public bool this[int bit]
        {
            // The bit index is not range checked, and C# masks an int shift count to its low five
            // bits, so bit 33 addresses bit 1.
            get { return ((Data & (1 << bit)) != 0); }
            set { if (value) { Data |= (uint)(1 << bit); } else { Data &= ~(uint)(1 << bit); } }
        }
        public uint ApplyMask(uint mask) { return (Data & mask); }
        public bool HasRank(uint mask) { return ((Data & mask) != 0); }

        public uint this[int start, int end]
        {
            get
            {
                if ((start > end || start > 31 || start < 0) || (end > 31 || end < 0)) { throw new ArgumentException(); }
                // With start 0 and end 31 the mask shift is 0, so the whole value is returned.
                return ((Data >> start) & (uint.MaxValue >> (31 - end + start)));
            }
            set
            {
                if ((start > end || start > 31 || start < 0) || (end > 31 || end < 0)) { throw new ArgumentException(); }
                if (value > (uint.MaxValue >> (31 - end + start))) { throw new InvalidOperationException(); }
                // uint shift counts are taken modulo 32, so uint.MaxValue << 32 would stay all
                // ones; the conditionals supply an empty keep mask at the edges instead.
                Data = (Data & ((end == 31 ? 0u : uint.MaxValue << (end + 1)) | (start == 0 ? 0u : uint.MaxValue >> (32 - start)))) | (value << start);
            }
        }
    }
    public struct BitVector64
    {
        public static implicit operator ulong(BitVector64 bt) { return bt.Data; }
        public static implicit operator BitVector64(ulong bt) { return new BitVector64() { Data = bt }; }
        private ulong data;
        public ulong Data { get { return data; } private set { data = value; } }
        public bool this[int bit]
        {
            // The ulong shift count is masked to six bits, so bit 64 addresses bit 0.
            get { return ((Data & (1ul << bit)) != 0); }
            set { if (value) { Data |= 1ul << bit; } else { Data &= ~(1ul << bit); } }
        }
        public ulong ApplyMask(ulong mask) { return (Data & mask); }
        public bool HasRank(ulong mask) { return ((Data & mask) != 0); }

        public ulong this[int start, int end]
        {
            get
            {
                if ((start > end || start > 63 || start < 0) || (end > 63 || end < 0)) { throw new ArgumentException(); }
                return ((Data >> start) & (ulong.MaxValue >> (63 - end + start)));
            }
            set
            {
                if ((start > end || start > 63 || start < 0) || (end > 63 || end < 0)) { throw new ArgumentException(); }
                if (value > (ulong.MaxValue >> (63 - end + start))) { throw new InvalidOperationException(); }
                // Same edge handling as the 32-bit setter, here because ulong shifts are taken
                // modulo 64.
                Data = (Data & ((end == 63 ? 0ul : ulong.MaxValue << (end + 1)) | (start == 0 ? 0ul : ulong.MaxValue >> (64 - start)))) | (value << start);
            }
        }
    }
}

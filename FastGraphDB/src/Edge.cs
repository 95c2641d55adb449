/*
 * Lays out two ints in exactly eight bytes, A then B.
 */
using System.Runtime.InteropServices;

namespace FastGraphDB
{
    [StructLayout(LayoutKind.Explicit, Pack = 1, Size = 8)]
    public struct Edge
    {
        [FieldOffset(0)]
        public int A;
        [FieldOffset(4)]
        public int B;
    }
}

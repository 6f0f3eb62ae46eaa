/*
 * Maps between 1-based positions and single-bit flag values in the low 16 bits, in both
 * directions, using fixed switch tables; -1 marks any input outside the table.
 */
using Strings = App.Threading.Strings;

namespace App.Threading
{
    static class BitFlagConverter
    {
        /// <summary>
        /// Position n gives 1 shifted left by n - 1: index 3 gives 4 and index 16 gives 32768,
        /// while 0, negatives and anything above 16 give -1.
        /// </summary>
        internal static int IndexToFlag(int index)
        {
            switch (index)
            {
                case 1:
                    return 1;

                case 2:
                    return 2;

                case 3:
                    return 4;

                case 4:
                    return 8;

                case 5:
                    return 16;

                case 6:
                    return 32;

                case 7:
                    return 64;

                case 8:
                    return 128;

                case 9:
                    return 256;

                case 10:
                    return 512;

                case 11:
                    return 1024;

                case 12:
                    return 2048;

                case 13:
                    return 4096;

                case 14:
                    return 8192;

                case 15:
                    return 16384;

                case 16:
                    return 32768;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Inverse of IndexToFlag, so FlagToIndex(IndexToFlag(n)) == n for n from 1 to 16. Only
        /// values with exactly one bit set among the lowest 16 are recognised; 0, combined flags
        /// such as 3 (bits 1 and 2) and 65536 all give -1, so a mask has to be split into single
        /// bits first.
        /// </summary>
        internal static int FlagToIndex(int flag)
        {
            switch (flag)
            {
                case 1:
                    return 1;

                case 2:
                    return 2;

                case 4:
                    return 3;

                case 8:
                    return 4;

                case 16:
                    return 5;

                case 32:
                    return 6;

                case 64:
                    return 7;

                case 128:
                    return 8;

                case 256:
                    return 9;

                case 512:
                    return 10;

                case 1024:
                    return 11;

                case 2048:
                    return 12;

                case 4096:
                    return 13;

                case 8192:
                    return 14;

                case 16384:
                    return 15;

                case 32768:
                    return 16;

                default:
                    return -1;
            }
        }
    }
}

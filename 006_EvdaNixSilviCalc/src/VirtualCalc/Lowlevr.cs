/*
 * Holds a buffer-size constant and Wrap16, which maps ints outside 16-bit range to their short
 * cast, e.g. 32768 becomes -32768.
 */
namespace EvdaNix.SilviCalc.VirtualCalc
{
    static class Lowlevr
    {
        public const int LOWLEVEL_MAXBUFF = 1024;

        public static int Wrap16(int x)
        {
            if (x < -32768 || x > 32767)
            {
                x = (short)x;
            }
            return x;
        }
    }
}

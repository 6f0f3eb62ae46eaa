/*
 * Holds integer limits and codes plus one double constant: tkv1 to tkv5 are 1 to 5 and mav is 6,
 * the 2-prefixed limits equal their plain counterparts, and dMaxHalva and lMax match StamDef's
 * dmaxHalva and cmaxHojd.
 */
namespace EvdaNix.SilviCalc.VirtualCalc
{
    class UppDef
    {
        public const int tkv1 = 1;
        public const int tkv2 = 2;
        public const int tkv3 = 3;
        public const int tkv4 = 4;
        public const int tkv5 = 5;
        public const int mav = 6;
        public const int cMaxLkl = 25;
        public const int cMaxDkl = 20;
        public const int cMax2Lkl = 25;
        public const int cMax2Dkl = 20;
        public const int dMaxHalva = 30;
        public const int lMax = 450;
        public const int cMaxLista = 6;
        public const int vrakNr = 0;
        public const double cPigenom4 = 0.00000007853981;
    }
}

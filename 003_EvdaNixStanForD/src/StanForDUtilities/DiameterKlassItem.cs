namespace EvdaNix.StanForD.StanForDUtilities
{
    /// <summary>
    /// The diameter classes of an stm file: variables 501 to 504 for the number of tree species in
    /// variable 111.
    /// </summary>
    public class DiameterKlassItem
    {
        public DiameterKlassItem(int antalTradslag)
        {
            AntalTradslag = antalTradslag;
        }

        public int AntalTradslag { get; private set; }
        public int[] DiameterKlasser { get; private set; }
        public int[] DiameterKlasserMin { get; private set; }
        public int[] DiameterKlasserMax { get; private set; }
        public int[] DiameterKlasserMedel { get; private set; }

        public void InitDiameterKlasser(int[] diamklass, int[] diamklassMin, int[] diamklassMax, int[] diamklassMedel)
        {
            DiameterKlasser = diamklass;
            DiameterKlasserMin = diamklassMin;
            DiameterKlasserMax = diamklassMax;
            DiameterKlasserMedel = diamklassMedel;
        }
    }
}

/*
 * Three named choices numbered from one; zero matches none.
 */
namespace EvdaNix.SilviCalc
{
    public enum ApteringsmetodEnum
    {
        Stegvis = 1,
        Helstam = 2,
        Fordelning = 3
    }    
}

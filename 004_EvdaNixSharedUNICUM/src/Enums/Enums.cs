/*
 * Defines the shared enums; AvverkningsformEnum has explicit codes 11 through 18, while the others
 * number from zero, so an unset field of those types holds its first member.
 */
namespace EvdaNix.Shared.UNICUM.Enums
{
    /// <summary>
    /// An unset value of this enum is 0, which matches none of these members.
    /// </summary>
    public enum AvverkningsformEnum
    {
        Föryngringsavverkning = 11,
        Klen_föryngringsavverkning = 12,
        Övrig_avverkning = 13,
        Senare_gallring = 14,
        Övrig_gallring = 15,
        Sen_förstagallring = 16,
        Förstagallring = 17,
        Fröträdsavverkning = 18
    }

    public enum FiltypEnum
    {
        HPR,
        HQC
    }

    public enum JobbstatusEnum
    {
        Okänd,
        EjStartat,
        Pågår,
        Avbrutet,
        StoppatPgaFel,
        Klart
    }

    public enum UtbytesberäkningsstatusEnum
    {
        Ok,
        PrognosytaFel,   // Error in the prognosis area (input data)
        Fel              // Error in the calculation
    }
}

/*
 * Names countries by their ISO 3166-1 numeric codes, so casting such a code to this enum gives its
 * member.
 */
namespace EvdaNix.StanForD
{
    /// <summary>
    /// No member is 0, so the default value matches no named country.
    /// </summary>
    public enum ContryCodesEnum
    {
        Österrike = 40,
        Australien = 36,
        Kanada = 124,
        Schweiz = 756,
        Tjeckien = 203,
        Tyskland = 276,
        Danmark = 208,
        Estland = 233,
        Spanien = 724,
        Finland = 246,
        Frankrike = 250,
        Storbrittanien = 826,
        Ungern = 348,
        Irland = 372,
        Italien = 380,
        Lettland = 428,
        Norge = 578,
        Polen = 616,
        Rumänien = 642,
        Sverige = 752,
        USA = 840,
    }
}

/*
 * Names bark function choices; None is 0 and therefore the default.
 */
namespace EvdaNix.StanForD
{
    public enum BarkFunctionCategory
    {
        None,
        SwedishZacco,
        German,
        Skogforsk2004ScotsPine,
        Skogforsk2004NorwaySpruce
    }
}

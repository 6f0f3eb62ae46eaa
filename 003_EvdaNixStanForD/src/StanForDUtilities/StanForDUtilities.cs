/*
 * Holds two enums: FileType with five file kinds and SplitType with SPACE and LF.
 */
using EvdaNix.StanForD;

namespace EvdaNix.StanForD.StanForDUtilities
{
    public enum FileType
    {
        INV,
        PRD,
        APT,
        PRI,
        STM
    }

    public enum SplitType
    {
        SPACE,
        LF
    }
}

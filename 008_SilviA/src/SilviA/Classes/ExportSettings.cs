/*
 * Option enums numbered from 1: ExportAsCombinedFile is 2, SetVersionInfo is 3.
 */
namespace SilviA.Classes
{
    public enum ExportTypeEnum
    {
        ExportAsSeparateFiles = 1,
        ExportAsCombinedFile
    }

    public enum VersionsändelseHanteringEnum
    {
        NoChanges = 1,
        RemoveVersionInfo,
        SetVersionInfo,
    }
}

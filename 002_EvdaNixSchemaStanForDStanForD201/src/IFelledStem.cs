/*
 * Describes a felled stem that exposes its stem volumes as an array.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IFelledStem {
        IStemVolumeType[] StemVolume {get; set;}
    }
}

/*
 * Gives the length of run time attributed to one machine run time category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ICombinedMachineRunTimeType {
        IMachineRunTimeCategoryType MachineRunTimeCategory {get; set;}

        string TimeLength {get; set;}
    }
}

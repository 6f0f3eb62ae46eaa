/*
 * Extends the common species group definition with measurement details: DBH height, grades, sound
 * knot function, butt end profile extrapolation and Estonian volume parameters.
 * ISpeciesGroupDefinitionSpeciesGroupInstructionType builds on it and adds its species list.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface ISpeciesGroupDefinitionWithDetailsType : ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion {
        
        IDBHHeightType DBHHeight {
            get;
            set;
        }
        
        IGradesType Grades {
            get;
            set;
        }
        
        ISoundKnotFunctionType SoundKnotFunction {
            get;
            set;
        }
        
        IButtEndProfileExtrapolationType ButtEndProfileExtrapolation {
            get;
            set;
        }
        
        IEstonianVolumeParametersType EstonianVolumeParameters {
            get;
            set;
        }
    }
}

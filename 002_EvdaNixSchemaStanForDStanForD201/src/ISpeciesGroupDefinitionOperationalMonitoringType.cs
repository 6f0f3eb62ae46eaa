/*
 * A species group definition for operational monitoring. It inherits the shared group contracts
 * (user ID, info, version, key and extension) and adds DBH height, grades, bark function, sound
 * knot function, butt end extrapolation and Estonian volume settings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface ISpeciesGroupDefinitionOperationalMonitoringType : ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, ISpeciesGroupDefinitionOperationalMonitoringBase, IHasSpeciesGroupKey {
        
        IDBHHeightType DBHHeight {
            get;
            set;
        }
        
        IGradesType Grades {
            get;
            set;
        }
        
        /// <summary>
        /// BarkFunction is the one property this type has beyond those listed by
        /// ISpeciesGroupDefinitionWithDetailsType, which it does not extend.
        /// </summary>
        IBarkFunctionType BarkFunction {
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

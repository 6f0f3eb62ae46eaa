/*
 * Identifies a scale by ID, model, certificate and application version strings, along with its
 * category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IScaleDefinitionType {
        
        string ScaleApplicationVersion {
            get;
            set;
        }

        /// <summary>
        /// IScaleCategoryType has two members, so an unset category reads as Cranetipscale, its
        /// first member.
        /// </summary>
        IScaleCategoryType ScaleCategory {
            get;
            set;
        }

        string ScaleCertificate {
            get;
            set;
        }

        string ScaleID {
            get;
            set;
        }

        string ScaleModel {
            get;
            set;
        }
    }
}

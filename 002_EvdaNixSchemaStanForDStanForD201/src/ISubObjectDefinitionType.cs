/*
 * Defines a sub-object by name, logging form and area, with its user ID and real-estate ID taken
 * from its base interfaces.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface ISubObjectDefinitionType : IHasExtension, IHasSubObjectUserID, IHasRealEstateIDSubObject {
        
        ILoggingFormType LoggingForm {
            get;
            set;
        }
        
        decimal SubObjectArea {
            get;
            set;
        }
        
        /// <summary>
        /// Tells whether SubObjectArea holds a value, since a decimal cannot be null.
        /// </summary>
        bool SubObjectAreaSpecified {
            get;
            set;
        }
        
        string SubObjectName {
            get;
            set;
        }
    }
}

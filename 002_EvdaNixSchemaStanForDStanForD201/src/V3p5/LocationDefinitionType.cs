using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class LocationDefinitionType :
        CommonLocationDefinitionType,
        V3p0.ILocationDefinitionType,
        ILocationDefinitionType, ICommonLocationDefinitionType, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion
    {
        private ModificationDateType modificationDateField;

        [XmlElement(Order=0)]
        public ModificationDateType ModificationDate
        {
            get
            {
                return modificationDateField;
            }
            set
            {
                modificationDateField = value;
                RaisePropertyChanged("ModificationDate");
            }
        }

        IModificationDateType ILocationDefinitionType.ModificationDate
        {
            get { return ModificationDate; }
            set { ModificationDate = value as ModificationDateType; }
        }
    }
}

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
        V3p0.IInfoType V3p0.ILocationDefinitionType.LocationInfo
        {
            get { return LocationInfo; }
            set { LocationInfo = value as InfoType; }
        }

        V3p0.IVersionType V3p0.ILocationDefinitionType.LocationVersion
        {
            get { return LocationVersion; }
            set { LocationVersion = value as VersionType; }
        }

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

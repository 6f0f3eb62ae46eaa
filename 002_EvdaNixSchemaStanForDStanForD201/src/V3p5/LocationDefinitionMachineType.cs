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
    public class LocationDefinitionMachineType :
        CommonLocationDefinitionType,
        V3p0.ILocationDefinitionMachineType, V2p1.IHasLocationKey, V2p1.IHasObjectKey, V2p1.IHasSubObjectKey,
        ICommonLocationDefinitionType, IHasLocationUserID, IHasLocationInfo, IHasLocationVersion,
        ILocationDefinitionMachineType, IHasLocationKey, IHasObjectKey, IHasSubObjectKey
    {
        V3p0.IInfoType V3p0.ILocationDefinitionMachineType.LocationInfo
        {
            get { return LocationInfo; }
            set { LocationInfo = value as InfoType; }
        }

        V3p0.IVersionType V3p0.ILocationDefinitionMachineType.LocationVersion
        {
            get { return LocationVersion; }
            set { LocationVersion = value as VersionType; }
        }

        private string locationKeyField;
        private string objectKeyField;
        private string subObjectKeyField;

        [XmlElement(DataType="positiveInteger", Order=0)]
        public string LocationKey
        {
            get
            {
                return locationKeyField;
            }
            set
            {
                locationKeyField = value;
                RaisePropertyChanged("LocationKey");
            }
        }

        [XmlElement(DataType="positiveInteger", Order=1)]
        public string ObjectKey
        {
            get
            {
                return objectKeyField;
            }
            set
            {
                objectKeyField = value;
                RaisePropertyChanged("ObjectKey");
            }
        }

        [XmlElement(DataType="positiveInteger", Order=2)]
        public string SubObjectKey
        {
            get
            {
                return subObjectKeyField;
            }
            set
            {
                subObjectKeyField = value;
                RaisePropertyChanged("SubObjectKey");
            }
        }

        ICoordinatesType ICommonLocationDefinitionType.LocationCoordinates
        {
            get { return LocationCoordinates; }
            set { LocationCoordinates = value as CoordinatesType; }
        }

        V3p0.IInfoType V3p0.IHasLocationInfo.LocationInfo
        {
            get { return LocationInfo; }
            set { LocationInfo = value as InfoType; }
        }

        V2p1.IUserIDType V2p1.IHasLocationUserID.LocationUserID
        {
            get { return LocationUserID; }
            set { LocationUserID = value as UserIDType; }
        }

        V3p0.IVersionType V3p0.IHasLocationVersion.LocationVersion
        {
            get { return LocationVersion; }
            set { LocationVersion = value as VersionType; }
        }
    }
}

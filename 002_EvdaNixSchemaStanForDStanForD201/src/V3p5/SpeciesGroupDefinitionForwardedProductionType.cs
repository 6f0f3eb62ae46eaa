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
    public class SpeciesGroupDefinitionForwardedProductionType :
        CommonSpeciesGroupDefinitionType,
        V3p0.ISpeciesGroupDefinitionForwardedProductionType, V2p1.IHasSpeciesGroupKey,
        ISpeciesGroupDefinitionForwardedProductionType, ICommonSpeciesGroupDefinitionType, V3p0.ICommonSpeciesGroupDefinitionType,
        IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, IHasSpeciesGroupKey, V3p0.IHasExtension
    {
        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionForwardedProductionType.SpeciesGroupVersion
        {
            get { return SpeciesGroupVersion; }
            set { SpeciesGroupVersion = value as VersionType; }
        }

        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionForwardedProductionType.SpeciesGroupInfo
        {
            get { return SpeciesGroupInfo; }
            set { SpeciesGroupInfo = value as InfoType; }
        }

        private string speciesGroupKeyField;

        [XmlElement(DataType="positiveInteger", Order=0)]
        public string SpeciesGroupKey
        {
            get
            {
                return speciesGroupKeyField;
            }
            set
            {
                speciesGroupKeyField = value;
                RaisePropertyChanged("SpeciesGroupKey");
            }
        }

        V3p0.IExtensionType V3p0.IHasExtension.Extension
        {
            get { return Extension; }
            set { Extension = value as ExtensionType; }
        }

        ILoggingOrganisationType ICommonSpeciesGroupDefinitionType.LoggingOrganisation
        {
            get { return LoggingOrganisation; }
            set { LoggingOrganisation = value as LoggingOrganisationType; }
        }

        V3p0.IInfoType V3p0.IHasSpeciesGroupInfo.SpeciesGroupInfo
        {
            get { return SpeciesGroupInfo; }
            set { SpeciesGroupInfo = value as InfoType; }
        }

        IModificationDateType ICommonSpeciesGroupDefinitionType.SpeciesGroupModificationDate
        {
            get { return SpeciesGroupModificationDate; }
            set { SpeciesGroupModificationDate = value as ModificationDateType; }
        }

        V2p1.IUserIDType V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get { return SpeciesGroupUserID; }
            set { SpeciesGroupUserID = value as UserIDType; }
        }

        V3p0.IVersionType V3p0.IHasSpeciesGroupVersion.SpeciesGroupVersion
        {
            get { return SpeciesGroupVersion; }
            set { SpeciesGroupVersion = value as VersionType; }
        }

        IStemTypeDefinitionType[] ICommonSpeciesGroupDefinitionType.StemTypeDefinition
        {
            get { return StemTypeDefinition; }
            set { StemTypeDefinition = value as StemTypeDefinitionType[]; }
        }
    }
}

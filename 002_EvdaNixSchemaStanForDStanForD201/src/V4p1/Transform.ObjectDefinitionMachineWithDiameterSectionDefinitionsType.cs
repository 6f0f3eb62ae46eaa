/*
 * Builds V4p1 object definitions that carry their diameter section definitions, for V2p1 and V3p0
 * sources where those sections are held apart from the objects. The dispatcher picks the version
 * and passes both the whole section array ys and a fallback date md to the per-version overload.
 * That overload copies the object fields and wraps ys into a
 * DiameterSectionDefinitionsHarvestedProductionType. A separate overload handles V4p0 objects,
 * which need neither ys nor md.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType To(this
        IObjectDefinitionMachineType x, IDiameterSectionDefinitionMachineType[] ys, IModificationDateType md)
        {
            // V3p0 is tested before V2p1, and other types or null give null.
            switch (x)
            {
                case V3p0.IObjectDefinitionMachineType v:
                    return v.To(ys, md);
                case V2p1.IObjectDefinitionMachineType v:
                    return v.To(ys, md);
            }
            return null;
        }

        /// <summary>
        /// V2p1 objects have no modification date, so md becomes both ObjectModificationDate and
        /// the date stamped on each diameter section. ForestOwner and AuditingOrganisation are
        /// converted with false, unlike the machine-level owner and contractor, and user and
        /// real-estate IDs are unwrapped with ?. so missing ones stay null.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType To(this
        V2p1.IObjectDefinitionMachineType x, IDiameterSectionDefinitionMachineType[] ys, IModificationDateType md) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new ObjectDefinitionMachineWithDiameterSectionDefinitionsType
            {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                ObjectKey = x.ObjectKey.To<ulong>(),
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = md.To(),
                SubObject = x.SubObject.To(),
                DiameterSectionDefinitions = ys.ToDiameterSectionDefinitionsHarvestedProductionType(md)
            } : null;

        /// <summary>
        /// A V3p0 object's own ObjectModificationDate is used for the object. Its sections get that
        /// date, or md when it is null, through the ?? fallback. For example, an object dated by
        /// its source passes that date down to its sections, while an undated object gives its
        /// sections md.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType To(this
        V3p0.IObjectDefinitionMachineType x, IDiameterSectionDefinitionMachineType[] ys, IModificationDateType md) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new ObjectDefinitionMachineWithDiameterSectionDefinitionsType
            {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                ObjectKey = x.ObjectKey.To<ulong>(),
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                SubObject = x.SubObject.To(),
                DiameterSectionDefinitions = ys.ToDiameterSectionDefinitionsHarvestedProductionType(x.ObjectModificationDate ?? md)
            } : null;

        /// <summary>
        /// Every object receives the full ys array, so each converted object holds all diameter
        /// sections rather than a subset matched to it.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType[] To(this
        IObjectDefinitionMachineType[] xs, IDiameterSectionDefinitionMachineType[] ys, IModificationDateType md) =>
          StanForD2010.Transform.To(xs, x => x.To(ys, md));

        /// <summary>
        /// Only V4p0 is handled here, with no separate sections or date, and any other type returns
        /// null.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType To(this
        IObjectDefinitionMachineWithDiameterSectionDefinitionsType x)
        {
            switch (x)
            {
                case V4p0.IObjectDefinitionMachineWithDiameterSectionDefinitionsType v:
                    return v.To();
            }
            return null;
        }
    }
}

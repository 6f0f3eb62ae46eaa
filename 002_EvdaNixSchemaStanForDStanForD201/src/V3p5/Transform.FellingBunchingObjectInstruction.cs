/*
 * Builds V3p5 felling-bunching object instructions from their V3p5 interfaces and from V4p0 object
 * definitions, returning null for any input that StanForD2010.Transform.IsDefault reports as
 * default. The instruction converter hands its object definition to the converters here, and the
 * common-interface dispatcher picks the V4p0 or V3p5 member-by-member copy by the object's runtime
 * type.
 */
using V=EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        /// <summary>
        /// Header, object definition and extension are each converted by their own To overload; a
        /// default instruction yields null without converting any child.
        /// </summary>
        public static FellingBunchingObjectInstructionType To(this IFellingBunchingObjectInstructionType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new FellingBunchingObjectInstructionType
        {
            FellingBunchingObjectInstructionHeader = x.FellingBunchingObjectInstructionHeader.To(),
            ObjectDefinition = x.ObjectDefinition.To(),
            Extension = x.Extension.To(),
        };

        /// <summary>
        /// The V4p0 interface is tested first, so an object implementing both interfaces takes the
        /// V4p0 copy; null or any other implementation returns null, because a type pattern never
        /// matches null.
        /// </summary>
        public static FellingBunchingObjectDefinitionObjectInstructionType To(this StanForD2010.IFellingBunchingObjectDefinitionObjectInstructionType x)
        {
            switch (x)
            {
                // y is statically the V4p0 interface, so y.To() binds to the V4p0 overload instead
                // of re-entering this dispatcher.
                case V.IFellingBunchingObjectDefinitionObjectInstructionType y: return y.To();
                // z is typed as the V3p5 interface, so z.To() binds to the same-version copy.
                case IFellingBunchingObjectDefinitionObjectInstructionType z:   return z.To();
                default: return (FellingBunchingObjectDefinitionObjectInstructionType) null;
            }
        }

        /// <summary>
        /// ObjectUserID, ForestOwner and AuditingOrganisation are converted with required: false,
        /// and ObjectArea travels with its ObjectAreaSpecified flag so an area marked unset stays
        /// unset.
        /// </summary>
        public static FellingBunchingObjectDefinitionObjectInstructionType To(this IFellingBunchingObjectDefinitionObjectInstructionType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new FellingBunchingObjectDefinitionObjectInstructionType
        {
            ObjectUserID = x.ObjectUserID.To(required: false),
            ObjectName = x.ObjectName,
            ObjectModificationDate = x.ObjectModificationDate.To(),
            ForestCertification = x.ForestCertification.To(),
            LoggingForm = x.LoggingForm.To(),
            ObjectArea = x.ObjectArea,
            ObjectAreaSpecified = x.ObjectAreaSpecified,
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ForestOwner = x.ForestOwner.To(required: false),
            ContractNumber = x.ContractNumber.To(),
            RealEstateIDObject = x.RealEstateIDObject.To(),
            AuditingOrganisation = x.AuditingOrganisation.To(required: false),
            Extension = x.Extension.To(),
            TextToMachine = x.TextToMachine,
            SubObject = x.SubObject.To(),
            SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
        };

        /// <summary>
        /// Differs from the V3p5 copy only for identifiers: ObjectUserID and SpeciesGroupUserID go
        /// through To&lt;UserIDType&gt;() and RealEstateIDObject through
        /// To&lt;RealEstateIDObjectType&gt;(); every other member maps exactly as in the V3p5 copy.
        /// </summary>
        public static FellingBunchingObjectDefinitionObjectInstructionType To(this V.IFellingBunchingObjectDefinitionObjectInstructionType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new FellingBunchingObjectDefinitionObjectInstructionType
        {
            ObjectUserID = x.ObjectUserID.To<UserIDType>(),
            ObjectName = x.ObjectName,
            ObjectModificationDate = x.ObjectModificationDate.To(),
            ForestCertification = x.ForestCertification.To(),
            LoggingForm = x.LoggingForm.To(),
            ObjectArea = x.ObjectArea,
            ObjectAreaSpecified = x.ObjectAreaSpecified,
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ForestOwner = x.ForestOwner.To(required: false),
            ContractNumber = x.ContractNumber.To(),
            RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
            AuditingOrganisation = x.AuditingOrganisation.To(required: false),
            Extension = x.Extension.To(),
            TextToMachine = x.TextToMachine,
            SubObject = x.SubObject.To(),
            SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
        };
    }
}

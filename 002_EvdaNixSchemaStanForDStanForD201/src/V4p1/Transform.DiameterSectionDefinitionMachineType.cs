/*
 * Converts diameter section definitions from V2p1 or V4p0 into the V4p1 type, and can wrap a
 * converted array in a DiameterSectionDefinitionsHarvestedProductionType container. V4p0 sources
 * carry their own modification date, while for V2p1 sources the caller passes a date that is
 * stamped onto each definition. A default source returns null.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        /// <summary>
        /// The date parameter only matters for V2p1 sources.
        /// </summary>
        public static DiameterSectionDefinitionMachineType To(this IDiameterSectionDefinitionMachineType x, IModificationDateType diameterSectionModificationDate)
        {
            switch (x)
            {
                // The passed date is ignored here because the V4p0 source supplies
                // DiameterSectionModificationDate itself.
                case V4p0.IDiameterSectionDefinitionMachineType v:
                    return v.To();
                case V2p1.IDiameterSectionDefinitionMachineType v:
                    return v.To(diameterSectionModificationDate);
            }
            return null;
        }

        /// <summary>
        /// The user ID is unwrapped from its value holder with ?. so a missing ID stays null, and
        /// both keys become ulong through To&lt;ulong&gt;(). The date parameter is optional so the
        /// method can also be called without one.
        /// </summary>
        public static DiameterSectionDefinitionMachineType To(this V2p1.IDiameterSectionDefinitionMachineType x, IModificationDateType diameterSectionModificationDate = null) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new DiameterSectionDefinitionMachineType
            {
                DiameterSectionUserID = x.DiameterSectionUserID?.Value,
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = x.DiameterSectionUsage.To(),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                DiameterSectionModificationDate = diameterSectionModificationDate.To(),
                DiameterSectionKey = x.DiameterSectionKey.To<ulong>(),
                SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>()
            }
            : null;

        /// <summary>
        /// The user ID and keys are copied without unwrapping or conversion, and the modification
        /// date comes from the source record.
        /// </summary>
        public static DiameterSectionDefinitionMachineType To(this V4p0.IDiameterSectionDefinitionMachineType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new DiameterSectionDefinitionMachineType
            {
                DiameterSectionUserID = x.DiameterSectionUserID,
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = x.DiameterSectionUsage.To(),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                DiameterSectionModificationDate = x.DiameterSectionModificationDate.To(),
                DiameterSectionKey = x.DiameterSectionKey,
                SpeciesGroupKey = x.SpeciesGroupKey,
            } : null;

        /// <summary>
        /// The optional date is forwarded to every element, and V4p0 elements ignore it.
        /// </summary>
        public static DiameterSectionDefinitionMachineType[] To(this IDiameterSectionDefinitionMachineType[] xs, IModificationDateType diameterSectionModificationDate = null) =>
          StanForD2010.Transform.To(xs, x => x.To(diameterSectionModificationDate));

        /// <summary>
        /// The container is built only when the helper returns an array. The is pattern fails on
        /// null, so a null result gives a null container rather than one wrapping nothing.
        /// </summary>
        public static DiameterSectionDefinitionsHarvestedProductionType ToDiameterSectionDefinitionsHarvestedProductionType(
            this IDiameterSectionDefinitionMachineType[] xs,
            IModificationDateType y) =>
            StanForD2010.Transform.To(xs, x => x.To(y))
            is DiameterSectionDefinitionMachineType[] dsdmts
                ? new DiameterSectionDefinitionsHarvestedProductionType
                {
                    DiameterSectionDefinition = dsdmts
                }
                : null;
    }
}

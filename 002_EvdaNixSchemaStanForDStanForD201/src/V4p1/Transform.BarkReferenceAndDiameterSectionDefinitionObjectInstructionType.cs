/*
 * Converts bark references to the V4p1 type by copying their two user IDs. It also turns diameter
 * section definitions from supported older versions into V4p1 by dispatching on the version
 * interface. Inputs that the shared IsDefault check flags give null.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
	public static partial class Transform
	{
		public static BarkReferenceType To(this IBarkReferenceType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new BarkReferenceType()
				{
					BarkFunctionUserID = x.BarkFunctionUserID,
					SpeciesGroupUserID = x.SpeciesGroupUserID,
				};
			}
			else
				return null;
		}

		public static BarkReferenceType[] To(this IBarkReferenceType[] xs) => xs.To<IBarkReferenceType, BarkReferenceType>(x => x.To());

		public static DiameterSectionDefinitionObjectInstructionType To(this IDiameterSectionDefinitionObjectInstructionType x)
		{

            switch (x)
            {
                // Cases are tried from top to bottom with the newest version first, and any other
                // implementation falls through to null.
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionDefinitionObjectInstructionType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionObjectInstructionType y: return y.To();
            }

            return null;
        }
	}
}

/*
 * Turns a StanForD 2010 V2p1 product instruction into a V3p6 one by passing it through each
 * intermediate version converter in turn.
 */
using EvdaNix.Helpers;

namespace EvdaNix.StanForD.Converters
{
	public static partial class ProductInstructionConverters
	{
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductInstructionType ConvertPinFromV2P1ToV3P6(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductInstructionType pinV2P1)
		{
			// The innermost call runs first (V2p1 to V3p0), and each result feeds the next step up
			// to V3p6, so no version is skipped.
			return ConvertPinFromV3P5ToV3P6(ConvertPinFromV3P4ToV3P5(ConvertPinFromV3P3ToV3P4(ConvertPinFromV3P2ToV3P3(ConvertPinFromV3P1ToV3P2(ConvertPinFromV3P0ToV3P1(ConvertPinFromV2P1ToV3P0(pinV2P1)))))));
		}
	}
}

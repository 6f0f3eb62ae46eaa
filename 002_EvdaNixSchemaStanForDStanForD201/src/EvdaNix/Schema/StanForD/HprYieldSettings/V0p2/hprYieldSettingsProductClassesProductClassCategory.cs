namespace EvdaNix.Schema.StanForD.HprYieldSettings.V0p2
{
	/// <summary>
	/// The category of a product class, written as its number like the yield results' product
	/// class category (HprYieldResults.V0p10).
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0"), System.Xml.Serialization.XmlType(AnonymousType = true), System.Serializable]
	public enum hprYieldSettingsProductClassesProductClassCategory
	{
		[System.Xml.Serialization.XmlEnum("0")]
		Item0,

		[System.Xml.Serialization.XmlEnum("1")]
		Item1,

		[System.Xml.Serialization.XmlEnum("2")]
		Item2,
	}
}

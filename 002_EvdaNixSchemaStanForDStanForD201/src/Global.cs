namespace EvdaNix.Schema.StanForD.StanForD2010
{
	/// <summary>
	/// Names shared by the schema classes of all versions.
	/// </summary>
	public static class Global
	{
		public static class S2
		{
			public const string xmlns = "urn:skogforsk:stanford2010";
		}
	}
}

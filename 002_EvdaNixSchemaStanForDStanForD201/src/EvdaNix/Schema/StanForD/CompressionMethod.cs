namespace EvdaNix.Schema.StanForD
{
    /// <summary>
    /// How a serialized message is packed when written: plain XML, gzip, or a zip archive holding
    /// the XML as one named entry.
    /// </summary>
    public enum CompressionMethod
    {
        None,
        GZip,
        Zip
    }
}

namespace EvdaNix.Schema.StanForD.v1_2
{
    /// <summary>
    /// Tree species of the classic StanForD files, as slot index in the indicator rules.
    /// </summary>
    internal enum TradSlag
    {
        TALL,
        GRAN
    }
}

namespace EvdaNix.StanForD.StanForDUtilities
{
    /// <summary>
    /// One stem of an stm file, as read by StanfordProcessing.GetStamItem and written by
    /// StanfordServices.WriteStmFile. Heights and lengths are in centimetres, diameters in
    /// millimetres.
    /// </summary>
    public class StamItem
    {
        /// <summary>
        /// Tree species number from variable 110.
        /// </summary>
        public string TradslagNr { get; set; }
        public string StamNr { get; set; }
        public int StegLangd_cm { get; set; }
        public int StartHojd_cm { get; set; }
        public int ToppHojd_cm { get; set; }
        public int Stamlangd_cm { get; set; }

        /// <summary>
        /// Measured diameters and the heights they were measured at, one per step from 269.
        /// </summary>
        public int[] diameter_mm { get; set; }
        public int[] langd_cm { get; set; }

        /// <summary>
        /// Simulated diameters and heights above the top height.
        /// </summary>
        public int[] diameterSim_mm { get; set; }
        public int[] langdSim_cm { get; set; }

        public int BrosthojdDiameter_mm { get; set; }
        public int Formkvot { get; set; }
        public int XKoordinat { get; set; }
        public int YKoordinat { get; set; }

        /// <summary>
        /// Set when the variable was read for this stem.
        /// </summary>
        public bool Var269 { get; set; }
        public bool Var270 { get; set; }
        public bool Var271 { get; set; }
        public bool Var272 { get; set; }
        public bool Var273 { get; set; }
    }
}

namespace SilviA.UserControls
{
    public static class SaidaCalculate
    {
        /// <summary>
        /// Values of Settings.FoiExportType: export to one env data file, or to FDI files.
        /// </summary>
        public static class CalcConstants
        {
            public const string ENFOIDATAFILE = "Env";
            public const string ENFOIFDIFILES = "Files";
        }
    }
}

namespace App.Threading
{
    /// <summary>
    /// Shares the species group instruction library, read when it is first used.
    /// </summary>
    public static class SpeciesGroupInstructionListHandlerHolder
    {
        private static SpeciesGroupInstructionListHandler speciesGroupInstructionListHandler;

        public static SpeciesGroupInstructionListHandler SpeciesGroupInstructionListHandlerObject
        {
            get
            {
                if (speciesGroupInstructionListHandler == null)
                {
                    speciesGroupInstructionListHandler = new SpeciesGroupInstructionListHandler();
                }
                return speciesGroupInstructionListHandler;
            }
        }
    }
}

using EvdaNix.Schema.StanForD.StanForD2010;

namespace SilviA.Interfaces
{
    /// <summary>
    /// Interface used to define common function and properties for the UserControls used to edit SpeciesGroupDefinition files.
    /// </summary>
    public interface ISpeciesGroupDefinitionUserControl
    {
        /// <summary>
        /// The file that is being edited
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// Save the FileNAme
        /// </summary>
        void SaveFile();

        /// <summary>
        /// Flag showing if any changes has been made to the file
        /// </summary>
        bool HasChanges { get; set; }

        /// <summary>
        /// Returns the SpeciesGroups for the actual SpeciesGroupDefinition file.
        /// </summary>
        ISpeciesGroupInstructionType GetSpeciesGroupDefinition();
    }
}

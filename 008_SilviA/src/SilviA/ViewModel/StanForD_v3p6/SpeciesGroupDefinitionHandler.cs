using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;
using SilviA.Classes;
using static SilviA.ViewModel.LanguageHandler;

namespace SilviA.ViewModel.StanForD_v3p6
{
    /// <summary>
    /// Trädslagsinstruktion i StanForD 2010 version 3.6: läses, skapas och sparas genom
    /// SpeciesGroupInstructionClass_v3p6.
    /// </summary>
    public class SpeciesGroupDefinitionHandler : EventHandlingHelperClass
    {
        private SpeciesGroupInstructionClass_v3p6 m_SpeciesGroupInstructionClass = new SpeciesGroupInstructionClass_v3p6();
        private string m_Filename;
        private bool m_LocalChanges;

        public SpeciesGroupInstructionClass_v3p6 SpeciesGroupInstructionClass
        {
            get { return m_SpeciesGroupInstructionClass; }
            set { SetProperty(ref m_SpeciesGroupInstructionClass, value, nameof(SpeciesGroupInstructionClass)); }
        }

        public string Filename
        {
            get { return m_Filename; }
            set { SetProperty(ref m_Filename, value, nameof(Filename)); }
        }

        /// <summary>
        /// Ändringar som inte har sparats.
        /// </summary>
        public bool LocalChanges
        {
            get { return m_LocalChanges; }
            set { m_LocalChanges = value; }
        }

        /// <summary>
        /// Sant när instruktionen har exakt ett trädslag.
        /// </summary>
        public bool SingleSpecieFile
        {
            get { return SpeciesGroupInstructionClass.SpeciesGroupInstruction.SpeciesGroupDefinition?.Length == 1; }
        }

        /// <summary>
        /// En ny instruktion med ett tomt trädslag.
        /// </summary>
        public void NewSpeciesGroupDefinitionDefinition()
        {
            SpeciesGroupInstructionClass = new SpeciesGroupInstructionClass_v3p6();
            SpeciesGroupInstructionClass.SetNumberOfSpecieGroups(1);
        }

        public void LoadSpeciesGroupDefinitionDefinition(string filename)
        {
            SpeciesGroupInstructionClass.OpenSpeciesGroupInstruction_v3p6(filename);
            Filename = filename;
        }

        /// <summary>
        /// En ny instruktion med trädslagen från en produktionsfil.
        /// </summary>
        public void LoadSpeciesGroupDefinitionDefinition(List<SpeciesGroupDefinitionWithDetailsAndKeyType> list)
        {
            SpeciesGroupInstructionClass = new SpeciesGroupInstructionClass_v3p6();
            foreach (var item in list)
            {
                var speciesGroupDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                // Det som trädslagen i produktionen och i instruktionen har gemensamt kopieras.
                foreach (var property in typeof(SpeciesGroupDefinitionWithDetailsType).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                {
                    property.SetValue(speciesGroupDefinition, property.GetValue(item));
                }
                SpeciesGroupInstructionClass.AddSpeciesGroupInstruction(speciesGroupDefinition);
            }
        }

        public void LoadSpeciesGroupDefinition(SpeciesGroupInstructionType speciesGroupInstructionType)
        {
            SpeciesGroupInstructionClass = new SpeciesGroupInstructionClass_v3p6 { SpeciesGroupInstruction = speciesGroupInstructionType };
        }

        /// <summary>
        /// Varför instruktionen inte kan sparas; tom när den kan det.
        /// </summary>
        public string CheckSave()
        {
            if (string.IsNullOrWhiteSpace(Filename))
            {
                return GetLanguageText(LanguageIdType.handler, Variables.NoFilenameExMsg);
            }
            return string.Empty;
        }

        public bool SaveSpeciesGroupDefinitionDefinition()
        {
            SpeciesGroupInstructionClass.SaveSpeciesGroupInstruction_v3p6(Filename);
            return true;
        }

        public void ClearChanges()
        {
            LocalChanges = false;
            HasChanges = false;
        }
    }
}

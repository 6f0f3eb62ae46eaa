using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.StanForD;
using SilviA.Classes;

namespace SilviA.ViewModel.StanForD_v2p1
{
    /// <summary>
    /// Trädslagsinstruktion i StanForD 2010 version 2.1: läses, skapas och sparas genom
    /// SpeciesGroupInstructionClass_v2p1.
    /// </summary>
    public class SpeciesGroupDefinitionHandler : EventHandlingHelperClass
    {
        private SpeciesGroupInstructionClass_v2p1 m_SpeciesGroupInstructionClass = new SpeciesGroupInstructionClass_v2p1();
        private string m_Filename;
        private bool m_LocalChanges;

        public SpeciesGroupInstructionClass_v2p1 SpeciesGroupInstructionClass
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
        /// En ny instruktion med ett tomt trädslag.
        /// </summary>
        public void NewSpeciesGroupDefinitionDefinition()
        {
            SpeciesGroupInstructionClass = new SpeciesGroupInstructionClass_v2p1();
            SpeciesGroupInstructionClass.SetNumberOfSpecieGroups(1);
        }

        public void LoadSpeciesGroupDefinition(string filename)
        {
            SpeciesGroupInstructionClass.OpenSpeciesGroupInstruction_v2p1(filename);
            Filename = filename;
        }

        /// <summary>
        /// En ny instruktion med trädslagen från en produktionsfil.
        /// </summary>
        public void LoadSpeciesGroupDefinition(List<SpeciesGroupDefinitionMachineType> list)
        {
            SpeciesGroupInstructionClass = new SpeciesGroupInstructionClass_v2p1();
            foreach (var item in list)
            {
                var speciesGroupDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                // Det som trädslagen i produktionen och i instruktionen har gemensamt kopieras.
                foreach (var property in typeof(SpeciesGroupDefinitionType).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                {
                    property.SetValue(speciesGroupDefinition, property.GetValue(item));
                }
                SpeciesGroupInstructionClass.AddSpeciesGroupInstruction(speciesGroupDefinition);
            }
        }

        public void LoadSpeciesGroupDefinition(SpeciesGroupInstructionType speciesGroupInstructionType)
        {
            SpeciesGroupInstructionClass = new SpeciesGroupInstructionClass_v2p1 { SpeciesGroupInstruction = speciesGroupInstructionType };
        }

        public bool SaveSpeciesGroupDefinitionDefinition()
        {
            SpeciesGroupInstructionClass.SaveSpeciesGroupInstruction_v2p1(Filename);
            return true;
        }

        /// <summary>
        /// Formuläret utgår från det som är inläst eller sparat: inga ändringar.
        /// </summary>
        public void ResetForm()
        {
            LocalChanges = false;
            HasChanges = false;
        }
    }
}

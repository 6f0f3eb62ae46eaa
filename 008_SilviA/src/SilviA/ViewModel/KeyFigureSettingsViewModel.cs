/*
 * Edits the per-species key figure definitions kept in user settings. The constructor loads the
 * KeyFigureSettings XML into SpeciesList items and parses CombineDroppedStems. The add and remove
 * commands edit the list and its selection. SaveSettings drops empty or duplicate species, joins
 * each species' product collections into comma-separated code strings, and writes the serialized
 * XML and the flag back into the settings object.
 */
using App.Threading;
using EvdaNix.StanForD;
using Prism.Services.Dialogs;
using SilviA.Classes;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace SilviA.ViewModel
{

    public class KeyFigureSettingsViewModel : EventHandlingHelperClass
    {

        #region constructors

        public KeyFigureSettingsViewModel()
        {
            SetUp();

        }

        private void SetUp()
        {
            // Creates the list when none exists; loaded species are appended to it.
            if (SpeciesList == null)
            {
                SpeciesList = new ObservableCollection<SpecieKeyFigureDefinitionItem>();
            }


            // Skips loading when the stored XML is empty or whitespace-only, which leaves an empty
            // list and CombineDroppedStems false.
            if (SilviA.Properties.Settings.Default.KeyFigureSettings.Trim().Any() == true)
            {
                try
                {
                    var definitionList = XmlSchemaValidator.DeserializeFromXml<EvdaNix.StanForD.KeyFigureDefinition>(SilviA.Properties.Settings.Default.KeyFigureSettings.Trim());
                    foreach (EvdaNix.StanForD.KeyFigureDefinitionSpeciesKeyFigureDefinition item in definitionList.SpeciesKeyFigureDefinition)
                    {
                        SpeciesList.Add(new SpecieKeyFigureDefinitionItem(item));
                    }
                    // bool.TryParse ignores case, so "True" or "true" sets the flag; any other
                    // text leaves it false.
                    if (bool.TryParse(SilviA.Properties.Settings.Default.CombineDroppedStems, out bool result))
                    {
                        CombineDroppedStems = result;
                    }
                }
                catch (Exception)
                {
                    // On any failure while loading, only the stored flag is cleared and saved;
                    // species added before the failure stay in the list.
                    SilviA.Properties.Settings.Default.CombineDroppedStems = "";
                    SilviA.Properties.Settings.Default.Save();
                }


            }

        }
        #endregion

        #region methods
        public void SaveSettings()
        {

            // Holds the species kept for saving and also serves as the lookup for the duplicate
            // checks.
            System.Collections.Generic.List<KeyFigureDefinitionSpeciesKeyFigureDefinition> tmpList = new System.Collections.Generic.List<KeyFigureDefinitionSpeciesKeyFigureDefinition>();
            foreach (var item in SpeciesList)
            {
                // Emptiness is tested on trimmed values, but duplicates compare untrimmed ones,
                // and the first occurrence wins. For example, two species added with the default
                // name share an ID, so the second is skipped.
                if (!string.IsNullOrEmpty(item.SpecieUserId.Trim()) && !string.IsNullOrEmpty(item.SpecieName.Trim()) && !tmpList.Any(x => x.SpeciesUserID == item.SpecieUserId) && !tmpList.Any(x => x.SpecieName == item.SpecieName)) //Remove empty and duplicate species
                {
                    KeyFigureDefinitionSpeciesKeyFigureDefinition tmpSpecie = new KeyFigureDefinitionSpeciesKeyFigureDefinition
                    {
                        SpecieName = item.SpecieName,
                        SpeciesUserID = item.SpecieUserId,
                        WoodFaultDiameterLimit = item.WoodFaultDiameterLimit,
                    };


                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    // Distinct relies on IDValueObject's own equality. Each value has commas
                    // stripped from both ends before being joined with ",", as the handler splits
                    // the codes; the trailing comma is trimmed.
                    foreach (IDValueObject item2 in item.WoodFaultProductCollection.Distinct())
                    {

                        sb.Append(item2.Value.Trim(',')).Append(",");
                    }
                    // For example, values "12," and "13" become "12,13"; an empty collection gives
                    // an empty string.
                    tmpSpecie.WoodFaultProductCodes = sb.ToString().TrimEnd(',');


                    // A fresh builder keeps the wood fault codes out of the timber code string.
                    sb = new System.Text.StringBuilder();
                    foreach (IDValueObject item2 in item.TimberProductCollection.Distinct())
                    {
                        sb.Append(item2.Value.Trim(',')).Append(",");
                    }
                    tmpSpecie.TimberProductCodes = sb.ToString().TrimEnd(',');

                    tmpList.Add(tmpSpecie);
                }
            }

            //Create definition class

            KeyFigureDefinition keyFigureDefinition = new EvdaNix.StanForD.KeyFigureDefinition();
            // Only the species kept above reach the definition; the selection is not stored.
            keyFigureDefinition.SpeciesKeyFigureDefinition = tmpList.ToArray();

            // Serialized with the same XmlSchemaValidator that SetUp uses to deserialize the
            // value.
            Properties.Settings.Default.KeyFigureSettings = XmlSchemaValidator.SerializeToXml(keyFigureDefinition, false);
            // Stored as "True" or "False", which bool.TryParse in SetUp reads back.
            Properties.Settings.Default.CombineDroppedStems = CombineDroppedStems.ToString();

        }


        #endregion


        #region properties
        ObservableCollection<SpecieKeyFigureDefinitionItem> speciesList;

        public ObservableCollection<SpecieKeyFigureDefinitionItem> SpeciesList
        {
            get { return speciesList; }
            set { SetProperty(ref speciesList, value, nameof(SpeciesList)); }
        }

        SpecieKeyFigureDefinitionItem selectedSpecie;

        public SpecieKeyFigureDefinitionItem SelectedSpecie
        {
            get { return selectedSpecie; }
            set { SetProperty(ref selectedSpecie, value, nameof(SelectedSpecie)); }
        }

        bool combineDroppedStems = false;

        public bool CombineDroppedStems
        {
            get { return combineDroppedStems; }
            set { SetProperty(ref combineDroppedStems, value, nameof(CombineDroppedStems)); }
        }

        #region Commands

        RelayCommand m_AddSpecieCommand;

        public RelayCommand AddSpecieCommand
        {
            get
            {
                // Created lazily on the first read; the setter replaces the command and raises
                // change notification.
                if (m_AddSpecieCommand == null)
                    m_AddSpecieCommand = new RelayCommand(param => AddSpecieExecute());

                return m_AddSpecieCommand;
            }
            set
            {
                SetProperty(ref m_AddSpecieCommand, value, nameof(AddSpecieCommand));
            }
        }
        void AddSpecieExecute()
        {
            // The localized unknown-species text fills both the name and the ID, so a second new
            // species added before the first is renamed is dropped as a duplicate by SaveSettings.
            var specieName = LanguageHandler.GetLanguageText("KeyFigurePlugin", "UnknownSpecie");
            // New species start with a wood fault diameter limit of 150.
            SpeciesList.Add(new SpecieKeyFigureDefinitionItem { SpecieName = specieName, SpecieUserId = specieName, WoodFaultDiameterLimit = 150 });
            // Selecting the new item lets RemoveSpecieCommand act on it immediately.
            SelectedSpecie = SpeciesList.Last();
        }

        RelayCommand m_RemoveSpecieCommand;
        public RelayCommand RemoveSpecieCommand
        {
            get
            {
                // The second delegate ties the command's availability to RemoveSpecieCanExecute.
                if (m_RemoveSpecieCommand == null)
                    m_RemoveSpecieCommand = new RelayCommand(param => RemoveSpecieExecute(), param => RemoveSpecieCanExecute());

                return m_RemoveSpecieCommand;
            }
            set
            {
                SetProperty(ref m_RemoveSpecieCommand, value, nameof(RemoveSpecieCommand));
            }
        }

        void RemoveSpecieExecute()
        {
            // Removes the selected item; if that item is not in the list, the list is unchanged.
            var success = SpeciesList.Remove(SelectedSpecie);
        }



        /// <summary>
        /// Removal is allowed only while a species is selected.
        /// </summary>
        bool RemoveSpecieCanExecute()
        {
            if (SelectedSpecie != null)
                return true;
            return false;
        }

        #endregion

        #endregion
    }
}

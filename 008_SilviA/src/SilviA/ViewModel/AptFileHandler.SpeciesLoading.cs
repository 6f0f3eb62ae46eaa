/*
 * Builds one SpeciesInfo per tree species from the loaded apt file, reading StanForD variables by
 * record and item number through aptFile, and then hands the list to LoadProductInfo before it
 * replaces the contents of SpeciesInfoList on the UI dispatcher. Some variables hold one value per
 * species and are read at index i. Others are flat lists that hold every species' entries one
 * after another, such as grade names, stem types, product groups, RVR rows and DBH classes. Those
 * are sliced with running offsets that grow by each species' own count, so species must be
 * processed strictly in file order. Optional variables mostly fall back to defaults or zero when
 * they are absent. Loading stops with a localized exception when record 111 is missing or when the
 * species name or code counts do not match the species count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.StanForD;
using SilviA.Classes;


namespace SilviA.ViewModel
{
    /// <summary>
    /// Klass för att laddas en apt-fil och knappar för att enkelt skicka vidare apt-fils-datat till resp listhanterare. 
    /// </summary>
    public partial class AptFileHandler : EventHandlingHelperClass 
    {

        /// <summary>
        /// Läser trädslagsinformationen från den laddade apt-filen
        /// </summary>
        private void LoadSpeciesInfo()
        {
            // Record 111 item 1 gives the species count, which sizes every later per-species
            // lookup, so loading is aborted if it is not initialised.
            if (!aptFile.StanfordVariabelInitierad(111, 1))
                throw new Exception(LanguageHandler.GetLanguageText("Note", "Error in stanford file, no record 111"));

            // Only the first numeric value is used as the count. With a count of zero the species
            // loop does not run and an empty list is published.
            int speciesAmount = aptFile.ExternalGetVariable(111, 1).NumeriskVardeLista[0];

            var speciesNamesVar = aptFile.ExternalGetVariable(120, 1);   // Namn på trädslagen
            var speciesCodesVar = aptFile.ExternalGetVariable(120, 3);   // Koder på trädslagen
            // When item 3 is absent, a list of empty strings with one entry per species is built.
            // This lets the code count check below pass and gives each species an empty code. For
            // example, 3 species give three empty strings.
            if (speciesCodesVar == null)
            {
                List<string> speciesCodes = new List<string>();
                for (int i = 0; i < speciesAmount; i++)
                {
                    speciesCodes.Add("");
                }
                speciesCodesVar = new StanfordVariabel(120, 3, speciesCodes);
            }

            StanfordVariabel templateNameOption = null;
            StanfordVariabel templateBarkParameter1 = null;
            StanfordVariabel templateBarkParameter2 = null;
            StanfordVariabel templateBarkFactor = null;

            // Item 1 of record 113 is read as two values per species. Species i uses positions 2i
            // and 2i+1 as BarkParam1 and BarkParam2.
            templateNameOption = aptFile.ExternalGetVariable(113, 1);  // Barkfunktion 
            if (templateNameOption != null)
                templateBarkParameter1 = templateNameOption;
            // Only the first value of item 4 is used, and the same value is applied to every
            // species.
            templateNameOption = aptFile.ExternalGetVariable(113, 4);   // Latitud för barkavdrag från njursvall
            if (templateNameOption != null)
                templateBarkParameter2 = templateNameOption;

            // Item 7 holds one value per species and becomes BarkCalcType when it is usable.
            templateNameOption = aptFile.ExternalGetVariable(113, 7);  // Barkfaktor
            if (templateNameOption != null)
                templateBarkFactor = templateNameOption;

            StanfordVariabel templateGradeNames = null;
            StanfordVariabel templateGradeAndStemTypeNames = null;
            StanfordVariabel templateStemTypeNames = null;
            StanfordVariabel templateProdGroupNames = null;
            StanfordVariabel templateDiaSectionNames = null;
            StanfordVariabel templateDiaSectionCode = null;

            // SeGrader
            templateGradeAndStemTypeNames = aptFile.ExternalGetVariable(143, 1);
            if (templateGradeAndStemTypeNames != null)
                templateGradeNames = templateGradeAndStemTypeNames;

            // Stem type names are a flat list, sliced by the per-species counts in 122/1.
            templateStemTypeNames = aptFile.ExternalGetVariable(124, 1);

            // Stem type codes share the indexing of the names. They may be absent or shorter, and
            // a code is then simply not set.
            StanfordVariabel templateStemTypeCodes = aptFile.ExternalGetVariable(124, 2);

            // Product group names are a flat list, sliced by the per-species counts in 125/1. The
            // presence check and the assignment read the same item.
            StanfordVariabel templateProdGroupNumber = aptFile.ExternalGetVariable(127, 1);
            if (templateProdGroupNumber != null)
                templateProdGroupNames = aptFile.ExternalGetVariable(127, 1);

            if (aptFile.StanfordVariabelInitierad(144, 1))
            {
                // This flag is only ever set to true here. The method never sets it back to false
                // when record 144 is missing.
                IncludeStartGrade = true;
            }

            // Kontrollerar om det finns variablar med färre poster än förväntat 
            if (speciesNamesVar.AlfaNumeriskVardeLista.Count != speciesAmount)
            {
                // Kanske sista stället är tomt?? - meddela inte om fil med för många trädslagsposter...
                if (speciesNamesVar.AlfaNumeriskVardeLista.Last().Trim() == "")
                {
                    // För många poster, men sista stället är tomt, ta bort det!!
                    speciesNamesVar.AlfaNumeriskVardeLista.RemoveAt(speciesNamesVar.AlfaNumeriskVardeLista.Count - 1);
                }
                // One trailing blank name is dropped before the recount, so 4 names ending in a
                // blank entry are accepted for 3 species. Any other mismatch, including too few
                // names, throws.
                if (speciesNamesVar.AlfaNumeriskVardeLista.Count != speciesAmount)
                    throw new Exception(LanguageHandler.GetLanguageText("Note", "Variable 120, Species Names, has wrong number of items."));
            }

                // Codes must match the species count exactly. A list synthesized above always
                // matches.
                if (speciesCodesVar.AlfaNumeriskVardeLista.Count != speciesAmount)
                    throw new Exception(LanguageHandler.GetLanguageText("Note", "Variable 120, Species Codes, has wrong number of items."));


            // Running offsets into the flat lists. Each one grows by the number of entries the
            // current species consumed, so species i starts just after everything used by species
            // 0 to i-1.
            int gradeIndex = 0;
            int stemTypeIndex = 0;
            int productGroupIndex = 0;
            int diaSectionIndex = 0;
            int diaClassIndex = 0;
            int RVRbaseIndex = 0;

            // Förbereder de variabler som hämtas för varje trädslag
            templateDiaSectionNames = aptFile.ExternalGetVariable(113, 2);
            templateDiaSectionCode = aptFile.ExternalGetVariable(113, 3);
            SpeciesInfo si;
            List<SpeciesInfo> speciesInfoList = new List<SpeciesInfo>();

            // Loop för varje trädslag
            for (int i = 0; i < speciesAmount; i++)
            {
                si = new SpeciesInfo();

                // Barkalgoritm, hämtas rimligtvis globalt och läggs in för varje trädslag ?
                if (templateBarkFactor == null || templateBarkFactor.NumeriskVardeLista.Count < speciesAmount || templateBarkFactor.NumeriskVardeLista[i] == 0)
                {
                    // Type 1 is used when the factor list is missing, has fewer entries than there
                    // are species, or holds 0 for this species. Otherwise the stored value is used
                    // as the type.
                    si.BarkCalcType = 1;
                }
                else
                {
                    si.BarkCalcType = templateBarkFactor.NumeriskVardeLista[i];
                }
                if (templateBarkParameter1 != null)
                {
                    // Pair indexing: species 2 reads positions 4 and 5. A position past the end of
                    // the list yields 0.
                    int n = i * 2;
                    if (n >= templateBarkParameter1.NumeriskVardeLista.Count)
                        si.BarkParam1 = 0;  // Need to set to zero sinc null is not possible
                    else
                        si.BarkParam1 = templateBarkParameter1.NumeriskVardeLista[n];
                    n += 1;
                    if (n >= templateBarkParameter1.NumeriskVardeLista.Count)
                        si.BarkParam2 = 0;  // Need to set to zero sinc null is not possible
                    else
                        si.BarkParam2 = templateBarkParameter1.NumeriskVardeLista[n];
                }
                if (templateBarkParameter2 != null)
                {
                    // The raw value is divided by 100000, so 6200000 becomes 62. Any result below
                    // 40 is replaced by 60 degrees.
                    si.Latitude = templateBarkParameter2.NumeriskVardeLista[0] / 100000;
                    if (si.Latitude < 40)
                    {
                        si.Latitude = 60; // If not specified, use default = 60 degree
                    }
                }

                // Bark calculation type 2 uses the RVR rows
                if (si.BarkCalcType == 2)
                {
                    // Get the RVR array for the bark method
                    var templateRVR = aptFile.ExternalGetVariable(112, 2);
                    // RVR rows are built only when 112/2 exists, is numeric and holds exactly one
                    // value per species. That value is the number of rows for species i.
                    if (templateRVR != null)
                    {
                        if (templateRVR.ArNumerisk)
                        {
                            if (templateRVR.NumeriskVardeLista.Count == speciesAmount)
                            {
                                si.RvrData = new RvrDataCollection();
                                var rvrOptions = templateRVR.NumeriskVardeLista[i];

                                // RVR is active, let's fill in the rows
                                for (int j = 0; j < rvrOptions; j++)
                                {
                                    SwedishBarkSettings _rad = new SwedishBarkSettings();

                                    // Rows are taken from 113/2 and 113/3 at the shared
                                    // RVRbaseIndex, so species of type 2 consume consecutive rows.
                                    // Deductions are divided by 100, and positions past the end of
                                    // either list become 0.
                                    if (RVRbaseIndex < templateDiaSectionNames.NumeriskVardeLista.Count)
                                        _rad.Gränsdiameter = templateDiaSectionNames.NumeriskVardeLista[RVRbaseIndex];
                                    else
                                        _rad.Gränsdiameter = 0;
                                    if (RVRbaseIndex < templateDiaSectionCode.NumeriskVardeLista.Count)
                                        _rad.Avdrag = templateDiaSectionCode.NumeriskVardeLista[RVRbaseIndex] / 100;
                                    else
                                        _rad.Avdrag = 0;

                                    si.RvrData.Add(_rad);

                                    RVRbaseIndex++;
                                }

                                // Fill in the rest of the rows
                                int fill = 5 - (int)rvrOptions;
                                // The rows are padded with zero rows up to five. A species with
                                // more than five rows gets no padding and keeps all of them.
                                if (fill > 0)
                                {
                                    for (int j = 0; j < fill; j++)
                                    {
                                        SwedishBarkSettings _rad = new SwedishBarkSettings()
                                        {
                                            Gränsdiameter = 0,
                                            Avdrag = 0
                                        };
                                        si.RvrData.Add(_rad);
                                    }
                                }
                            }
                        }
                    }

                }

                // Species that are not type 2, or whose 112/2 data was unusable, get five default
                // rows, so every species leaves with at least five rows.
                if (si.RvrData == null)
                {
                    // If no RVR data/rows, fill in with zeroes
                    si.RvrData = new RvrDataCollection()
                    {
                        new SwedishBarkSettings(),
                        new SwedishBarkSettings(),
                        new SwedishBarkSettings(),
                        new SwedishBarkSettings(),
                        new SwedishBarkSettings()
                    };
                }

                // 500 Tabell för diam * höjduth (sista posten inte med från Traktanalys)
                // 500 225H (heltal centimeter E:xxx Punng:o,xxx) Diameterklasser för höjduthämtning, gäller för alla bestånd. 
                var template500T1 = aptFile.ExternalGetVariable(500, 1);
                // Only the first value of 500/1 is used, and it is copied to every species.
                if (template500T1 != null)
                {
                    if (template500T1.NumeriskVardeLista.Count > 0) // One record with one time for all occurances of DBH*HeightTables. D ex (39)202020205
                    {
                        si.DbhHeight500T1 = template500T1.NumeriskVardeLista[0];


                        // 501 3NG BEST DIAKL Antal bestämningar som skall göras vid diam*höjduthämtning. Tabell med antal diam*höjd tabeller, värde som anger antal diameterklasser som anges under 502.
                        var template501T1 = aptFile.ExternalGetVariable(501, 1);
                        if (template501T1 != null)
                        {
                            if (template501T1.NumeriskVardeLista.Count > 0) // One record with one time for all occurances of DBH*HeightTables. D ex (39)202020205
                            {
                                // Record 501 holds one DBH class count per species, read at index
                                // i. That count decides how many 502 values this species takes.
                                si.NumberOfDbhClasses501T1 = template501T1.NumeriskVardeLista[i];
                            }
                        }

                        // 502 225H (flyttal t o m 2 decimaler) De diameterklasser som skall ingå vid svensk diam*höjduthämtning.
                        var template502T1 = aptFile.ExternalGetVariable(502, 1);
                        // Record 502 is a flat list. With counts 3 and 2, species 0 takes
                        // positions 0 to 2 and species 1 takes positions 3 and 4, with
                        // diaClassIndex moving from 0 to 3 to 5.
                        if (template502T1 != null && template502T1.NumeriskVardeLista.Count > 0) // Should be got from template 501, number of numbers in string to read
                        {
                            if (si.DbhDiameterValues502T1 == null)
                                si.DbhDiameterValues502T1 = new DbhDiameterValuesCollection();
                            for (int j = 0; j < si.NumberOfDbhClasses501T1; j++)
                            {
                                si.DbhDiameterValues502T1.Add(new DbhClass()
                                {
                                    DbhClassValue = template502T1.NumeriskVardeLista[diaClassIndex + j]
                                });
                            }
                            diaClassIndex += si.NumberOfDbhClasses501T1;
                        }
                        else
                        {
                            // Without 502 data the species still gets an empty, non-null
                            // collection. In this case diaClassIndex does not move.
                            si.DbhDiameterValues502T1 = new DbhDiameterValuesCollection();
                        }
                    }


                }


                // Grade data is read only when the grade names in 143/1 exist.
                if (templateGradeNames != null)
                {
                    var sePossibleTreeGrades = aptFile.ExternalGetVariable(144, 2);
                    if (sePossibleTreeGrades != null && sePossibleTreeGrades.NumeriskVardeLista.Count > i)
                    {
                        // Only a stored value of 1 means true. Any other value, or a list too
                        // short to reach this species, gives false.
                        si.InitGrad144T2 = sePossibleTreeGrades.NumeriskVardeLista[i] == 1;
                    }
                    else
                    {
                        si.InitGrad144T2 = false;
                    }


                    // Get the number of grades from the option template (number of grades in special option is not OK (handled by AUTOGRADING template)
                    int numberOfGrades = aptFile.ExternalGetVariable(142, 1).NumeriskVardeLista[i];
                    si.GradeInfoList = new GradeInfoCollection();
                    for (int ig = 0; ig < numberOfGrades; ig++)
                    {
                        GradeInfo gi = new GradeInfo()
                        {
                            GradeName = templateGradeNames.AlfaNumeriskVardeLista[gradeIndex + ig],
                            GradeOrder = ig
                        };
                        si.GradeInfoList.Add(gi);
                    }

                    // The start grade is read at index i, one value per species.
                    var _InitGrade144T1 = aptFile.ExternalGetVariable(144, 1);
                    if (_InitGrade144T1 != null)
                    {
                        si.InitGrade144T1 = _InitGrade144T1.NumeriskVardeLista[i];
                    }

                    // The offset moves past this species' grades even when the count is 0.
                    gradeIndex += numberOfGrades;
                }



                if (templateStemTypeNames != null)
                {
                    // Record 122/1 holds the stem type count for each species, read at index i.
                    var numberOfStemTypes = aptFile.ExternalGetVariable(122, 1).NumeriskVardeLista;
                    if (numberOfStemTypes != null)
                    {
                        si.StemTypeInfoList = new StemTypeInfoCollection();
                        for (int it = 0; it < numberOfStemTypes[i]; it++)
                        {
                            si.StemTypeInfoList.Add(new StemTypeInfo() { StemTypeName = templateStemTypeNames.AlfaNumeriskVardeLista[stemTypeIndex + it], StemTypeSortOrder = it + 1 });
                            // When templateStemTypeCodes is null, the null-conditional makes this
                            // comparison false, so no code is assigned.
                            if (templateStemTypeCodes?.AlfaNumeriskVardeLista.Count > stemTypeIndex + it)
                                si.StemTypeInfoList.Last().StemTypeCode = templateStemTypeCodes.AlfaNumeriskVardeLista[stemTypeIndex + it];
                        }
                        // The offset moves by this species' stem type count, which keeps names and
                        // codes aligned for the next species.
                        stemTypeIndex += numberOfStemTypes[i];
                    }
                }

                if (templateProdGroupNames != null)
                {
                    // Record 125/1 gives the product group count for this species. Sort order
                    // starts at 1.
                    int numberOfProdGroups = aptFile.ExternalGetVariable(125, 1).NumeriskVardeLista[i];
                    si.ProductGroupInfoList = new ProductGroupInfoCollection();
                    for (int ipg = 0; ipg < numberOfProdGroups; ipg++)
                    {
                        si.ProductGroupInfoList.Add(new ProductGroupInfo() { ProductGroupName = templateProdGroupNames.AlfaNumeriskVardeLista[productGroupIndex + ipg], ProductGroupSortOrder = ipg + 1 });
                    }
                    productGroupIndex += numberOfProdGroups;
                }

                var diaSectionPost = aptFile.ExternalGetVariable(530, 1);
                // Record 530/1 is used only when it holds exactly one section count per species.
                // Otherwise each species gets a single placeholder section.
                if (diaSectionPost != null && diaSectionPost.NumeriskVardeLista.Count == speciesAmount) // Annars fel i STF-filen!!
                {
                    si.NmDiaSections530T1 = diaSectionPost.NumeriskVardeLista[i];

                    var diaSectionNamePost = aptFile.ExternalGetVariable(531, 1);
                    var diaSectionCodePost = aptFile.ExternalGetVariable(531, 2);
                    var diaSectionMinimumDiameter = aptFile.ExternalGetVariable(531, 3);
                    var diaSectionMinimumLength = aptFile.ExternalGetVariable(531, 4);
                    var diaSectionInUse = aptFile.ExternalGetVariable(531, 5);

                    // Each of the five 531 items is optional and is checked per entry. A missing
                    // item or a list too short leaves that field of the section at its default.
                    for (int ids = 0; ids < si.NmDiaSections530T1; ids++)
                    {
                        DiameterSectionInfo ds = new DiameterSectionInfo();
                        if (diaSectionNamePost != null)
                            if (diaSectionNamePost.AlfaNumeriskVardeLista.Count > diaSectionIndex + ids)
                                ds.DiameterSectionName531T1 = diaSectionNamePost.AlfaNumeriskVardeLista[diaSectionIndex + ids];
                        if (diaSectionCodePost != null)
                            if (diaSectionCodePost.AlfaNumeriskVardeLista.Count > diaSectionIndex + ids)
                                ds.DiameterSectionCode531T2 = diaSectionCodePost.AlfaNumeriskVardeLista[diaSectionIndex + ids];
                        if (diaSectionMinimumDiameter != null)
                            if (diaSectionMinimumDiameter.NumeriskVardeLista.Count > diaSectionIndex + ids)
                                ds.MinimumDiameter531T3 = diaSectionMinimumDiameter.NumeriskVardeLista[diaSectionIndex + ids];
                        if (diaSectionMinimumLength != null)
                            if (diaSectionMinimumLength.NumeriskVardeLista.Count > diaSectionIndex + ids)
                                ds.MinimumLength531T4 = diaSectionMinimumLength.NumeriskVardeLista[diaSectionIndex + ids];
                        if (diaSectionInUse != null)
                            if (diaSectionInUse.NumeriskVardeLista.Count > diaSectionIndex + ids)
                                ds.InUse531T5 = diaSectionInUse.NumeriskVardeLista[diaSectionIndex + ids];

                        si.DiameterSections.Add(ds);
                    }
                    // The offset advances by this species' section count so the next species reads
                    // its own 531 entries.
                    diaSectionIndex += si.NmDiaSections530T1;
                }
                else
                {
                    // Temporary fix untill '530' is being used
                    si.NmDiaSections530T1 = 1;
                    // The placeholder section uses fixed names and zero limits, so later code
                    // always finds at least one diameter section per species.
                    DiameterSectionInfo ds = new DiameterSectionInfo()
                    {
                        DiameterSectionName531T1 = "Codiam",
                        DiameterSectionCode531T2 = "Codiam",
                        MinimumDiameter531T3 = 0,
                        MinimumLength531T4 = 0,
                        InUse531T5 = 0
                    };
                    si.DiameterSections.Add(ds);
                }

                var soundConst = aptFile.ExternalGetVariable(147, 1);
                var soundFact1 = aptFile.ExternalGetVariable(148, 1);
                var soundFact2 = aptFile.ExternalGetVariable(148, 2);
                var soundFact3 = aptFile.ExternalGetVariable(148, 3);
                // The four sound values are set only when all four variables exist and each holds
                // exactly one value per species. If any fails, none are set and SpeciesInfo keeps
                // its defaults.
                if (soundConst != null)
                {
                    if (soundConst.NumeriskVardeLista.Count == speciesAmount)
                    {
                        if (soundFact1 != null)
                        {
                            if (soundFact1.NumeriskVardeLista.Count == speciesAmount)
                            {
                                if (soundFact2 != null)
                                {
                                    if (soundFact2.NumeriskVardeLista.Count == speciesAmount)
                                    {
                                        if (soundFact3 != null)
                                        {
                                            if (soundFact3.NumeriskVardeLista.Count == speciesAmount)
                                            {
                                                si.SoundConst147T1 = soundConst.NumeriskVardeLista[i];
                                                si.SoundFact148T1 = soundFact1.NumeriskVardeLista[i];
                                                si.SoundFact148T2 = soundFact2.NumeriskVardeLista[i];
                                                si.SoundFact148T3 = soundFact3.NumeriskVardeLista[i];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                var _grade141T2 = aptFile.ExternalGetVariable(141, 2);
                if (_grade141T2 != null)
                {
                    // The autograde value is taken only when 141/2 holds one value per species.
                    if (_grade141T2.NumeriskVardeLista.Count == speciesAmount)
                    {
                        si.AutoGradeGrade141T2 = _grade141T2.NumeriskVardeLista[i];
                    }
                }

                // The count checks above guarantee that index i is in range for both names and
                // codes.
                si.SpeciesName = speciesNamesVar.AlfaNumeriskVardeLista[i];
                si.SpeciesCode = speciesCodesVar.AlfaNumeriskVardeLista[i];
                // SpeciesOrder is one-based, following the position in file order.
                si.SpeciesOrder = i + 1;

                speciesInfoList.Add(si);
            }

            // Product data is attached to the species list before it is published to the bound
            // collection.
            LoadProductInfo(speciesInfoList);

            // Sen uppdateras grafiska komponenter
            System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
            {
                // Dispatcher.Invoke runs this on the application's UI thread and blocks until it
                // finishes. The old species are cleared first, so the collection ends up holding
                // exactly the list built here.
                SpeciesInfoList.Clear();
                speciesInfoList.ForEach(SpeciesInfoList.Add);
            }));
        }
    }
}

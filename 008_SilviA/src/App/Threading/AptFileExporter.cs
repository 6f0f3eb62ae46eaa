/*
 * Builds a StanForD "apt" file from an object instruction. Export resets the message text and
 * wraps the instruction, and CreateAptFile then runs three steps in order. First it resolves the
 * product IDs listed in the first object definition to archived V2P1 product files, and the
 * species groups those products use. Next it checks that every such group has an archived V2P1
 * species group instruction. Last it writes object, control and species/product variables into a
 * new Aptfil and saves it. SetSpeciesVariables fills the instance lists that GetStemTypeIndex and
 * GetGradesInOinAnalys later search, so those helpers work only after that method has loaded the
 * definitions. Failures do not throw; they append text to Messages and make Export return false.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System.IO;
using SilviA.Classes;
using EvdaNix.StanForD;

namespace App.Threading
{
    /// <summary>
    /// Gathers the data and writes the apt file. Exported lists and paths are exposed as properties
    /// whose setters go through the base class SetProperty, so bound views can observe them.
    /// </summary>
    internal class AptFileExporter : EventHandlingHelperClass
    {
        /// <summary>
        /// Wrapper around the object instruction passed to the most recent Export call; every
        /// object-level variable is read from its first ObjectDefinition.
        /// </summary>
        ObjectInstructionInterface_v2p1 objectInstructionInterface;
        /// <summary>
        /// Target file of the current export, created fresh in CreateAptFile after validation
        /// succeeds and saved at its end.
        /// </summary>
        Aptfil aptfile;        
        /// <summary>
        /// Species group definitions loaded in SpecieIDsInOin order, one per group;
        /// GetStemTypeIndex and GetGradesInOinAnalys search this list by group ID.
        /// </summary>
        List<SpeciesGroupDefinitionSpeciesGroupInstructionType> listOfSpeciesGroupDefinitionInstruction;
        /// <summary>
        /// Product definitions loaded in ProductIDsInOin order; the per-group product count and the
        /// product loop filter this list by species group ID.
        /// </summary>
        List<ProductDefinitionProductInstructionType> listOfProductDefinitionInstruction;

        /// <summary>
        /// Archived product files referenced by the object instruction, in the order of its
        /// ProductUserID list; the getter creates an empty list on first read so callers never see
        /// null.
        /// </summary>
        public List<ProductInstructionFile> ProductIDsInOin { get => productIDsInOin ?? (productIDsInOin = new List<ProductInstructionFile>()); set => SetProperty(ref productIDsInOin, value); }
        List<ProductInstructionFile> productIDsInOin;

        /// <summary>
        /// Distinct species groups used by the referenced products, sorted by SortOrder once
        /// resolved; its order decides the order of every per-group and per-product array written
        /// to the file.
        /// </summary>
        public List<SpeciesGroupInstructionInfo> SpecieIDsInOin { get => specieIDsInOin ?? (specieIDsInOin = new List<SpeciesGroupInstructionInfo>()); set => SetProperty(ref specieIDsInOin, value); }
        List<SpeciesGroupInstructionInfo> specieIDsInOin;

        /// <summary>
        /// Path of the file written by the last export; it is assigned only after both validation
        /// steps pass.
        /// </summary>
        public string AptFilePath { get => aptFilePath; set => SetProperty(ref aptFilePath, value); }
        string aptFilePath;

        /// <summary>
        /// Accumulated user-facing messages, one per line, reset at the start of each Export.
        /// </summary>
        public string Messages { get => messages; set => SetProperty(ref messages, value); }
        string messages;

        /// <summary>
        /// Entry point: clears earlier messages, stores the instruction in a new wrapper and
        /// returns whether the file was written. On false, Messages holds the reason.
        /// </summary>
        public bool Export(ObjectInstructionType objectInstruction, string saveFilePath)
        {
            Messages = "";
            objectInstructionInterface = new ObjectInstructionInterface_v2p1();
            objectInstructionInterface.ObjectInstruction = objectInstruction;
            return CreateAptFile(saveFilePath);
        }

        /// <summary>
        /// Runs validation first and file writing second, so a failed lookup returns before any
        /// existing file at saveFilePath is touched.
        /// </summary>
        private bool CreateAptFile(string saveFilePath)
        {
            // The wait cursor is reset to the default after the file is saved.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Fills ProductIDsInOin and SpecieIDsInOin; everything below depends on those lists.
            if (!GetProductIDsInOin())
            {
                return false;
            }
            // Needs the species list from the previous step; an empty list or a group with no
            // archived V2P1 instruction stops here.
            if (!DoesSpecieInstructionsExistInOin())
            {
                return false;
            }

            this.AptFilePath = saveFilePath;
            // An existing file is deleted before a new Aptfil is built for the same path.
            if (File.Exists(AptFilePath)) File.Delete(AptFilePath);
            aptfile = new Aptfil(AptFilePath);

            // Object variables and control variables come before the species/product block.
            // SetSpeciesVariables must run last among the setters because it also loads the
            // definitions it needs.
            SetObjectVariables();
            SetControlVariables();

            SetSpeciesVariables();

            // Nothing reaches the disk until this call; all variables above are collected in the
            // Aptfil object.
            aptfile.SaveToFile();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return true;
        }

        /// <summary>
        /// Loads one species group definition per group and one product definition per product,
        /// then turns them into parallel lists. Per-group lists get one entry per group in
        /// SpecieIDsInOin order. Per-product lists are grouped by species in that same order, so
        /// the Nth product entry across all product lists refers to the same product. Each list is
        /// then written as one StanForD variable.
        /// </summary>
        private void SetSpeciesVariables()
        {
            // Default latitude value, written before the loop. A Skogforsk 2004 Scots pine bark
            // function later calls the same variable again with its own latitude scaled by 100000,
            // so 6000000 corresponds to 60 under that scaling.
            aptfile.ExternalSetVariable(new StanfordVariabel(113, 4, 6000000)); // Latitude
            // Number of species groups, taken from the resolved list and not from the loaded
            // definitions.
            aptfile.ExternalSetVariable(new StanfordVariabel(111, 1, SpecieIDsInOin.Count));
            
            int counter = 0;

            listOfSpeciesGroupDefinitionInstruction = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();
            // The species path is found by the same ID-and-V2P1 filter that
            // DoesSpecieInstructionsExistInOin checked, so First has an entry to return.
            foreach (SpeciesGroupInstructionInfo instr in SpecieIDsInOin)
            {
                // DoesSpecieInstructionsExistInOin has made sure an archived entry has both this
                // group ID and version V2p1.
                string path = SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions.Where(s => s.SpeciesGroupUserID == instr.SpeciesGroupUserID && s.StanForD2010VersionEnum == StanForD2010VersionEnum.V2P1).First().Path;
                SpeciesGroupInstructionClass_v2p1 speciesgroupInstructionFile = new SpeciesGroupInstructionClass_v2p1();
                speciesgroupInstructionFile.OpenSpeciesGroupInstruction_v2p1(path);
                // Only the first SpeciesGroupDefinition in each species file is used.
                listOfSpeciesGroupDefinitionInstruction.Add(speciesgroupInstructionFile.SpeciesGroupInstruction.SpeciesGroupDefinition[0]);
            }

            // Products are loaded in ProductIDsInOin order. The product loop below later regroups
            // them by species through FindAll, which keeps this order within a group.
            listOfProductDefinitionInstruction = new List<ProductDefinitionProductInstructionType>();
            // Each product entry carries its own archived path, filled in GetProductIDsInOin.
            foreach (ProductInstructionFile instr in ProductIDsInOin)
            {                
                string path = instr.Path;
                ProductInstructionInterface_v2p1 productinstructionInterface = new ProductInstructionInterface_v2p1();
                productinstructionInterface.LoadProductDefinitionFile(path);
                productinstructionInterface.LoadDefinition(0);  // currently only one product instruction in file
                listOfProductDefinitionInstruction.Add(productinstructionInterface.ProductDefinition);
            }

            // Each list collects one StanForD variable. Several list names differ from the
            // variable they are written to (for example val112_4 goes to 113.2 and val112_7 to
            // 113.1); the trailing comments and the ExternalSetVariable calls after the loops give
            // the real target.
            List<int> val112_1 = new List<int>();   // 112.1
            List<int> val112_2 = new List<int>();   // 112.2 Antal barkavdrag
            List<int> val112_4 = new List<int>();   // 113.2 Barkavdrag: nedre diametergräns
            List<int> val112_5 = new List<int>();   // 113.3 Barkavdrag (hundradels mm)
            List<int> val112_6 = new List<int>();   // 113.7 Barkfunktion
            List<int> val112_7 = new List<int>();   // 113.1 Barkfunktionens konstanter

            List<string> val120_1 = new List<string>(); // 120. Trädslagsgrupp namn 	
            List<string> val120_3 = new List<string>(); // 120. Trädslagsgrupp information (SpeciesgroupInstruction.Speciesgroupdefinition.Speciesgroupinfo) 	

            List<int> val116_1 = new List<int>(); // 116. Antal avmätningsbara sortiment i trädslagsgrupp 

            List<int> val122_1 = new List<int>(); // Stamtyp: Antal stamtyper 
            List<int> val123_1 = new List<int>(); // Stamtyp: Kod 
            List<string> val124_1 = new List<string>(); // Stamtyp: Name 
            List<string> val124_2 = new List<string>(); // Stamtyp: Namn förkortat 

            List<int> val141_1 = new List<int>(); // Klassningsparametrar: Matris 	
            List<int> val141_2 = new List<int>(); // Klassningsparametrar: SoundKnotFunctionGrade 	
            List<int> val141_3 = new List<int>(); // Klassningsparametrar: Startkvalitetsklass 

            List<int> val142_1 = new List<int>(); // Antal kvalitetsklasser  
            List<int> val144_1 = new List<int>(); // Antal kvalitéer 	
            List<int> val144_2 = new List<int>(); // Kvalitetsdefinition: Antal dm ovanför (+) eller under (-) nollpunkten på kvalitetsstammarna som stammen minst ska ha för att få denna kvalitet. 
            List<string> val143_1 = new List<string>(); // Kvalitetsbeteckning: Kvalitéer 	

            List<int> val147_1 = new List<int>(); // Ljus kärva, Konstant A 
            List<int> val148_1 = new List<int>(); // Mörk kärva: Konstant B 
            List<int> val148_2 = new List<int>(); // Mörk kärva: Faktor C 
            List<int> val148_3 = new List<int>(); // Mörk kärva: Tolerans D 
            List<int> val149_1 = new List<int>(); // AKF: Productclassparameters, SoundKnotFunction, SoundKnotFunctionGrade 

            List<int> val500_1 = new List<int>(); // Trädslagsgrupp: Övre diameter för form av stammar, (SpeciesgroupInstruction.Speciesgroupdefinition.DBHHeight) 	

            List<int> val530_1 = new List<int>(); // MATRIS: Antal matriser 
            List<string> val531_1 = new List<string>(); // MATRIS: Matrisnamn 	Beskrivning 
            List<string> val531_2 = new List<string>(); // MATRIS: Matrisnamn 	Namn 
            List<int> val531_3 = new List<int>(); // MATRIS: Matrisnamn 	Diameteravrundning öfre änden (0,1,2,3,4,5,6,7,8,9) 
            List<int> val531_4 = new List<int>(); // MATRIS: Matrisnamn 	Diameteravrundning nedre änden (0,1,2,3,4,5,6,7,8,9) 
            List<int> val531_5 = new List<int>(); // MATRIS: Matrisnamn 	Minsta längdklass som ska levereras (dm) 
            
            List<int> val192_2 = new List<int>(); // Polynom: Spridning vikt 

            List<int> val191_4 = new List<int>(); // Polynom: Regel för längdspridning  

            List<string> val32_2 = new List<string>();      // Produktdestination: BusinessID  
            List<int> val118_1 = new List<int>();           // Antal längdklasser  

            List<int> val117_1 = new List<int>(); // Antal diameterklasser 
            List<int> val119_1 = new List<int>(); // TopLogFreeBuck / ManualFreeBuck 
            List<string> val121_1 = new List<string>(); // Produktnamn 	
            List<string> val121_2 = new List<string>(); // Produktinformation 	
            List<string> val121_3 = new List<string>(); // Produktversion 

            List<int> val131_1 = new List<int>(); // Diameterklassindelning: Diameterklassernas nedre gränser 

            List<int> val132_1 = new List<int>(); // Längdklassdefinition: Längdklassernas nedre gränser 

            List<int> val134_1 = new List<int>(); // Diameterdefinition längd-och slutstammar: Övre gräns (mm) 
            List<int> val134_2 = new List<int>(); // Diameterdefinition längd-och slutstammar: Nedre gräns (mm) 

            List<int> val135_1 = new List<int>(); // Längddefinition: Längdklassmarginal 	
            List<int> val135_3 = new List<int>(); // Längddefinition: Klyvningsintervall 	
            List<int> val135_4 = new List<int>(); // Längddefinition: Klyvningstolerans 	
            List<int> val136_1 = new List<int>(); // Sortimentets status: 
            
            List<int> val137_1 = new List<int>(); // Längdmätningar för längd/apteringssystem: 
            List<int> val145_1 = new List<int>(); // Ytterlighetskvalite: Övre gräns 	Tolerans för unionen i kärnan 	
            List<int> val146_1 = new List<int>(); // Ytterlighetskvalite: Nedre gräns 	Tolerans för unionen i kärnan 	
            List<int> val152_1 = new List<int>(); // Prismatris: Matrisrad 	
            List<int> val161_1 = new List<int>(); // Volymkategori: Diameterklassindelning Diameteravdrag Längdklassindelning 
            List<int> val162_2 = new List<int>(); // Prismatris: Matrisvolymer 	
            List<int> val163_1 = new List<int>(); // Rabattkategori 

            List<int> val190_1 = new List<int>(); // Ytterlighetsbegränsning: Ytterlighetsbegränsning 	
            List<int> val190_2 = new List<int>(); // Ytterlighetsbegränsning: Faktor 	
            List<int> val191_1 = new List<int>(); // Polynom: Regel för längdspridning 	
            List<int> val196_1 = new List<int>(); // Ytterlighetsresultat: (värde krävs om 190 inställt på 1 eller 2) 
            // Set when any product allows length distribution; it chooses the value written to
            // 198.1 at the end.
            bool hasDistribution = false;
            #region VariableDefinition

            // SpeciesGroupDefinition
            foreach (SpeciesGroupDefinitionSpeciesGroupInstructionType kvm in listOfSpeciesGroupDefinitionInstruction)
            {
                #region skogsforsk
                // Bark handling adds 113.7 codes per group: 1 for constant, Swedish Zacco or no
                // bark function, 4 for logging tools, 3 for Scots pine and 2 for German. All
                // non-German categories add 2 to 112.1, 0 to 112.2 and two 113.1 constants. German
                // instead adds 0 to 112.1 and a deduction count to 112.2. A group with no bark
                // function adds only 113.7 and two zero constants.
                if (kvm.BarkFunction != null)
                {                    
                    // Constant bark: both 113.1 constants are written as zero.
                    if (((BarkFunctionType)kvm.BarkFunction).barkFunctionCategory == BarkFunctionCategoryType.constant) // constant
                    {
                        val112_6.Add(1);
                        val112_1.Add(2);
                        val112_2.Add(0);
                        val112_7.Add(0);
                        val112_7.Add(0);
                    }
                    else if (((BarkFunctionType)kvm.BarkFunction).barkFunctionCategory == BarkFunctionCategoryType.loggingTools) // logging tools
                    {                        
                        // Logging tools bark uses the same 112.1, 112.2 and 113.1 values as
                        // constant bark; only 113.7 differs (4).
                        val112_1.Add(2);
                        val112_2.Add(0);                        
                        val112_7.Add(0);
                        val112_7.Add(0);
                        val112_6.Add(4);
                    }
                    else if (((BarkFunctionType)kvm.BarkFunction).barkFunctionCategory == BarkFunctionCategoryType.Skogforsk2004Scotspine) // scotspine
                    {                        
                        val112_1.Add(2);
                        val112_2.Add(0);                        
                        val112_7.Add(0);
                        val112_7.Add(0);

                        // When the Item is not a Scots pine object, the as-cast yields null and
                        // the else branch writes the same default as the value set before the
                        // loop.
                        Skogforsk2004ScotsPineType barkfunction = (((BarkFunctionType)kvm.BarkFunction).Item as Skogforsk2004ScotsPineType);
                        if (barkfunction != null)
                        {
                            // Latitude is scaled by 100000 and rounded by Convert.ToInt32, e.g.
                            // 63.5 becomes 6350000.
                            aptfile.ExternalSetVariable(new StanfordVariabel(113, 4, Convert.ToInt32(barkfunction.Latitude * 100000)));
                        }
                        else
                        {
                            aptfile.ExternalSetVariable(new StanfordVariabel(113, 4, Convert.ToInt32(6000000)));
                        }
                        
                        val112_6.Add(3);
                    }
                    else if (((BarkFunctionType)kvm.BarkFunction).barkFunctionCategory == BarkFunctionCategoryType.German) // german
                    {                        
                        // German bark is the only category that writes 113.7 = 2. The 112.2, 113.2
                        // and 113.3 lists are emitted only when some group has that code.
                        val112_6.Add(2);
                        val112_1.Add(0);
                        GermanType barkfunction = (((BarkFunctionType)kvm.BarkFunction).Item as GermanType);
                        // 112.2 gets the number of deduction rows for this group, and 113.2/113.3
                        // each get that many entries, so the flat lists can be split back per
                        // group by these counts.
                        val112_2.Add(barkfunction.BarkDeduction.Length);
                        foreach (BarkDeductionType bds in barkfunction.BarkDeduction)
                        {
                            val112_4.Add(Convert.ToInt32(bds.lowerDiameterLimit));
                            // The deduction is scaled by 100 and rounded by Convert.ToInt32, e.g.
                            // 1.25 becomes 125. Midpoints round to the nearest even integer.
                            val112_5.Add(Convert.ToInt32(bds.Value * 100));
                        }
                    }
                    else if (((BarkFunctionType)kvm.BarkFunction).barkFunctionCategory == BarkFunctionCategoryType.SwedishZacco) // swedish
                    {                        
                        // Swedish Zacco shares code 1 in 113.7 with constant bark, but writes its
                        // own ConstantA and FactorB into 113.1 instead of two zeros.
                        val112_1.Add(2);
                        val112_2.Add(0);
                        val112_6.Add(1);
                        SwedishZaccoType barkfunction = (((BarkFunctionType)kvm.BarkFunction).Item as SwedishZaccoType);
                        val112_7.Add(Convert.ToInt32(barkfunction.ConstantA));
                        val112_7.Add(Convert.ToInt32(barkfunction.FactorB));
                    }                    
                }                
                else
                {
                    // A group without a bark function adds nothing to 112.1 or 112.2, only 113.7 =
                    // 1 and two zero constants.
                    val112_6.Add(1);
                    val112_7.Add(0); 
                    val112_7.Add(0); 
                }
                #endregion skogsforskAnd SwedishZacco

                // Counts loaded products whose species group ID equals this group's. For example,
                // 3 loaded products of which 2 carry this group's ID give 2. This number tells how
                // many entries of each per-product list belong to the group.
                val116_1.Add(listOfProductDefinitionInstruction.Count(s => s.Item.SpeciesGroupUserID.Value == kvm.SpeciesGroupUserID.Value)); // Antal avmätningsbara sortiment i trädslagsgrupp
                
                val120_1.Add(kvm.SpeciesGroupName); // Trädslagsgrupp: Namn
                val120_3.Add(kvm.SpeciesGroupInfo); // Trädslagsgrupp information (SpeciesgroupInstruction.Speciesgroupdefinition.Speciesgroupinfo)
                
                // Stem types are flattened across groups: 122.1 gets the per-group count and
                // 124.1/124.2 get one entry per stem type. Groups without stem type definitions
                // add nothing, and 122–124 are written only if at least one group had them.
                if (kvm.StemTypeDefinition != null)
                {                    
                    val122_1.Add(kvm.StemTypeDefinition.Count());
                    foreach (StemTypeDefinitionType stm in kvm.StemTypeDefinition)
                    {                        
                        val124_1.Add(stm.StemTypeName);
                        val124_2.Add(stm.StemTypeCode);
                    }
                }
                
                // 141.2 receives entries only for groups with a sound knot function, and is
                // written only if at least one group had one.
                if (kvm.SoundKnotFunction != null)
                {
                    val141_2.Add(Convert.ToInt32(kvm.SoundKnotFunction.SoundKnotFunctionGrade));
                }

                // DBHHeight.Value is converted to an integer for variable 500.1, one entry per
                // group.
                val500_1.Add(Convert.ToInt32(kvm.DBHHeight.Value));

                // Groups with grades add their grade count, start grade, a fixed 0 for 144.2 and a
                // fixed 1 for 141.3. Each grade is written as "number:name", e.g. grade 2 named A
                // becomes "2:A".
                if (kvm.Grades != null)
                {                   
                    val142_1.Add(kvm.Grades.Grade.Count());
                    val144_1.Add(Convert.ToInt32(kvm.Grades.StartGrade));                 
                    val144_2.Add(0);
                    val141_3.Add(1);
                    foreach (GradeType gd in kvm.Grades.Grade)
                    {                        
                        val143_1.Add(gd.GradeNumber + ":" + gd.GradeName);
                    }                    
                }

                // Each group gets exactly one matrix entry, with a generated description and name.
                val530_1.Add(1); // Only possible to add one matrix per tree species group.                
                val531_1.Add("MatrixbeskrivningForTrslagsnamn" + (counter+1).ToString());
                val531_2.Add("Trslagsnamn" + (counter+1).ToString());      

                // Diameter rounding at both ends and the minimum delivered length class are always
                // written as 0.
                val531_3.Add(0); // Diameteravrundning öfre änden (0,1,2,3,4,5,6,7,8,9)             
                val531_4.Add(0); // Diameteravrundning nedre änden (0,1,2,3,4,5,6,7,8,9) 
                val531_5.Add(0); // Minsta längdklass som ska levereras (dm) 

                // With a sound knot function its four coefficients go to 147.1 and 148.1–148.3 and
                // 149.1 gets 2. Without it, all five lists get 0, so they keep one entry per group
                // either way.
                if (kvm.SoundKnotFunction != null)
                {
                    val147_1.Add(Convert.ToInt32(kvm.SoundKnotFunction.ConstantA));
                    val148_1.Add(Convert.ToInt32(kvm.SoundKnotFunction.FactorB));
                    val148_2.Add(Convert.ToInt32(kvm.SoundKnotFunction.FactorC));
                    val148_3.Add(Convert.ToInt32(kvm.SoundKnotFunction.ToleranceD));
                    val149_1.Add(2); // AKFSortingGrade.SortingGradeWithOTKValue
                }
                else
                {
                    val147_1.Add(0);
                    val148_1.Add(0);
                    val148_2.Add(0);
                    val148_3.Add(0);
                    val149_1.Add(0);
                }
            }

            // Iterating species in sorted order and then the products of each species makes the
            // product lists follow the same group order as the per-group lists and counts in
            // 116.1.
            foreach (SpeciesGroupInstructionInfo info in SpecieIDsInOin)
            {
                    // PRODUCT DEFINITION                
                    #region Product
                    foreach (ProductDefinitionProductInstructionType pdpi in listOfProductDefinitionInstruction.FindAll(s => s.Item.SpeciesGroupUserID.Value == info.SpeciesGroupUserID))
                    {
                        // Every product branch below adds exactly one value to each per-product
                        // list, so the lists stay aligned by product.
                        ClassifiedProductDefinitionProductInstructionType pdt = pdpi.Item;
                        // Only the BusinessID of the first destination is written. A missing
                        // array, an empty array or a null first entry all add an empty string, so
                        // 32.2 keeps one entry per product.
                        if (pdt.ProductDestination != null)
                        {
                            if (pdt.ProductDestination.Count() > 0)
                            {
                                if (pdt.ProductDestination[0] != null)
                                {
                                    // Koppling med köpare och sortiment 
                                    // Use the business id to send the product destination
                                    val32_2.Add(pdt.ProductDestination[0].BusinessID);
                                }
                                else
                                {
                                    val32_2.Add("");
                                }
                            }
                            else
                            {
                                val32_2.Add("");
                            }
                        }
                        else
                        {
                            val32_2.Add("");
                        }

                    // Counts of diameter and length classes; the boundary lists further down hold
                    // one more entry than these counts.
                    val117_1.Add(pdt.DiameterDefinition.DiameterClasses.DiameterClass.Count());
                    val118_1.Add(pdt.LengthDefinition.LengthClass.Count());
                    // TopLogFreeBuck takes precedence: a product with both flags set gets 2,
                    // ManualFreeBuck alone gets 1, neither gets 0.
                    if (pdt.TopLogFreeBuck)
                        val119_1.Add(2);
                    else if (pdt.ManualFreeBuck)
                        val119_1.Add(1);
                    else
                        val119_1.Add(0);
                    // PRODUCT INFORMATION
                    val121_1.Add(pdt.ProductName); // Produktinformation, Produktnamn
                    val121_2.Add(pdt.ProductInfo); // Produktinformation, Produktinformation
                    val121_3.Add(pdt.ProductVersion); // Produktinformation, Produktversion
                    // Stem type code becomes its zero-based position in the group's
                    // StemTypeDefinition array, found by GetStemTypeIndex.
                    val123_1.Add(GetStemTypeIndex(pdt.StemTypeCode, pdt.SpeciesGroupUserID.Value));
                    // Volume/diameter category code comes from the price definition combined with
                    // the diameter class category, as mapped in
                    // GetVolumeDiameterCategory5ValueEvdaNix.
                    val161_1.Add(GetVolumeDiameterCategory5ValueEvdaNix(pdt));                    
                    // DiameterMINTop goes to 134.1 and DiameterMAXButt to 134.2, both converted to
                    // integers.
                    val134_1.Add(Convert.ToInt32(pdt.DiameterDefinition.DiameterMINTop));
                    val134_2.Add(Convert.ToInt32(pdt.DiameterDefinition.DiameterMAXButt));

                    // Without a cutting window both 135.3 and 135.4 get 0, keeping one entry per
                    // product.
                    if (pdt.CuttingWindowDefinition != null)
                    {
                        val135_3.Add(Convert.ToInt32(pdt.CuttingWindowDefinition.LowerLengthLimit)); //  Längddefinition: Klyvningsintervall 
                        val135_4.Add(Convert.ToInt32(pdt.CuttingWindowDefinition.UpperLengthLimit));
                    }
                    else
                    {
                        val135_3.Add(0);
                        val135_4.Add(0);
                    }

                    // Product condition code for 136.1: Buckalways 0, Buckbuttlogonly 2, Donotbuckbuttlog 3.
                    switch (pdt.ProductCondition)
                    {
                        // Codes written to 136.1: Buckalways 0, Buckbuttlogonly 2,
                        // Donotbuckbuttlog 3.
                        case ProductConditionType.Buckalways:
                            val136_1.Add(0);
                            break;
                        case ProductConditionType.Buckbuttlogonly:
                            val136_1.Add(2);
                            break;
                        case ProductConditionType.Donotbuckbuttlog:
                            val136_1.Add(3);
                            break;
                    }
                    val137_1.Add(1); // använder längd i decimeter                        
                    // The permitted grades are packed into a bit mask relative to the group's
                    // grade list; see GetGradebinEvdaNix for the bit order.
                    val141_1.Add(GetGradebinEvdaNix(pdt.PermittedGradesDefinition, pdt.SpeciesGroupUserID.Value));
                    // Grade tolerances at top and butt are read from the same permitted-grades
                    // definition as the mask.
                    val145_1.Add(Convert.ToInt32(pdt.PermittedGradesDefinition.GradeToleranceTop));
                    val146_1.Add(Convert.ToInt32(pdt.PermittedGradesDefinition.GradeToleranceButt));
                    // Only decimetre maps to 0; evenMetre and any other length category map to 1.
                    if (pdt.PriceDefinition.VolumeLengthCategory == VolumeLengthCategoryType.evenMetre)
                    {
                        val163_1.Add(1);
                    }
                    else if (pdt.PriceDefinition.VolumeLengthCategory == VolumeLengthCategoryType.decimetre)
                    {
                        val163_1.Add(0);
                    }
                    else
                    {
                        val163_1.Add(1); // Evenmeter as default
                    }
                    // Limitation categories map to codes 0 to 8 in the order listed, from
                    // Nolimitation 0 to shortestLogIsValueMaximizing 8.
                    switch (pdt.LimitationDefinition.LimitationCategory)
                    {
                        case LimitationCategoryType.Nolimitation:
                            val190_1.Add(0);
                            break;
                        case LimitationCategoryType.lengthStep:
                            val190_1.Add(1);
                            break;
                        case LimitationCategoryType.bulb:
                            val190_1.Add(2);
                            break;
                        case LimitationCategoryType.crook:
                            val190_1.Add(3);
                            break;
                        case LimitationCategoryType.userDefined:
                            val190_1.Add(4);
                            break;
                        case LimitationCategoryType.longestStemInTheLayer:
                            val190_1.Add(5);
                            break;
                        case LimitationCategoryType.shortestStemInTheLayer:
                            val190_1.Add(6);
                            break;
                        case LimitationCategoryType.percentageOfVolume:
                            val190_1.Add(7);
                            break;
                        case LimitationCategoryType.shortestLogIsValueMaximizing:
                            val190_1.Add(8);
                            break;
                    }
                    // Result codes are not in declaration order: nearestDecimetre is 2 and
                    // shortestLogInLayerInDecimetre is 1.
                    switch (pdt.LimitationDefinition.LimitationResult)
                    {
                        case LimitationResultType.Noaction:
                            val196_1.Add(0);
                            break;
                        case LimitationResultType.nearestDecimetre:
                            val196_1.Add(2);
                            break;
                        case LimitationResultType.shortestLogInLayerInDecimetre:
                            val196_1.Add(1);
                            break;
                    }

                    // Only products that allow distribution add a MAXDeviation entry to 192.2, so
                    // that list can be shorter than the product count.
                    if (pdt.LengthDistributionDefinition.DistributionAllowed)
                    {
                        val192_2.Add(Convert.ToInt32(pdt.LengthDistributionDefinition.MAXDeviation));
                        hasDistribution = true;
                    }                    

                    // Each length class adds its lower limit and margin, then LengthClassMAX is
                    // appended to 132.1 only. Classes with lower limits 31, 34 and 37 and a
                    // maximum of 61 give 132.1 = 31, 34, 37, 61 and three margins in 135.1.
                    foreach (LengthClassType lc in pdt.LengthDefinition.LengthClass)
                    {
                        val132_1.Add(Convert.ToInt32(lc.LengthClassLowerLimit));
                        val135_1.Add(Convert.ToInt32(lc.LengthClassMargin));
                    }
                    val132_1.Add(Convert.ToInt32(pdt.LengthDefinition.LengthClassMAX));

                    // Same pattern for diameters: one lower limit per class, then
                    // DiameterClassMAX, so n classes give n + 1 entries in 131.1.
                    foreach (DiameterClassType dC in pdt.DiameterDefinition.DiameterClasses.DiameterClass)
                    {
                        val131_1.Add(Convert.ToInt32(dC.DiameterClassLowerLimit));
                    }
                    val131_1.Add(Convert.ToInt32(pdt.DiameterDefinition.DiameterClasses.DiameterClassMAX));

                    // Each matrix item adds a colour value, a price and a limitation factor. The
                    // matrix is flattened across products, so its length per product depends on
                    // that product's item count.
                    foreach (ProductMatrixItemType pm in pdt.ProductMatrixes.ProductMatrixItem)
                    {
                        val152_1.Add(GetBinaryLogColorValueEvdaNix(pm.LogColorMarking));  // Prismatris: Matrisrad
                        val162_2.Add(Convert.ToInt32(pm.Price));
                        val190_2.Add(Convert.ToInt32(pm.Limitation));
                        // The distribution category chooses the target list per product. At write
                        // time only one list is emitted: 191.1 if it has any entry, otherwise
                        // 191.4.
                        if (pdt.LengthDistributionDefinition.DistributionCategory == DistributionCategoryType.equalDistributionFor0Max100)
                        {
                            val191_1.Add(Convert.ToInt32(pm.Distribution)); //  Polynom: Regel för längdspridning 
                        }
                        else
                        {
                            val191_4.Add(Convert.ToInt32(pm.Distribution)); //   Regel för längdspridning
                        }                                                                        
                    }
                    }
                    #endregion Product
            }
            #endregion
            // Write phase: every collected list is handed to the Aptfil under its variable number.
            // Some lists are passed only when non-empty or when a condition on another list holds.
            aptfile.ExternalSetVariable(new StanfordVariabel(112, 1, val112_1));
            aptfile.ExternalSetVariable(new StanfordVariabel(113, 7, val112_6));
            aptfile.ExternalSetVariable(new StanfordVariabel(113, 1, val112_7));

            // The German deduction variables are written only when at least one group used bark
            // function code 2. Without such a group those lists stay empty, apart from 112.2 zeros
            // from other categories.
            if (val112_6.Any(s => s == 2))
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(112, 2, val112_2));
                aptfile.ExternalSetVariable(new StanfordVariabel(113, 2, val112_4));
                aptfile.ExternalSetVariable(new StanfordVariabel(113, 3, val112_5));
            }
            aptfile.ExternalSetVariable(new StanfordVariabel(116, 1, val116_1)); // 116 Antal avmätningsbara sortiment i trädslagsgrupp
            // Stem type count, codes, names and short names are written together, gated on any
            // group having stem types. 123.1 is collected per product, while the others are
            // collected per group or stem type.
            if (val122_1.Count > 0)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(122, 1, val122_1)); // Stamtyp: Antal stamtyper 
                aptfile.ExternalSetVariable(new StanfordVariabel(123, 1, val123_1)); // Stamtyp: Kod                 
                aptfile.ExternalSetVariable(new StanfordVariabel(124, 1, val124_1)); // Stamtyp: Name 
                aptfile.ExternalSetVariable(new StanfordVariabel(124, 2, val124_2)); // Stamtyp: Namn förkortat                 
            }
            aptfile.ExternalSetVariable(new StanfordVariabel(120, 1, val120_1)); // 120. Trädslagsgrupp namn
            aptfile.ExternalSetVariable(new StanfordVariabel(120, 3, val120_3)); // 120. Trädslagsgrupp information (SpeciesgroupInstruction.Speciesgroupdefinition.Speciesgroupinfo)
            aptfile.ExternalSetVariable(new StanfordVariabel(141, 1, val141_1)); // Klassningsparametrar: Matris
            // Each optional grade and sound knot list is written only when some group filled it.
            if (val141_3.Count > 0)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(141, 3, val141_3)); // Klassningsparametrar: Startkvalitetsklass 
            }            
            if (val141_2.Count > 0)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(141, 2, val141_2));
            }            
            if (val142_1.Count > 0)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(142, 1, val142_1)); // Antal kvalitetsklasser  
            }            
            if (val144_1.Count > 0)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(144, 1, val144_1)); // Antal kvalitéer 
            }            
            if (val144_2.Count > 0)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(144, 2, val144_2));
            }            
            aptfile.ExternalSetVariable(new StanfordVariabel(143, 1, val143_1)); // Kvalitetsbeteckning: Kvalitéer              
            aptfile.ExternalSetVariable(new StanfordVariabel(147, 1, val147_1)); // Ljus kärva, Konstant A                          
            aptfile.ExternalSetVariable(new StanfordVariabel(148, 1, val148_1)); // Mörk kärva: Konstant B                           
            aptfile.ExternalSetVariable(new StanfordVariabel(148, 2, val148_2)); // Mörk kärva: Faktor C                           
            aptfile.ExternalSetVariable(new StanfordVariabel(148, 3, val148_3)); // Mörk kärva: Tolerans D                           
            aptfile.ExternalSetVariable(new StanfordVariabel(149, 1, val149_1)); // AKF: Productclassparameters, SoundKnotFunction, SoundKnotFunctionGrade            
            aptfile.ExternalSetVariable(new StanfordVariabel(500, 1, val500_1)); // Trädslagsgrupp: Övre diameter för form av stammar, (SpeciesgroupInstruction.Speciesgroupdefinition.DBHHeight) 	            
            aptfile.ExternalSetVariable(new StanfordVariabel(530, 1, val530_1)); // MATRIS: Antal matriser                                              
            aptfile.ExternalSetVariable(new StanfordVariabel(531, 1, val531_1)); // MATRIS: Matrisnamn 	Beskrivning                       
            aptfile.ExternalSetVariable(new StanfordVariabel(531, 2, val531_2)); // MATRIS: Matrisnamn 	Namn                        
            aptfile.ExternalSetVariable(new StanfordVariabel(531, 3, val531_3)); // MATRIS: Matrisnamn 	Diameteravrundning öfre änden (0,1,2,3,4,5,6,7,8,9)  
            aptfile.ExternalSetVariable(new StanfordVariabel(531, 4, val531_4)); // MATRIS: Matrisnamn 	Diameteravrundning nedre änden (0,1,2,3,4,5,6,7,8,9)  
            aptfile.ExternalSetVariable(new StanfordVariabel(531, 5, val531_5)); // MATRIS: Matrisnamn 	Minsta längdklass som ska levereras (dm)  

            aptfile.ExternalSetVariable(new StanfordVariabel(32, 2, val32_2));
            aptfile.ExternalSetVariable(new StanfordVariabel(118, 1, val118_1));
            aptfile.ExternalSetVariable(new StanfordVariabel(117, 1, val117_1));
            aptfile.ExternalSetVariable(new StanfordVariabel(119, 1, val119_1));
            aptfile.ExternalSetVariable(new StanfordVariabel(121, 1, val121_1)); // Produktnamn                            
            aptfile.ExternalSetVariable(new StanfordVariabel(121, 2, val121_2)); // Produktinformation                                
            aptfile.ExternalSetVariable(new StanfordVariabel(121, 3, val121_3)); // Produktversion                               
            aptfile.ExternalSetVariable(new StanfordVariabel(131, 1, val131_1));
            aptfile.ExternalSetVariable(new StanfordVariabel(132, 1, val132_1));
            aptfile.ExternalSetVariable(new StanfordVariabel(134, 1, val134_1)); // Diameterdefinition längd-och slutstammar: Övre gräns (mm)            
            aptfile.ExternalSetVariable(new StanfordVariabel(134, 2, val134_2)); // Diameterdefinition längd-och slutstammar: Nedre gräns (mm)             
            aptfile.ExternalSetVariable(new StanfordVariabel(135, 1, val135_1));
            aptfile.ExternalSetVariable(new StanfordVariabel(135, 3, val135_3)); // Längddefinition: Klyvningsintervall 	            
            aptfile.ExternalSetVariable(new StanfordVariabel(135, 4, val135_4)); // Längddefinition: Klyvningstolerans 	            
            aptfile.ExternalSetVariable(new StanfordVariabel(136, 1, val136_1)); // Sortimentets status:              
            aptfile.ExternalSetVariable(new StanfordVariabel(137, 1, val137_1)); // Längdmätningar för längd/apteringssystem:              
            aptfile.ExternalSetVariable(new StanfordVariabel(145, 1, val145_1)); // Ytterlighetskvalite: Övre gräns 	Tolerans för unionen i kärnan 	           
            aptfile.ExternalSetVariable(new StanfordVariabel(146, 1, val146_1)); // Ytterlighetskvalite: Nedre gräns 	Tolerans för unionen i kärnan 	           
            aptfile.ExternalSetVariable(new StanfordVariabel(152, 1, val152_1)); // Prismatris: Matrisrad 	            
            aptfile.ExternalSetVariable(new StanfordVariabel(161, 1, val161_1)); // Volymkategori: Diameterklassindelning Diameteravdrag Längdklassindelning              
            aptfile.ExternalSetVariable(new StanfordVariabel(162, 2, val162_2)); // Prismatris: Matrisvolymer 	            
            aptfile.ExternalSetVariable(new StanfordVariabel(163, 1, val163_1)); // Rabattkategori              
            aptfile.ExternalSetVariable(new StanfordVariabel(190, 1, val190_1)); // Ytterlighetsbegränsning: Ytterlighetsbegränsning 	           
            aptfile.ExternalSetVariable(new StanfordVariabel(190, 2, val190_2)); // Ytterlighetsbegränsning: Faktor 	            
            
            // 191.1 wins when both lists have entries, so 191.4 values from other products are not
            // written in that case.
            if (val191_1.Count > 0)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(191, 1, val191_1));
            }
            else if (val191_4.Count > 0)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(191, 4, val191_4)); //  Polynom: Regel för längdspridning                 
            }
            if (val192_2.Any())
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(192, 2, val192_2)); // Polynom: Spridning vikt            
            }            
            if (val196_1.Any())
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(196, 1, val196_1)); // Ytterlighetsresultat: (värde krävs om 190 inställt på 1 eller 2) 
            }

            // 198.1 is 2 when any product allows length distribution and 0 otherwise.
            if (hasDistribution)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(198, 1, 2)); // Produktklassparametrar: Klassningsmetod                
            }
            else
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(198, 1, 0)); // Produktklassparametrar: Klassningsmetod                
            }
        }

        /// <summary>
        /// Maps the price definition's volume/diameter category, together with the diameter class
        /// category and diameter adjustment, to a single code. For example, constantWhenX with
        /// evenDiametersCM and lowerEnd gives 6, and with another adjustment gives 10. Any
        /// combination not handled below, such as none with a non-variable class category or
        /// CNNXATB without evenDiametersCM, falls through to 2.
        /// </summary>
        private static int GetVolumeDiameterCategory5ValueEvdaNix(ClassifiedProductDefinitionProductInstructionType pdt)
        {            
            if (pdt.PriceDefinition.VolumeDiameterCategory.Value == VolumeDiameterCategoryType.none)
            {
                if (pdt.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.variable) // variable
                {
                    return 4;
                }
            }
            else if (pdt.PriceDefinition.VolumeDiameterCategory.Value == VolumeDiameterCategoryType.squared)
            {
                return 13;
            }
            else if (pdt.PriceDefinition.VolumeDiameterCategory.Value == VolumeDiameterCategoryType.constantWhenX)
            {
                if (pdt.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.evenDiametersMM)
                {
                    if (pdt.PriceDefinition.VolumeDiameterAdjustment == VolumeDiameterAdjustmentType.lowerEnd)
                    {
                        return 7;
                    }
                    else
                    {
                        return 8;
                    }
                }
                else if (pdt.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.evenDiametersCM)
                {
                    if (pdt.PriceDefinition.VolumeDiameterAdjustment == VolumeDiameterAdjustmentType.lowerEnd)
                    {
                        return 6;
                    }
                    else
                    {
                        return 10;
                    }
                }
            }
            else if (pdt.PriceDefinition.VolumeDiameterCategory.Value == VolumeDiameterCategoryType.CNNXATB)
            {
                if (pdt.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.evenDiametersCM)
                {
                    return 1;
                }
            }

            return 2; // default value            
        }

        /// <summary>
        /// Packs the three colour flags into a number with Color1 as the leftmost binary digit.
        /// Color1 has weight 4, Color2 2 and Color3 1; for example Color1 and Color3 give "101",
        /// which is 5. A null marking gives 0.
        /// </summary>
        private int GetBinaryLogColorValueEvdaNix(LogColorMarkingType lcm)
        {
            if (lcm == null)
            {
                return 0;
            }
            BitArray chkLCMbit = new BitArray(3, false);
            if (lcm.Color1) { chkLCMbit[0] = true; }
            if (lcm.Color2) { chkLCMbit[1] = true; }
            if (lcm.Color3) { chkLCMbit[2] = true; }

            // The string is built from index 0 upward, so bit 0 (Color1) becomes the most
            // significant digit when parsed in base 2.
            string a = "";
            for (int i = 0; i < chkLCMbit.Length; i++)
            {
                a += Convert.ToInt32(chkLCMbit[i]);
            }

            return Convert.ToInt32(a, 2);
        }

        /// <summary>
        /// Returns the zero-based position of stemTypeCode in the stem type array of the first
        /// loaded group with the given ID. A null or empty code and a code that is not found both
        /// give 0.
        /// </summary>
        private int GetStemTypeIndex(string stemTypeCode, string speciesGroupID)
        {
            if (stemTypeCode == null)
            {
                return 0;
            }
            if (stemTypeCode == "")
            {
                return 0;
            }
            // Relies on listOfSpeciesGroupDefinitionInstruction being filled earlier in
            // SetSpeciesVariables.
            StemTypeDefinitionType[] stemTypes = listOfSpeciesGroupDefinitionInstruction.First(s => s.SpeciesGroupUserID.Value == speciesGroupID).StemTypeDefinition;
            for (int i = 0; i < stemTypes.Count(); i++)
            {
                if (stemTypes[i].StemTypeCode == stemTypeCode)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds a bit mask of permitted grades over the group's grade list. The list is reversed
        /// and bit i is written as the i-th character from the left, so the first defined grade
        /// ends up as the least significant bit. With grades 1, 2, 3 in definition order and only
        /// grade 1 permitted, the reversed list 3, 2, 1 gives "001", which is 1. Permitting 1 and 3
        /// gives "101", which is 5. A group without grades gives 0.
        /// </summary>
        private int GetGradebinEvdaNix(PermittedGradesDefinitionType pGD, string speciesGroupID)
        {
            GradesType gradeType = GetGradesInOinAnalys(speciesGroupID);
            if (gradeType != null)
            {
                BitArray chkGradesbit = new BitArray(gradeType.Grade.Count(), false);
                GradeType[] gradeDefinitionList = gradeType.Grade; // Grade definition
                // Reversing here makes the first defined grade the rightmost character, which is
                // weight 1 after base-2 parsing.
                gradeDefinitionList = gradeDefinitionList.Reverse().ToArray();

                for (int i = 0; i < chkGradesbit.Count; i++)
                {
                    // A null permitted-grade list clears every bit, so the mask becomes 0.
                    if (pGD.PermittedGradeNumber == null)
                    {
                        chkGradesbit[i] = false;
                    }
                    else
                    {
                        if (pGD.PermittedGradeNumber.Contains(gradeDefinitionList[i].GradeNumber))
                        {
                            chkGradesbit[i] = true;
                        }
                        else
                        {
                            chkGradesbit[i] = false;
                        }
                    }
                }
                string Gradebin = "";
                foreach (bool bgd in chkGradesbit)
                {
                    Gradebin = Gradebin + Convert.ToInt32(bgd);
                }
                // Convert.ToInt32 with base 2 parses the accumulated "0"/"1" string into the mask
                // value.
                return Convert.ToInt32(Gradebin, 2);
            }

            return 0;
        }

        /// <summary>
        /// Returns the Grades of the first loaded group with this ID, or null when no such group
        /// exists or it has no grades.
        /// </summary>
        private GradesType GetGradesInOinAnalys(string speciesGroupID)
        {
            SpeciesGroupDefinitionSpeciesGroupInstructionType specie = listOfSpeciesGroupDefinitionInstruction.FirstOrDefault(s => s.SpeciesGroupUserID.Value == speciesGroupID);
            if (specie != null)
            {
                if (specie.Grades != null)
                {
                    return specie.Grades;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes five fixed control values with no dependence on the instruction data.
        /// </summary>
        private void SetControlVariables()
        {
            aptfile.ExternalSetVariable(new StanfordVariabel(101, 1, 0));
            aptfile.ExternalSetVariable(new StanfordVariabel(102, 1, 100));
            aptfile.ExternalSetVariable(new StanfordVariabel(103, 1, 2));
            aptfile.ExternalSetVariable(new StanfordVariabel(104, 1, 0));
            aptfile.ExternalSetVariable(new StanfordVariabel(105, 1, 2));
        }

        /// <summary>
        /// Copies identification, header, contract, certification, logging organisation and forest
        /// owner data from the first object definition into the file. Optional sections are written
        /// only when present.
        /// </summary>
        private void SetObjectVariables()
        {
            // Set field for avverkningsliste
            aptfile.ExternalSetVariable(new StanfordVariabel(1, 2, CultureInfo.CurrentCulture.TextInfo.ToTitleCase(SilviA.Properties.Resources.List)));

            // Set field for matningspost            
            aptfile.ExternalSetVariable(new StanfordVariabel(1, 3, CultureInfo.CurrentCulture.TextInfo.ToTitleCase(SilviA.Properties.Resources.ProcessingLine)));

            // ObjectUserID.Value is written both to 2.1 and 21.1, and again to 35.1 below.
            aptfile.ExternalSetVariable(new StanfordVariabel(2, 1, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ObjectUserID.Value));
            aptfile.ExternalSetVariable(new StanfordVariabel(21, 1, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ObjectUserID.Value));
            aptfile.ExternalSetVariable(new StanfordVariabel(2, 2, SilviA.Properties.Resources.Operation));
            aptfile.ExternalSetVariable(new StanfordVariabel(3, 1, "")); // object registration
            aptfile.ExternalSetVariable(new StanfordVariabel(3, 2, ""));
            aptfile.ExternalSetVariable(new StanfordVariabel(5, 2, objectInstructionInterface.ObjectInstruction.ObjectInstructionHeader.ApplicationVersionCreated));
            aptfile.ExternalSetVariable(new StanfordVariabel(6, 1, objectInstructionInterface.ObjectInstruction.ObjectInstructionHeader.CountryCode));

            // Both 12.4 and 13.4 get the current local date as an eight-digit year-month-day
            // string.
            aptfile.ExternalSetVariable(new StanfordVariabel(12, 4, DateTime.Now.ToString("yyyyMMdd")));
            aptfile.ExternalSetVariable(new StanfordVariabel(13, 4, DateTime.Now.ToString("yyyyMMdd")));

            if (objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ObjectUserID != null)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(35, 1, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ObjectUserID.Value));
            }
            if (objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ContractNumber != null)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(35, 2, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ContractNumber.Value));
            }
            // Only the first certification entry is examined: None gives 0 and any other value
            // gives 1.
            if (objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestCertification != null)
            {
                if (objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestCertification[0] == ForestCertificationType.None)
                {
                    aptfile.ExternalSetVariable(new StanfordVariabel(21, 5, 0)); // Certifikattyp (FSC eller PEFC)                
                }
                else
                {
                    aptfile.ExternalSetVariable(new StanfordVariabel(21, 5, 1)); // Certifikattyp (FSC eller PEFC)                
                }
            }

            if (objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingForm != null)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(23, 2, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingForm.LoggingFormCode));
            }
            // Contact fields are written only when both the organisation and its contact
            // information exist. The address is joined as street, city and country separated by
            // single spaces.
            if (objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation != null)
            {

                if (objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.ContactInformation != null)
                {
                    aptfile.ExternalSetVariable(new StanfordVariabel(31, 1, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.ContactInformation.BusinessID));
                    aptfile.ExternalSetVariable(new StanfordVariabel(31, 2, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.ContactInformation.BusinessName));
                    aptfile.ExternalSetVariable(new StanfordVariabel(31, 3, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.District));
                    aptfile.ExternalSetVariable(new StanfordVariabel(31, 4, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.Team));
                    aptfile.ExternalSetVariable(new StanfordVariabel(31, 5, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.ContactInformation.FirstName + " " + objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.ContactInformation.LastName));
                    aptfile.ExternalSetVariable(new StanfordVariabel(31, 7, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.ContactInformation.Email));
                    aptfile.ExternalSetVariable(new StanfordVariabel(31, 8, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.ContactInformation.Phone));
                    if (objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.ContactInformation.Address != null)
                    {
                        aptfile.ExternalSetVariable(new StanfordVariabel(31, 6, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.ContactInformation.Address.Street + " " +
                            objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.ContactInformation.Address.City + " " +
                            objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].LoggingOrganisation.ContactInformation.Address.Country));
                    }
                }
            }
            // Forest owner data uses the same variable group 31 as the logging organisation. When
            // both are present these calls come second, with partly different sub-numbers for
            // name, e-mail, phone and address.
            if (objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestOwner != null)
            {
                aptfile.ExternalSetVariable(new StanfordVariabel(31, 1, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestOwner.BusinessID));
                aptfile.ExternalSetVariable(new StanfordVariabel(31, 2, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestOwner.BusinessName));
                aptfile.ExternalSetVariable(new StanfordVariabel(31, 3, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestOwner.FirstName + " " + objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestOwner.LastName));
                aptfile.ExternalSetVariable(new StanfordVariabel(31, 5, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestOwner.Email));
                aptfile.ExternalSetVariable(new StanfordVariabel(31, 6, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestOwner.Phone));
                if (objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestOwner.Address != null)
                {
                    aptfile.ExternalSetVariable(new StanfordVariabel(31, 4, objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestOwner.Address.Street + " " +
                        objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestOwner.Address.City + " " +
                        objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ForestOwner.Address.Country));
                }
            }
        }

        /// <summary>
        /// An empty group list fails with a message. Otherwise the first group ID with no archived
        /// entry stops the export. This lookup matches by ID and version V2p1, the same filter used
        /// when the file path is read.
        /// </summary>
        private bool DoesSpecieInstructionsExistInOin()
        {
            // The species list is built in GetProductIDsInOin, so this check runs after it; an
            // empty list means no product resolved to a species group.
            if (SpecieIDsInOin.Count == 0)
            {
                SendInfoMessageBox(SilviA.Properties.Resources.NoSpeciesFoundInOin);
                return false;
            }
            foreach (SpeciesGroupInstructionInfo info in SpecieIDsInOin)
            {
                // The group ID and the V2P1 version must both match; an entry for another version
                // does not count.
                if (SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions.FirstOrDefault((SpeciesGroupInstructionInfo s) => s.SpeciesGroupUserID == info.SpeciesGroupUserID && s.StanForD2010VersionEnum == StanForD2010VersionEnum.V2P1) == null)
                {
                    SendInfoMessageBox(SilviA.Properties.Resources.ButSpeciesGroupArchived + info?.ToString());
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Resolves each ProductUserID of the first object definition to an archived V2P1 product
        /// and records its file and species group. Both lists are cleared first so repeated exports
        /// do not accumulate entries. The first unresolved ID appends a message and returns false,
        /// leaving the lists holding what was resolved so far.
        /// </summary>
        private bool GetProductIDsInOin()
        {
            ProductIDsInOin.Clear();
            SpecieIDsInOin.Clear();
            foreach (var id in objectInstructionInterface.ObjectInstruction.ObjectDefinition[0].ProductUserID)
            {
                // A product matches only when both its ID and its StanForD version V2P1 match.
                ProductInstructionInfo instrInfo = ImportHandlers.ProductInstructionListHandlerObject.ListOfProducts.FirstOrDefault((ProductInstructionInfo s) => s.ProductID == id.Value && s.StanForD2010VersionEnum == StanForD2010VersionEnum.V2P1);
                if (instrInfo != null)
                {
                    ProductIDsInOin.Add(new ProductInstructionFile() { ProductId = instrInfo.ProductID, Path = instrInfo.Path });
                    // A species group is added once, with the SortOrder of the first product that
                    // references it; later products of the same group do not change it.
                    if (SpecieIDsInOin.FirstOrDefault(s => s.SpeciesGroupUserID == instrInfo.SpeciesGroupUserID) == null)
                    {
                        SpecieIDsInOin.Add(new SpeciesGroupInstructionInfo() { SpeciesGroupUserID = instrInfo.SpeciesGroupUserID, SortOrder = instrInfo.SpecieSortOrder });
                    }
                }
                else
                {
                    SendInfoMessageBox(SilviA.Properties.Resources.SortmentWithProductGroupID + id.Value + SilviA.Properties.Resources.NotFoundInArchived);
                    return false;
                }
            }
            // Sorting by SortOrder fixes the order of all per-group output. OrderBy is stable, so
            // groups with equal SortOrder keep their first-seen order.
            SpecieIDsInOin = SpecieIDsInOin.OrderBy(s => s.SortOrder).ToList();
            return true;
        }

        /// <summary>
        /// Appends the text and a line break to Messages; the caller shows the accumulated text.
        /// </summary>
        private void SendInfoMessageBox(string v)
        {
            Messages += v + Environment.NewLine;            
        }

        /// <summary>
        /// Maps 1 to 16 onto single-bit flags 2^(n-1), e.g. 5 gives 16 and 16 gives 32768. Any
        /// value outside 1 to 16 returns -1.
        /// </summary>
        public static int ToBitFlag(int analysTypeValue)
        {
            switch (analysTypeValue)
            {
                case 1:
                    return 1;
                case 2:
                    return 2;
                case 3:
                    return 4;
                case 4:
                    return 8;
                case 5:
                    return 16;
                case 6:
                    return 32;
                case 7:
                    return 64;
                case 8:
                    return 128;
                case 9:
                    return 256;
                case 10:
                    return 512;
                case 11:
                    return 1024;
                case 12:
                    return 2048;
                case 13:
                    return 4096;
                case 14:
                    return 8192;
                case 15:
                    return 16384;
                case 16:
                    return 32768;
            }
            return -1; // NOT FOUND
        }
    }


}

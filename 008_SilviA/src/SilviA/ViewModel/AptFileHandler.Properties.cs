/*
 * Holds the header and settings properties of AptFileHandler as thin wrappers over private fields,
 * plus the step that inserts a copy of the current product into the selected species. Most setters
 * go through the base class's SetProperty, passing a string fetched from Strings.GetString by a
 * numeric id, and two setters act on its boolean result to cascade further changes. SelectedSpecie
 * drives SelectedProduct, and AddProductToSelectedSpecie reads both, so a species must be chosen
 * before a product is added. Several collection getters create their backing collection on first
 * read, and some of their setters discard the assigned value.
 */
using App.Threading;
using SilviA.Classes;
using System;
using System.Linq;

namespace SilviA.ViewModel
{
    public partial class AptFileHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Builds a copy of ProductInfoHolder.CurrentProductInfo, retargets it to SelectedSpecie
        /// when it came from another species, inserts it just after SelectedProduct, renumbers the
        /// list and marks the handler as changed. SelectedSpecie must be non-null, because its
        /// members are read without any check.
        /// </summary>
        private void AddProductToSelectedSpecie()
        {
            // The copy is what gets changed and inserted, so the held CurrentProductInfo keeps its
            // own species, stem type, product group and grade.
            ProductInfo newProduct = ProductInfoHolder.CurrentProductInfo.Copy();
            // Species are matched by comparing SpeciesId with SpeciesOrder; when the copy already
            // belongs to SelectedSpecie, the whole block is skipped and its stem type, product
            // group and grade stay as copied.
            if (newProduct.SpeciesId != SelectedSpecie.SpeciesOrder)
            {
                // LoadingViewModel is raised before the reassignments below and lowered at the end
                // of this block, so the copy carries the flag for the whole retargeting.
                newProduct.LoadingViewModel = true;
                newProduct.SpeciesId = SelectedSpecie.SpeciesOrder;
                newProduct.SpecieName = SelectedSpecie.SpeciesName;
                // Stem types are matched across species by StemTypeSortOrder rather than by
                // object. Example: a copy whose stem type has sort order 2 takes the target
                // species' entry with sort order 2; if there is none it falls back to the first
                // entry, and to null when the target species has no stem types.
                if (SelectedSpecie.StemTypeInfoList.FirstOrDefault(t => t.StemTypeSortOrder == newProduct.StemType.StemTypeSortOrder) != null)
                {
                    // First repeats the predicate just tested, so it always finds the entry that
                    // FirstOrDefault found.
                    newProduct.StemType = SelectedSpecie.StemTypeInfoList.First(t => t.StemTypeSortOrder == newProduct.StemType.StemTypeSortOrder);
                }
                else
                    if (SelectedSpecie.StemTypeInfoList.Count > 0)
                {
                    newProduct.StemType = SelectedSpecie.StemTypeInfoList[0];
                }
                else
                {
                    newProduct.StemType = null;
                }

                // Product groups follow the same three-way rule by ProductGroupSortOrder: the
                // matching entry, else the first entry, else null.
                if (SelectedSpecie.ProductGroupInfoList.FirstOrDefault(t => t.ProductGroupSortOrder == newProduct.ProductGroup.ProductGroupSortOrder) != null)
                {
                    newProduct.ProductGroup = SelectedSpecie.ProductGroupInfoList.First(t => t.ProductGroupSortOrder == newProduct.ProductGroup.ProductGroupSortOrder);
                }
                else
                    if (SelectedSpecie.ProductGroupInfoList.Count > 0)
                {
                    newProduct.ProductGroup = SelectedSpecie.ProductGroupInfoList[0];
                }
                else
                {
                    newProduct.ProductGroup = null;
                }
                // The target species' grade list is assigned before the selected grade is chosen
                // below.
                newProduct.SpecieGradeInfoCollection = SelectedSpecie.GradeInfoList;
                // GradeOrder is used as an index into the new grade collection so the copy keeps
                // the same grade position. When the target species has fewer grades, for example
                // GradeOrder 3 against two entries, the first grade is taken instead, or null when
                // the target species has no grades.
                if (newProduct.GradeInfoProductCollection.Count == 0)
                {
                    newProduct.SelectedGrade = null;
                }
                else if (newProduct.SelectedGrade.GradeOrder >= newProduct.GradeInfoProductCollection.Count)
                {
                    newProduct.SelectedGrade = newProduct.GradeInfoProductCollection[0];
                }
                else
                {
                    newProduct.SelectedGrade = newProduct.GradeInfoProductCollection[newProduct.SelectedGrade.GradeOrder];
                }
                // Lowered only inside this branch; a copy from the same species never has the flag
                // touched here.
                newProduct.LoadingViewModel = false;
            }

            // The copy goes directly after SelectedProduct. Example: with three products and the
            // selection at index 2, 2 + 1 >= 3 so it is appended; with the selection at index 0 it
            // is inserted at index 1 and the later two shift down. When IndexOf returns -1 the sum
            // is 0, so the copy goes to the front of a non-empty list or is appended to an empty
            // one.
            if (SelectedSpecie.Products.IndexOf(SelectedProduct) + 1 >= SelectedSpecie.Products.Count())
                SelectedSpecie.Products.Add(newProduct);
            else
                SelectedSpecie.Products.InsertAt(SelectedSpecie.Products.IndexOf(SelectedProduct) + 1, newProduct);

            // ProductOrder is rewritten for every product so it matches list position after the
            // insert: with four products the orders become 0, 1, 2 and 3, and the products that
            // shifted get new values.
            int ii = 0;
            foreach (var item in SelectedSpecie.Products)
            {
                item.ProductOrder = ii;
                ii++;
            }

            // Set last, after the list and its orders are updated.
            HasChanges = true;
        }
        #region Properties Information File Header
        #region FileTypeVar1
        /// <summary>
        /// AptFileHandler.FileTypeVar1T2 is the data container for Var1.T2
        /// </summary>
        public String FileTypeVar1T2
        {
            // Reads fileTitle; the setter hands SetProperty a string fetched by numeric id, the
            // pattern repeated by most setters below.
            get { return fileTitle; }
            set { SetProperty(ref fileTitle, value, Strings.GetString(107066)); }
        }

        /// <summary>
        /// AptFileHandler.FileTypeVar1T3 is the data container for Var1.T3
        /// </summary>
        public String FileTypeVar1T3
        {
            get { return fileDescription; }
            set { SetProperty(ref fileDescription, value, Strings.GetString(107095)); }
        }

        /// <summary>
        /// AptFileHandler.FileTypeVar1T4 is the data container for Var1.T4
        /// </summary>
        public int FileTypeVar1T4
        {
            // Stored as an int in fileVersion, unlike the string properties around it.
            get { return fileVersion; }
            set { SetProperty(ref fileVersion, value, Strings.GetString(107124)); }
        }
        #endregion FileTypeVar1

        #region IdentityVar2
        /// <summary>
        /// AptFileHandler.IdentityVar2T1 is the data container for Var2.T1
        /// </summary>
        public String IdentityVar2T1
        {
            // Backed by ownerName with the same SetProperty call; nothing else in this file reads
            // it.
            get { return ownerName; }
            set { SetProperty(ref ownerName, value, Strings.GetString(107153)); }
        }
        #endregion IdentityVar2

        #region MachineNoVar3
        /// <summary>
        /// AptFileHandler.MachineNoVar3T1 is the data container for Var3.T1
        /// </summary>
        public String MachineNoVar3T1
        {
            get { return ownerAddress; }
            set { SetProperty(ref ownerAddress, value, Strings.GetString(107182)); }
        }

        /// <summary>
        /// AptFileHandler.MachineNoVar3T2 is the data container for Var3.T2
        /// </summary>
        public String MachineNoVar3T2
        {
            get { return ownerPhone; }
            set { SetProperty(ref ownerPhone, value, Strings.GetString(107213)); }
        }
        #endregion MachineNoVar3

        #region Variant5
        /// <summary>
        /// AptFileHandler.Variant5T1 is the data container for Variant5.T1
        /// </summary>
        public String Variant5T1
        {
            // Variant5T1, Variant5T2 and Variant5T3 are strings kept in ownerEmail, remarks and
            // reference.
            get { return ownerEmail; }
            set { SetProperty(ref ownerEmail, value, Strings.GetString(107244)); }
        }

        /// <summary>
        /// AptFileHandler.Variant5T2 is the data container for Variant5.T2
        /// </summary>
        public String Variant5T2
        {
            get { return remarks; }
            set { SetProperty(ref remarks, value, Strings.GetString(107265)); }
        }

        /// <summary>
        /// AptFileHandler.Variant5T3 is the data container for Variant5.T3
        /// </summary>
        public String Variant5T3
        {
            get { return reference; }
            set { SetProperty(ref reference, value, Strings.GetString(107286)); }
        }
        #endregion Variant5


        #region Nation6
        /// <summary>
        /// AptFileHandler.Nation6T1 is the data container for Nation6.T1
        /// </summary>
        public IDValueObject Nation6T1
        {
            // Holds an IDValueObject in selectedOwnerType; the setter works the same way as for
            // the string properties.
            get { return selectedOwnerType; }
            set { SetProperty(ref selectedOwnerType, value, Strings.GetString(107307)); }
        }
        #endregion Nation6

        #region DateSaved12
        /// <summary>
        /// AptFileHandler.DateSaved12T4 is the data container for Date-saved12.T4
        /// </summary>
        public string DateSaved12T4
        {
            get { return contactName; }
            set { SetProperty(ref contactName, value, Strings.GetString(107326)); }
        }
        #endregion DateSaved12

        #region BuiDate13
        /// <summary>
        /// AptFileHandler.BuiDate13T4 is the data container for BUI-date13.T4
        /// </summary>
        public string BuiDate13T4
        {
            get { return contactPhone; }
            set { SetProperty(ref contactPhone, value, Strings.GetString(107353)); }
        }
        #endregion BuiDate13

        #region SiteNo21
        /// <summary>
        /// AptFileHandler.SiteNo21T1 is the data container for SiteNo21.T1
        /// </summary>
        public String SiteNo21T1
        {
            get { return contactEmail; }
            set { SetProperty(ref contactEmail, value, Strings.GetString(107376)); }
        }

        /// <summary>
        /// AptFileHandler.SiteNo21T2 is the data container for SiteNo21.T2
        /// </summary>
        public String SiteNo21T2
        {
            // SiteNo21T2 to SiteNo21T4 are strings in buyerName, buyerAddress and buyerCode, while
            // SiteNo21T5 is an int in sortIndex.
            get { return buyerName; }
            set { SetProperty(ref buyerName, value, Strings.GetString(107397)); }
        }

        /// <summary>
        /// AptFileHandler.SiteNo21T3 is the data container for SiteNo21.T3
        /// </summary>
        public String SiteNo21T3
        {
            get { return buyerAddress; }
            set { SetProperty(ref buyerAddress, value, Strings.GetString(107418)); }
        }

        /// <summary>
        /// AptFileHandler.SiteNo21T4 is the data container for SiteNo21.T4
        /// </summary>
        public String SiteNo21T4
        {
            get { return buyerCode; }
            set { SetProperty(ref buyerCode, value, Strings.GetString(107439)); }
        }

        /// <summary>
        /// AptFileHandler.SiteNo21T5 is the data container for SiteNo21.T5
        /// </summary>
        public int SiteNo21T5
        {
            get { return sortIndex; }
            set { SetProperty(ref sortIndex, value, Strings.GetString(107460)); }
        }
        #endregion SiteNo21

        #region Org31
        /// <summary>
        /// AptFileHandler.Org31T1 is the data container for Org31T1
        /// </summary>
        public String Org31T1
        {
            // The Org31 group maps to comment, measurer, measurerCode, harvestArea and
            // harvestCode, each with its own id for SetProperty.
            get { return comment; }
            set { SetProperty(ref comment, value, Strings.GetString(107481)); }
        }

        /// <summary>
        /// AptFileHandler.Org31T2 is the data container for Org31T2
        /// </summary>
        public String Org31T2
        {
            get { return measurer; }
            set { SetProperty(ref measurer, value, Strings.GetString(107496)); }
        }

        /// <summary>
        /// AptFileHandler.Org31T3 is the data container for Org31T3
        /// </summary>
        public String Org31T3
        {
            get { return measurerCode; }
            set { SetProperty(ref measurerCode, value, Strings.GetString(107511)); }
        }

        /// <summary>
        /// AptFileHandler.Org31T4 is the data container for Org31T4
        /// </summary>
        public String Org31T4
        {
            get { return harvestArea; }
            set { SetProperty(ref harvestArea, value, Strings.GetString(107526)); }
        }

        /// <summary>
        /// AptFileHandler.Org31T5 is the data container for Org31T5
        /// </summary>
        public String Org31T5
        {
            get { return harvestCode; }
            set { SetProperty(ref harvestCode, value, Strings.GetString(107541)); }
        }
        #endregion Org31

        #region Buyer32
        /// <summary>
        /// AptFileHandler.Buyer32T1 is the data container for Buyer32T1
        /// </summary>
        public String Buyer32T1
        {
            // Buyer32T1 is backed by transportNote.
            get { return transportNote; }
            set { SetProperty(ref transportNote, value, Strings.GetString(107556)); }
        }
        #endregion Buyer32

        #region Vendor33
        /// <summary>
        /// AptFileHandler.Vendor33T1 is the data container for Vendor33T1
        /// </summary>
        public String Vendor33T1
        {
            // The Vendor33 group maps to transportCode, cuttingNote, cuttingCode, stand, standCode
            // and classCode in that order.
            get { return transportCode; }
            set { SetProperty(ref transportCode, value, Strings.GetString(107575)); }
        }

        /// <summary>
        /// AptFileHandler.Vendor33T2 is the data container for Vendor33T2
        /// </summary>
        public String Vendor33T2
        {
            get { return cuttingNote; }
            set { SetProperty(ref cuttingNote, value, Strings.GetString(107596)); }
        }

        /// <summary>
        /// AptFileHandler.Vendor33T3 is the data container for Vendor33T3
        /// </summary>
        public String Vendor33T3
        {
            get { return cuttingCode; }
            set { SetProperty(ref cuttingCode, value, Strings.GetString(107617)); }
        }

        /// <summary>
        /// AptFileHandler.Vendor33T4 is the data container for Vendor33T4
        /// </summary>
        public String Vendor33T4
        {
            get { return stand; }
            set { SetProperty(ref stand, value, Strings.GetString(107638)); }
        }

        /// <summary>
        /// AptFileHandler.Vendor33T5 is the data container for Vendor33T5
        /// </summary>
        public String Vendor33T5
        {
            get { return standCode; }
            set { SetProperty(ref standCode, value, Strings.GetString(107659)); }
        }

        /// <summary>
        /// AptFileHandler.Vendor33T6 is the data container for Vendor33T6
        /// </summary>
        public String Vendor33T6
        {
            get { return classCode; }
            set { SetProperty(ref classCode, value, Strings.GetString(107680)); }
        }
        #endregion Vendor33

        #region SubCon34
        /// <summary>
        /// AptFileHandler.SubCon34T2 is the data container for SubCon34T2
        /// </summary>
        public String SubCon34T2
        {
            // The SubCon34 group maps to classDescription, unit, unitCode, unitName and siteName.
            get { return classDescription; }
            set { SetProperty(ref classDescription, value, Strings.GetString(107701)); }
        }

        /// <summary>
        /// AptFileHandler.SubCon34T3 is the data container for SubCon34T3
        /// </summary>
        public String SubCon34T3
        {
            get { return unit; }
            set { SetProperty(ref unit, value, Strings.GetString(107722)); }
        }

        /// <summary>
        /// AptFileHandler.SubCon34T4 is the data container for SubCon34T4
        /// </summary>
        public String SubCon34T4
        {
            get { return unitCode; }
            set { SetProperty(ref unitCode, value, Strings.GetString(107743)); }
        }

        /// <summary>
        /// AptFileHandler.SubCon34T5 is the data container for SubCon34T5
        /// </summary>
        public String SubCon34T5
        {
            get { return unitName; }
            set { SetProperty(ref unitName, value, Strings.GetString(107764)); }
        }

        /// <summary>
        /// AptFileHandler.SubCon34T6 is the data container for SubCon34T6
        /// </summary>
        public String SubCon34T6
        {
            get { return siteName; }
            set { SetProperty(ref siteName, value, Strings.GetString(107785)); }
        }


        #endregion SubCon34

        #region ContractNo35
        /// <summary>
        /// AptFileHandler.ContractNo35T1 is the data container for Contract No35T1
        /// </summary>
        public String ContractNo35T1
        {
            // ContractNo35T1 and ContractNo35T2 are backed by siteCode and siteNote.
            get { return siteCode; }
            set { SetProperty(ref siteCode, value, Strings.GetString(107806)); }
        }

        /// <summary>
        /// AptFileHandler.ContractNo35T2 is the data container for Contract No35T2
        /// </summary>
        public String ContractNo35T2
        {
            get { return siteNote; }
            set { SetProperty(ref siteNote, value, Strings.GetString(107835)); }
        }
        #endregion ContractNo35

        #region Modified50
        /// <summary>
        /// AptFileHandler.Modified50T1 is the data container for Modified50T1
        /// </summary>
        public String Modified50T1
        {
            // Modified50T1 is backed by siteReference.
            get { return siteReference; }
            set { SetProperty(ref siteReference, value, Strings.GetString(107864)); }
        }
        #endregion Modified50

        #region LngthForCalc101
        /// <summary>
        /// AptFileHandler.LngthForCalc101T1 is the data container for Lngth-for-calc101T1
        /// </summary>
        public int LngthForCalc101T1
        {
            // LngthForCalc101T1 and MeasLgnth102T1 are ints in minDiameter and lengthClassCount.
            get { return minDiameter; }
            set { SetProperty(ref minDiameter, value, Strings.GetString(107889)); }
        }
        #endregion LngthForCalc101

        #region MeasLgnth102
        /// <summary>
        /// AptFileHandler.MeasLgnth102T1 is the data container for Measure-lgnth102T1
        /// </summary>
        public int MeasLgnth102T1
        {
            get { return lengthClassCount; }
            set { SetProperty(ref lengthClassCount, value, Strings.GetString(107924)); }
        }
        #endregion MeasLgnth102

        #region EstUpLim103
        /// <summary>
        /// AptFileHandler.EstimatedUpperLimit is the data container for Est_up_lim103T1
        /// </summary>
        public int EstimatedUpperLimit
        {
            // EstimatedUpperLimit and EstimatedLowerLimit keep their values in diameterClassCount
            // and lengthStep.
            get { return diameterClassCount; }
            set { SetProperty(ref diameterClassCount, value, Strings.GetString(107953)); }
        }
        #endregion EstUpLim103

        #region EstLowLim104
        /// <summary>
        /// AptFileHandler.EstimatedLowerLimit is the data container for Est-low-lim104T1
        /// </summary>
        public int EstimatedLowerLimit
        {
            get { return lengthStep; }
            set { SetProperty(ref lengthStep, value, Strings.GetString(107980)); }
        }
        #endregion EstLowLim104

        #region GradeSys105
        /// <summary>
        /// AptFileHandler.GradeSys105T1 is the data container for GradeSys105T1
        /// </summary>
        public int GradeSys105T1
        {
            // GradeSys105T1 is an int kept in diameterStep.
            get { return diameterStep; }
            set { SetProperty(ref diameterStep, value, Strings.GetString(108009)); }
        }
        #endregion GradeSys105

        #region Latitude113
        /// <summary>
        /// AptFileHandler.Latitude113T4 is the data container for Latitude113.T4
        /// </summary>
        public int Latitude113T4
        {
            // Also written by LatitudePresentation, which stores its own value times 100000 here;
            // setting Latitude113T4 directly leaves LatitudePresentation and the species
            // unchanged.
            get { return startLength; }
            set { SetProperty(ref startLength, value, Strings.GetString(108036)); }
        }

        /// <summary>
        /// The presentation value is kept in startDiameter. When SetProperty reports a change, the
        /// scaled value goes to Latitude113T4 and the plain value goes to every species, each of
        /// which then recalculates its bark thickness. Example: setting 62 stores 62, sets
        /// Latitude113T4 to 6,200,000 and gives each species a Latitude of 62.
        /// </summary>
        public int LatitudePresentation
        {
            get { return startDiameter; }
            set
            {
                // Nothing below runs when SetProperty returns false. The product value * 100000
                // fits in an int only for values from -21474 to 21474; larger magnitudes exceed
                // the int range.
                if (SetProperty(ref startDiameter, value, Strings.GetString(108063)))
                {
                    Latitude113T4 = value * 100000;
                    // SpeciesInfoList is read through its getter, which creates an empty
                    // collection when none exists, so with no species loaded the loop does
                    // nothing.
                    foreach (var item in SpeciesInfoList)
                    {
                        item.Latitude = value;
                        // Runs after the species has received the new Latitude.
                        item.RecalculateBarkthickness();
                    }
                }
            }
        }
        #endregion Latitude113

        #region BarkCalcType113
        /// <summary>
        /// AptFileHandler.BarkCalcType113T7 is the data container for BarkCalcType113T7
        /// </summary>
        public int BarkCalcType113T7
        {
            // BarkCalcType113T7 is an int in topTolerance.
            get { return topTolerance; }
            set { SetProperty(ref topTolerance, value, Strings.GetString(108104)); }
        }
        #endregion BarkCalcType113
        #endregion Properties Information File Header

        #region Properties DataGrid Selected
        /// <summary>
        /// An int kept in buttTolerance; nothing else in this file reads it.
        /// </summary>
        public int DataGridSelectedGrade
        {
            get { return buttTolerance; }
            set { SetProperty(ref buttTolerance, value, Strings.GetString(108139)); }
        }
        #endregion

        #region AppMethodVar198
        /// <summary>
        /// AppMethodVar198T1 holds an IDValueObject in selectedGradingMethod.
        /// </summary>
        public IDValueObject AppMethodVar198T1
        {
            get { return selectedGradingMethod; }
            set { SetProperty(ref selectedGradingMethod, value, Strings.GetString(108182)); }
        }
        #endregion AppMethodVar198

        #region OptnlTxt200
        /// <summary>
        /// OptnlTxt200T2 is a string in gradingNote.
        /// </summary>
        public String OptnlTxt200T2
        {
            get { return gradingNote; }
            set { SetProperty(ref gradingNote, value, Strings.GetString(108217)); }
        }
        #endregion OptnlTxt200

        #region Funcmode149
        /// <summary>
        /// FuncMode149T1 is an int in gradingCount.
        /// </summary>
        public int FuncMode149T1
        {
            get { return gradingCount; }
            set { SetProperty(ref gradingCount, value, Strings.GetString(108244)); }
        }
        #endregion Funcmode149

        #region SelectedDistribution
        /// <summary>
        /// SelectedDistribution and SelectedDistributionDeviationType hold IDValueObject values in
        /// selectedBarkType and selectedVolumeOption; neither setter updates any other property.
        /// </summary>
        public IDValueObject SelectedDistribution
        {
            get { return selectedBarkType; }
            set { SetProperty(ref selectedBarkType, value, Strings.GetString(108271)); }
        }

        public IDValueObject SelectedDistributionDeviationType
        {
            get { return selectedVolumeOption; }
            set { SetProperty(ref selectedVolumeOption, value, Strings.GetString(108312)); }
        }
        #endregion

        #region DecreasingGrade
        /// <summary>
        /// DecreasingGrade, IncludeStartGrade and SpecifyingGrade are bools in isLoaded, isSaving
        /// and isEditing; each setter updates only its own field.
        /// </summary>
        public bool DecreasingGrade
        {
            get { return isLoaded; }
            set { SetProperty(ref isLoaded, value, Strings.GetString(108379)); }
        }

        public bool IncludeStartGrade
        {
            get { return isSaving; }
            set { SetProperty(ref isSaving, value, Strings.GetString(108410)); }
        }

        public bool SpecifyingGrade
        {
            get { return isEditing; }
            set { SetProperty(ref isEditing, value, Strings.GetString(108445)); }
        }

        #endregion

        #region UI
        /// <summary>
        /// FilePath reads and writes lastError.
        /// </summary>
        public String FilePath
        {
            get { return lastError; }
            set { SetProperty(ref lastError, value, Strings.GetString(80339)); }
        }

        /// <summary>
        /// AutoGradeSetting is a bool in hasWarnings.
        /// </summary>
        public bool AutoGradeSetting
        {
            get { return hasWarnings; }
            set { SetProperty(ref hasWarnings, value, Strings.GetString(108476)); }
        }

        /// <summary>
        /// DbhStartValue and DbhIncreaseValue are ints in selectedIndex and selectedRow.
        /// </summary>
        public int DbhStartValue
        {
            get { return selectedIndex; }
            set { SetProperty(ref selectedIndex, value, Strings.GetString(108509)); }
        }

        public int DbhIncreaseValue
        {
            get { return selectedRow; }
            set { SetProperty(ref selectedRow, value, Strings.GetString(108536)); }
        }
        #endregion

        #region SelectedSpecie
        /// <summary>
        /// Changing the species also moves the product selection, which AddProductToSelectedSpecie
        /// uses as its insert position.
        /// </summary>
        public SpeciesInfo SelectedSpecie
        {
            get { return currentSpecies; }
            set
            {
                // Uses the SetProperty overload with an extra true argument. When it reports a
                // change, SelectedProduct becomes the first product of the new species, or null
                // when the species is null or has no products, so a product from the previous
                // species does not stay selected.
                if (SetProperty(ref currentSpecies, value, true, Strings.GetString(96689)))
                {
                    SelectedProduct = currentSpecies?.Products.FirstOrDefault();
                }
            }
        }
        #endregion

        #region DistributionTypeList
        /// <summary>
        /// Lazily created and then kept.
        /// </summary>
        public DistributionTypeCollection DistributionTypeList
        {
            get
            {
                // The collection is built on the first read; the empty setter below ignores any
                // assignment, so the instance cannot be replaced from outside.
                if (distributionTypeCollection == null)
                    distributionTypeCollection = new DistributionTypeCollection();

                return distributionTypeCollection;
            }
            set
            { }
        }
        #endregion

        #region DistributionMethodList
        /// <summary>
        /// Same lazy pattern as DistributionTypeList, with an empty setter.
        /// </summary>
        public DistributionMethodCollection DistributionMethodList
        {
            get
            {
                if (distributionMethodCollection == null)
                    distributionMethodCollection = new DistributionMethodCollection();

                return distributionMethodCollection;
            }
            set
            { }
        }
        #endregion

        #region DistributionAllowedDeviationTypeList
        /// <summary>
        /// Same lazy pattern again; assignments are ignored.
        /// </summary>
        public DistributionAllowedDeviationTypeCollection DistributionAllowedDeviationTypeList
        {
            get
            {
                if (distributionDeviationTypeCollection == null)
                    distributionDeviationTypeCollection = new DistributionAllowedDeviationTypeCollection();

                return distributionDeviationTypeCollection;
            }
            set
            { }
        }
        #endregion
        #region VolumeType
        /// <summary>
        /// Unlike the lists around it, this getter never creates its collection, so it returns
        /// whatever volumeTypes holds, including null until something assigns it.
        /// </summary>
        public VolumeTypeCollection VolumeTypeCollection
        {
            get { return volumeTypes; }
            set { SetProperty(ref volumeTypes, value, Strings.GetString(81857)); }
        }
        #endregion

        #region SpeciesInfoList
        /// <summary>
        /// A missing collection is replaced on read by a new empty one, so LatitudePresentation and
        /// AllProductInfoListForOverview can enumerate it without a null check.
        /// </summary>
        public SpeciesInfoCollection SpeciesInfoList
        {
            get
            {
                if (speciesInfoCollection == null)
                    speciesInfoCollection = new SpeciesInfoCollection();

                return speciesInfoCollection;
            }
            // Assigning null here is followed by a fresh empty collection on the next read.
            set { SetProperty(ref speciesInfoCollection, value, Strings.GetString(102512)); }
        }

        /// <summary>
        /// Flattens every species' products into one list for an overview.
        /// </summary>
        public SortableObservableCollection<ProductInfo> AllProductInfoListForOverview
        {
            get
            {
                // A new collection is built on every read, species by species in SpeciesInfoList
                // order and then in each species' product order. Example: species A with two
                // products and species B with one give three entries, A's two first. Adding or
                // removing entries in the result leaves the species lists unchanged, and the empty
                // setter discards assignments.
                var ret = new SortableObservableCollection<ProductInfo>();
                foreach (var species in SpeciesInfoList)
                {
                    foreach (var product in species.Products)
                    {
                        ret.Add(product);
                    }
                }
                return ret;
            }
            set { }
        }
        #endregion

        #region ForestCertificationList
        /// <summary>
        /// Created on first read; the setter replaces it through SetProperty, and a null assigned
        /// there is replaced by a new empty collection on the next read.
        /// </summary>
        public CeritficationCollection ForestCertificationList
        {
            get
            {
                if (certifications == null)
                    certifications = new CeritficationCollection();

                return certifications;
            }
            set { SetProperty(ref certifications, value, Strings.GetString(108569)); }
        }
        #endregion

        #region BarkReductionTypeCollection
        /// <summary>
        /// Same lazy-read and SetProperty-write pattern as ForestCertificationList.
        /// </summary>
        public BarkReductionTypeCollection BarkReductionTypeCollection
        {
            get
            {
                if (barkReductionTypes == null)
                    barkReductionTypes = new BarkReductionTypeCollection();

                return barkReductionTypes;
            }
            set { SetProperty(ref barkReductionTypes, value, Strings.GetString(108616)); }
        }
        #endregion
    }
}

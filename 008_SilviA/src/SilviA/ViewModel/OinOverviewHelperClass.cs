/*
 * Wraps one product instruction as a row for an overview list, turning parts of its first product
 * definition into display values and editable selections. The display properties read the first
 * ProductDefinition entry on each get, casting its Item to the common-details or details type.
 * Their setters discard the value and only call OnPropertyChanged. Grade and volume-type
 * selections are kept here until OinOverviewViewModel.CheckIfChanges writes them back into the
 * instruction. LocalChanges is the flag that decides whether that write-back happens.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.Classes;
using SilviA.ViewModel.StanForD_v3p6;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SilviA.ViewModel
{
    public class OinOverviewHelperClass : EventHandlingHelperClass
    {
        #region Events
        /// <summary>
        /// Handler wired to the wrapped product instruction by OinOverviewViewModel.Load, so any
        /// property change reported there marks this row as edited.
        /// </summary>
        public void ProductDefinition_PropertyChanged(object sender, string propertyName)
        {
            LocalChanges = true;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Passes straight through to HasChanges from the base class.
        /// </summary>
        public bool LocalChanges
        {
            get {return HasChanges; }
            set { HasChanges = value; }
        }
        ProductInstructionInfo productInstructionInfo;
        public ProductInstructionInfo ProductInstructionInfo
        {
            get => productInstructionInfo;
            set => SetProperty(ref productInstructionInfo, value);
        }
        ProductInstructionType productInstruction;
        public ProductInstructionType ProductInstruction
        {
            get => productInstruction;
            set => SetProperty(ref productInstruction, value);
        }
        string specieName;
        public string SpecieName
        {
            get => specieName;
            set => SetProperty(ref specieName, value);
        }
        /// <summary>
        /// Text of the form lowest-highest+MAX, built from the length class lower limits of the
        /// first product definition, or "-" when no instruction is set.
        /// </summary>
        public string LengthInfo
        {
            get
            {
                string val = "-";
                if (ProductInstruction != null)
                {
                    // Lower limits that do not parse as int are skipped, and the format below
                    // needs at least one that does.
                    List<int> lista = new List<int>();
                    foreach (LengthClassType lc in ((ProductDefinitionWithCommonDetailsType)ProductInstruction.ProductDefinition[0].Item).LengthDefinition.LengthClass)
                    {
                        if (int.TryParse(lc.LengthClassLowerLimit, out int x))
                        {
                            lista.Add(x);
                        }
                    }
                    // After sorting, the first and last entries are the smallest and largest
                    // limits; for limits "400", "340" and "370" with LengthClassMAX 550 the text
                    // is "340-400+550".
                    lista.Sort();
                    val = string.Format("{0}-{1}+{2}", lista.ElementAt(0), lista.ElementAt(lista.Count() - 1), ((ProductDefinitionWithCommonDetailsType)ProductInstruction.ProductDefinition[0].Item).LengthDefinition.LengthClassMAX);
                }
                return val;
            }
            set
            {
                // The assigned value is ignored; only the change notification for this property is
                // sent.
                OnPropertyChanged("LengthInfo");
            }
        }
        /// <summary>
        /// Same pattern as LengthInfo, but over the diameter class lower limits and
        /// DiameterClassMAX; limits 100, 160 and 220 with a MAX of 300 give "100-220+300".
        /// </summary>
        public string DiameterInfo
        {
            get
            {
                string val = "-";
                if (ProductInstruction != null)
                {
                    List<int> lista = new List<int>();
                    foreach (DiameterClassType lc in ((ProductDefinitionWithCommonDetailsType)ProductInstruction.ProductDefinition[0].Item).DiameterDefinition.DiameterClasses.DiameterClass)
                    {
                        if (int.TryParse(lc.DiameterClassLowerLimit, out int x))
                        {
                            lista.Add(x);
                        }
                    }
                    lista.Sort();
                    val = string.Format("{0}-{1}+{2}", lista.ElementAt(0), lista.ElementAt(lista.Count() - 1), ((ProductDefinitionWithCommonDetailsType)ProductInstruction.ProductDefinition[0].Item).DiameterDefinition.DiameterClasses.DiameterClassMAX);
                }
                return val;
            }
            set { OnPropertyChanged("DiameterInfo"); }
        }
        /// <summary>
        /// True when either manual free bucking or top-log free bucking is set; here Item is cast
        /// to the details type rather than the common-details type.
        /// </summary>
        public bool FreeCut
        {
            get 
            {
                if (ProductInstruction != null)
                {
                    if (((ProductDefinitionWithDetailsType)ProductInstruction.ProductDefinition[0].Item).ManualFreeBuck)
                    {
                        return true;
                    }
                    if (((ProductDefinitionWithDetailsType)ProductInstruction.ProductDefinition[0].Item).TopLogFreeBuck)
                    {
                        return true;
                    }
                }
                return false;
            }
            set { OnPropertyChanged("FreeCut"); }
        }
        /// <summary>
        /// Reflects the VolumeUnderBark flag of the price definition, false when no instruction is
        /// set.
        /// </summary>
        public bool UnderBark
        {
            get
            {
                if (ProductInstruction != null)
                {
                    if (((ProductDefinitionWithCommonDetailsType)ProductInstruction.ProductDefinition[0].Item).PriceDefinition.VolumeUnderBark)
                    {
                        return true;
                    }
                }
                return false;
            }
            set { OnPropertyChanged("UnderBark"); }

        }
        ProductConditionList productConditions;
        /// <summary>
        /// Created empty on first read, so the getter does not return null.
        /// </summary>
        public ProductConditionList ProductConditions
        {
            get
            {
                if (productConditions == null)
                {
                    productConditions = new ProductConditionList();
                }
                return productConditions;
            }
            set => SetProperty(ref productConditions, value);
        }
        GradeInfoCollection gradeInfoProductCollection;
        /// <summary>
        /// Built from the first product definition on the first read after ProductInstruction is
        /// set, then cached; a read made while no instruction is set returns null and builds
        /// nothing.
        /// </summary>
        public GradeInfoCollection GradeInfoProductCollection
        {
            get
            {
                if (gradeInfoProductCollection == null)
                {
                    if (ProductInstruction != null)
                    {
                        gradeInfoProductCollection = ProductDefinitionHandler.GetGradeInfo(ProductInstruction.ProductDefinition[0]);
                    }
                }
                return gradeInfoProductCollection;
            }
            set => SetProperty(ref gradeInfoProductCollection, value);
        }
        GradeInfo selectedGrade;
        /// <summary>
        /// Falls back to the first grade, or to a new empty GradeInfo when there are none, so
        /// reading never yields null.
        /// </summary>
        public GradeInfo SelectedGrade
        {
            get
            {
                if (selectedGrade == null)
                {
                    if (GradeInfoProductCollection != null && GradeInfoProductCollection.Count > 0)
                    {
                        selectedGrade = GradeInfoProductCollection[0];
                    }
                    else
                    {
                        selectedGrade = new GradeInfo();
                    }
                }
                return selectedGrade;
            }
            set => SetProperty(ref selectedGrade, value);
        }
        IDValueObject selectedVolumeType;
        public IDValueObject SelectedVolumeType
        {
            get { return selectedVolumeType; }
            // An ID above the number of volume type definition files leaves the current selection
            // unchanged; IDs up to that count are accepted.
            set
            {
                if (Convert.ToInt32(value.ID) > VolumeTypeFileDefinitionHandler.VolumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList.Count)
                {
                    return;
                }
                SetProperty(ref selectedVolumeType, value);
            }
        }
        static SortableObservableCollection<IDValueObject> volumeTypeList;
        /// <summary>
        /// Static, so one list is shared by every row.
        /// </summary>
        public static SortableObservableCollection<IDValueObject> VolumeTypeList
        {
            get 
            {
                if (volumeTypeList == null)
                {
                    volumeTypeList = new SortableObservableCollection<IDValueObject>();
                }
                // Only a count mismatch with the definition file list triggers a rebuild; lists of
                // equal size are returned as they are.
                if (volumeTypeList.Count != VolumeTypeFileDefinitionHandler.VolumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList.Count)
                {
                    volumeTypeList.Clear();
                    // IDs are zero-based positions in the file list, so three definition files
                    // give IDs 0, 1 and 2, matching what SelectedVolumeType compares against.
                    int counter = 0;
                    foreach (VolumeTypeDefinitionRoot vt in VolumeTypeFileDefinitionHandler.VolumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList)
                    {
                        volumeTypeList.Add(new IDValueObject { ID = counter, Value = vt.VolumeTypeDefinitionName });
                        counter++;
                    }
                }
                return volumeTypeList;
            }
        }
        #endregion
    }
}

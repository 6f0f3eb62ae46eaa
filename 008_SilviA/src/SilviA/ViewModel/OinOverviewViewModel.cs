/*
 * Builds and saves the overview rows for the products of an object definition. Load pairs each
 * current product with its V4P1 entry in the product list, deserializes that file and wraps it in
 * an OinOverviewHelperClass. CheckIfChanges then writes the edited grades and volume type back
 * into each changed row's instruction and saves it to the path it was loaded from.
 */
using EvdaNix.StanForD;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SilviA.ViewModel
{
    public class OinOverviewViewModel : EventHandlingHelperClass
    {
        #region Properties
        SortableObservableCollection<OinOverviewHelperClass> oinOverViewHelperList;
        public SortableObservableCollection<OinOverviewHelperClass> OinOverViewHelperList
        {
            get
            {
                if (oinOverViewHelperList == null)
                {
                    oinOverViewHelperList = new SortableObservableCollection<OinOverviewHelperClass>();
                }
                return oinOverViewHelperList;
            }
            set => SetProperty(ref oinOverViewHelperList, value);
        }

        #endregion
        #region Constructors
        public OinOverviewViewModel()
        {
        }
        #endregion
        #region Functions public

        /// <summary>
        /// Returns without changes on a null handler; the list is not cleared, so each call appends
        /// rows.
        /// </summary>
        public void Load(ObjectDefinitionHandler handler)
        {
            if (handler == null)
            {
                return;
            }
            foreach (ProductInstructionInfo pn in handler.CurrentProducts)
            {
                // Products without a V4P1 entry for their ProductID are skipped.
                if (General.ProductInstructionListHandlerObject.ListOfProducts.FirstOrDefault(x => (x.ProductID == pn.ProductID && x.StanForD2010VersionEnum == StanForD2010VersionEnum.V4P1)) != null)
                {
                    var productInfo = General.ProductInstructionListHandlerObject.ListOfProducts.First(x => (x.ProductID == pn.ProductID && x.StanForD2010VersionEnum == StanForD2010VersionEnum.V4P1));
                    EvdaNix.Schema.StanForD.StanForD2010.V4p1.ProductInstructionType productInstruction = EvdaNix.Schema.StanForD.StanForD2010.V4p1.ProductInstructionType.Deserialize(productInfo.Path, true);
                    // The volume type row chosen is the one whose ID equals the volume ID stored
                    // in the first product definition.
                    OinOverViewHelperList.Add(new OinOverviewHelperClass() { ProductInstruction = productInstruction, SpecieName = productInfo.SpecieName, 
                        SelectedVolumeType = OinOverviewHelperClass.VolumeTypeList.AsEnumerable().First(s =>
                    Convert.ToInt32(s.ID) == VolumeTypeFileDefinitionHandler.GetVolumeID(productInstruction.ProductDefinition[0])),
                    ProductInstructionInfo = productInfo});
                    // Last() is the row just added; wiring its handler here lets edits in the
                    // instruction set that row's LocalChanges.
                    NotifyPropertyChangedHelper.SetupPropertyChanged(productInstruction, OinOverViewHelperList.Last().ProductDefinition_PropertyChanged);
                }
            }
        }
        /// <summary>
        /// Only rows with LocalChanges are written and saved.
        /// </summary>
        internal void CheckIfChanges()
        {
            foreach (OinOverviewHelperClass pi in OinOverViewHelperList)
            {
                if (pi.LocalChanges)
                {
                    // Active grades' GradeOrder values become the permitted grade numbers; with
                    // grades 1, 2 and 3 where 1 and 3 are active, the array is ["1", "3"],
                    // replacing what was there.
                    List<string> grades = new List<string>();
                    foreach (GradeInfo gi in pi.GradeInfoProductCollection)
                    {
                        if (gi.ActiveGrade)
                        {
                            grades.Add(gi.GradeOrder.ToString());
                        }
                    }
                    ((EvdaNix.Schema.StanForD.StanForD2010.V4p1.ProductDefinitionWithDetailsType)pi.ProductInstruction.ProductDefinition[0].Item).PermittedGradesDefinition.PermittedGradeNumber = grades.ToArray();
                    // Stores the selected volume type's ID in the first product definition before
                    // saving to the row's original path.
                    VolumeTypeFileDefinitionHandler.SetVolumeID(pi.ProductInstruction.ProductDefinition[0], Convert.ToInt32(pi.SelectedVolumeType.ID));
                    General.Save(pi.ProductInstruction, pi.ProductInstructionInfo.Path);
                }
            }

        }
        #endregion
    }
}

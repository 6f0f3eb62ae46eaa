/*
 * Declares concrete sortable observable collection types, one for each kind of category object,
 * which VolumeTypeSettings uses for its option lists. It also declares a name-and-value pair type
 * for diameter class adjustment.
 */
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.Classes;
using SilviA.ViewModel;
using System.Runtime.CompilerServices;

namespace SilviA.ViewModel
{
    public class LengthAdjustmentCategoryList : SortableObservableCollection<LengthClassAdjustmentObject>
    { 
    }

    public class DiameterClassAdjustmentCategoryList : SortableObservableCollection<DiameterClassAdjustmentCategoryObject>
    { 
    }

    public class VolumeDiameterAdjustmentList : SortableObservableCollection<VolumeDiameterAdjustmentObject>
    { 
    }
    public class VolumeDiameterCategoryList : SortableObservableCollection<VolumeDiameterCategoryObject>
    { 
    }
    public class VolumeLengthCategoryList : SortableObservableCollection<VolumeLengthCategoryObject>
    { 
    }
    public class DiameterClassCategoryList : SortableObservableCollection<DiameterClassCategoryObject>
    { 
    }

    /// <summary>
    /// Pairs a display Name with a DiameterClassAdjustmentType value; both properties only read and
    /// write their backing fields.
    /// </summary>
    public class DiameterClassAdjustmentObject
    {
        private DiameterClassAdjustmentType _Value;
        public DiameterClassAdjustmentType Value { get => _Value; set => _Value = value; }
        private string _Name;
        public string Name { get => _Name; set => _Name = value; }
    }
}

/*
 * Six small holder classes, one per StanForD 2010 V2p1 schema type, each pairing one value of that
 * type with a free-text name. Every class has the same shape: a parameterless constructor and two
 * read-write properties that pass straight through to private backing fields, with no validation,
 * conversion or change notification. Callers create an instance, then set Value and Name in any
 * order. The classes keep no shared state and do not refer to each other.
 */
using EvdaNix.SilviCalc;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Holds a diameter class category value together with its name.
    /// </summary>
    public class DiameterClassCategoryObject
    {
        /// <summary>
        /// Backing field read and written only through Value; the name field likewise only through
        /// Name.
        /// </summary>
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.DiameterClassCategoryType f_value;
        string f_name;

        /// <summary>
        /// Leaves both fields at their language defaults, so Name reads null and Value reads the
        /// default of its type until a caller sets them.
        /// </summary>
        public DiameterClassCategoryObject()
        {

        }

        /// <summary>
        /// Returns exactly what was last assigned; reading it before any assignment yields the
        /// default left by the constructor.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.DiameterClassCategoryType Value
        {
            get
            {
                return f_value;
            }
            set
            {
                f_value = value;
            }
        }

        /// <summary>
        /// Any string, including null or empty, is stored as given; nothing ties it to the Value
        /// beside it, so the two can disagree if set separately.
        /// </summary>
        public string Name
        {
            get
            {
                return f_name;
            }
            set
            {
                f_name = value;
            }
        }
    }

    /// <summary>
    /// Same shape as the class above, for a length class adjustment value.
    /// </summary>
    public class LengthClassAdjustmentObject
    {
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.LengthClassAdjustmentType f_value;
        string f_name;

        public LengthClassAdjustmentObject()
        {

        }

        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.LengthClassAdjustmentType Value
        {
            get
            {
                return f_value;
            }
            set
            {
                f_value = value;
            }
        }

        public string Name
        {
            get
            {
                return f_name;
            }
            set
            {
                f_name = value;
            }
        }
    }

    /// <summary>
    /// Same shape, for a volume diameter adjustment value.
    /// </summary>
    public class VolumeDiameterAdjustmentObject
    {
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterAdjustmentType f_value;
        string f_name;

        public VolumeDiameterAdjustmentObject()
        {

        }

        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterAdjustmentType Value
        {
            get
            {
                return f_value;
            }
            set
            {
                f_value = value;
            }
        }

        public string Name
        {
            get
            {
                return f_name;
            }
            set
            {
                f_name = value;
            }
        }
    }

    /// <summary>
    /// Same shape, for a volume diameter category value.
    /// </summary>
    public class VolumeDiameterCategoryObject
    {
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType f_value;
        string f_name;

        public VolumeDiameterCategoryObject()
        {

        }

        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType Value
        {
            get
            {
                return f_value;
            }
            set
            {
                f_value = value;
            }
        }

        public string Name
        {
            get
            {
                return f_name;
            }
            set
            {
                f_name = value;
            }
        }
    }

    /// <summary>
    /// Same shape, for a volume length category value.
    /// </summary>
    public class VolumeLengthCategoryObject
    {
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeLengthCategoryType f_value;
        string f_name;

        public VolumeLengthCategoryObject()
        {

        }

        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeLengthCategoryType Value
        {
            get
            {
                return f_value;
            }
            set
            {
                f_value = value;
            }
        }

        public string Name
        {
            get
            {
                return f_name;
            }
            set
            {
                f_name = value;
            }
        }
    }

    /// <summary>
    /// Its Value is typed as DiameterClassAdjustmentType, which the Category in the class name
    /// alone does not show.
    /// </summary>
    public class DiameterClassAdjustmentCategoryObject
    {
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.DiameterClassAdjustmentType f_value;
        string f_name;

        public DiameterClassAdjustmentCategoryObject()
        {

        }

        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.DiameterClassAdjustmentType Value
        {
            get
            {
                return f_value;
            }
            set
            {
                f_value = value;
            }
        }

        public string Name
        {
            get
            {
                return f_name;
            }
            set
            {
                f_name = value;
            }
        }
    }
}

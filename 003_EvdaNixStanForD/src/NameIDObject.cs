/*
 * Plain data holders that pair a StanForD 2010 schema value with a display string, one class per
 * category and schema version, plus NameIDObject, which pairs a name with an ID. The version
 * aliases let each class use the same schema type name, such as ProductConditionType, from a
 * different schema namespace. Those types are distinct, so a value held under one version can't be
 * assigned directly into another version's holder. No class has logic, validation or a
 * constructor: every property is a public auto-property that starts at its type's default (null
 * for the strings) and any caller can change it. Nothing ties Name to value, so keeping the two
 * consistent is up to whoever fills the objects.
 */
using EvdaNix.Extensions;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using V3p4 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using V3p5 = EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using System.Xml.Schema;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Both members are free strings. ID is text rather than a number, so any identifier format
    /// fits, and neither member is checked for null, empty or duplicate values.
    /// </summary>
    public class NameIDObject
    {
        #region Public properties
        public string Name { get; set; }
        public string ID { get; set; }
        #endregion

    }

    #region v2p1
    /// <summary>
    /// Version 2.1 holders: nine categories, each wrapping the matching type from the V2p1 schema
    /// namespace. The same nine classes repeat for 3.0 through 3.3 and differ only in the namespace
    /// alias their value uses.
    /// </summary>
    public class ProductConditionObject_v2p1
    {
        /// <summary>
        /// The property is spelled value in lowercase, unlike Name, so any lookup of the property
        /// by name must use that exact casing.
        /// </summary>
        public V2p1.ProductConditionType value { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// The class name drops "Category", but the wrapped type is BarkFunctionCategoryType.
    /// </summary>
    public class BarkFunctionObject_v2p1
    {
        public V2p1.BarkFunctionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class DistributionCategoryObject_v2p1
    {
        public V2p1.DistributionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationCategoryObject_v2p1
    {
        public V2p1.LimitationCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationResultObject_v2p1
    {
        public V2p1.LimitationResultType value { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Holds a bucking criteria value from the 2.1 schema together with its display text.
    /// </summary>
    public class BuckingCriteriaObject_v2p1
    {
        public V2p1.BuckingCriteriaType value { get; set; }
        public string Name { get; set; }
    }
    public class RandomFrequencyCategoryObject_v2p1
    {
        public V2p1.RandomFrequencyCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class ProcessingCategoryObject_v2p1
    {
        public V2p1.ProcessingCategoryType value { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Named MachineType, but it wraps the schema's MachineCategoryType; every version's
    /// MachineTypeObject below does the same.
    /// </summary>
    public class MachineTypeObject_v2p1
    {
        public V2p1.MachineCategoryType value { get; set; }
        public string Name { get; set; }
    }
    #endregion v2p1
    #region v3p0
    /// <summary>
    /// The 3.0 holders match the 2.1 ones class for class but wrap V3p0 types, so a 2.1 object and
    /// its 3.0 twin can't be swapped without converting value.
    /// </summary>
    public class ProductConditionObject_v3p0
    {
        public V3p0.ProductConditionType value { get; set; }
        public string Name { get; set; }
    }
    public class BarkFunctionObject_v3p0
    {
        public V3p0.BarkFunctionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class DistributionCategoryObject_v3p0
    {
        public V3p0.DistributionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationCategoryObject_v3p0
    {
        public V3p0.LimitationCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationResultObject_v3p0
    {
        public V3p0.LimitationResultType value { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Same shape as BuckingCriteriaObject_v2p1, with value typed from the 3.0 schema.
    /// </summary>
    public class BuckingCriteriaObject_v3p0
    {
        public V3p0.BuckingCriteriaType value { get; set; }
        public string Name { get; set; }
    }
    public class RandomFrequencyCategoryObject_v3p0
    {
        public V3p0.RandomFrequencyCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class ProcessingCategoryObject_v3p0
    {
        public V3p0.ProcessingCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class MachineTypeObject_v3p0
    {
        public V3p0.MachineCategoryType value { get; set; }
        public string Name { get; set; }
    }
    #endregion v3p0
    #region v3p1
    /// <summary>
    /// The 3.1 holders repeat the same nine categories with value typed from the V3p1 namespace.
    /// </summary>
    public class ProductConditionObject_v3p1
    {
        public V3p1.ProductConditionType value { get; set; }
        public string Name { get; set; }
    }
    public class BarkFunctionObject_v3p1
    {
        public V3p1.BarkFunctionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class DistributionCategoryObject_v3p1
    {
        public V3p1.DistributionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationCategoryObject_v3p1
    {
        public V3p1.LimitationCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationResultObject_v3p1
    {
        public V3p1.LimitationResultType value { get; set; }
        public string Name { get; set; }
    }
    public class BuckingCriteriaObject_v3p1
    {
        public V3p1.BuckingCriteriaType value { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Random frequency category holder for 3.1; Name starts null until a caller sets it.
    /// </summary>
    public class RandomFrequencyCategoryObject_v3p1
    {
        public V3p1.RandomFrequencyCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class ProcessingCategoryObject_v3p1
    {
        public V3p1.ProcessingCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class MachineTypeObject_v3p1
    {
        public V3p1.MachineCategoryType value { get; set; }
        public string Name { get; set; }
    }
    #endregion v3p1
    #region v3p2
    /// <summary>
    /// The 3.2 holders repeat the nine categories against the V3p2 namespace.
    /// </summary>
    public class ProductConditionObject_v3p2
    {
        public V3p2.ProductConditionType value { get; set; }
        public string Name { get; set; }
    }
    public class BarkFunctionObject_v3p2
    {
        public V3p2.BarkFunctionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class DistributionCategoryObject_v3p2
    {
        public V3p2.DistributionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationCategoryObject_v3p2
    {
        public V3p2.LimitationCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationResultObject_v3p2
    {
        public V3p2.LimitationResultType value { get; set; }
        public string Name { get; set; }
    }
    public class BuckingCriteriaObject_v3p2
    {
        public V3p2.BuckingCriteriaType value { get; set; }
        public string Name { get; set; }
    }
    public class RandomFrequencyCategoryObject_v3p2
    {
        public V3p2.RandomFrequencyCategoryType value { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Processing category holder for 3.2, with value typed from that version's schema.
    /// </summary>
    public class ProcessingCategoryObject_v3p2
    {
        public V3p2.ProcessingCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class MachineTypeObject_v3p2
    {
        public V3p2.MachineCategoryType value { get; set; }
        public string Name { get; set; }
    }
    #endregion v3p2
    #region v3p3
    /// <summary>
    /// The 3.3 holders are the last set with all nine categories, each typed from the V3p3
    /// namespace.
    /// </summary>
    public class ProductConditionObject_v3p3
    {
        public V3p3.ProductConditionType value { get; set; }
        public string Name { get; set; }
    }
    public class BarkFunctionObject_v3p3
    {
        public V3p3.BarkFunctionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class DistributionCategoryObject_v3p3
    {
        public V3p3.DistributionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationCategoryObject_v3p3
    {
        public V3p3.LimitationCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationResultObject_v3p3
    {
        public V3p3.LimitationResultType value { get; set; }
        public string Name { get; set; }
    }
    public class BuckingCriteriaObject_v3p3
    {
        public V3p3.BuckingCriteriaType value { get; set; }
        public string Name { get; set; }
    }
    public class RandomFrequencyCategoryObject_v3p3
    {
        public V3p3.RandomFrequencyCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class ProcessingCategoryObject_v3p3
    {
        public V3p3.ProcessingCategoryType value { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Machine type holder for 3.3, wrapping V3p3.MachineCategoryType.
    /// </summary>
    public class MachineTypeObject_v3p3
    {
        public V3p3.MachineCategoryType value { get; set; }
        public string Name { get; set; }
    }
    #endregion v3p3
    #region v3p4
    /// <summary>
    /// The 3.4 set covers only product condition, bark function, distribution and limitation
    /// category, and machine type.
    /// </summary>
    public class ProductConditionObject_v3p4
    {
        /// <summary>
        /// value is typed from the V3p4 namespace, so only 3.4 product condition values fit here.
        /// </summary>
        public V3p4.ProductConditionType value { get; set; }
        public string Name { get; set; }
    }
    public class BarkFunctionObject_v3p4
    {
        public V3p4.BarkFunctionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class DistributionCategoryObject_v3p4
    {
        public V3p4.DistributionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationCategoryObject_v3p4
    {
        public V3p4.LimitationCategoryType value { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Machine type holder for 3.4; like the others, Name is independent of value and is never
    /// filled in automatically.
    /// </summary>
    public class MachineTypeObject_v3p4
    {
        public V3p4.MachineCategoryType value { get; set; }
        public string Name { get; set; }
    }
    #endregion v3p4
    #region v3p5
    /// <summary>
    /// The 3.5 set holds only the machine type.
    /// </summary>
    public class MachineTypeObject_v3p5
    {
        /// <summary>
        /// value is the V3p5 MachineCategoryType, distinct from the same-named type in the other
        /// version namespaces.
        /// </summary>
        public V3p5.MachineCategoryType value { get; set; }
        public string Name { get; set; }
    }
    #endregion v3p5
    #region v3p6
    /// <summary>
    /// The 3.6 set covers distribution, limitation category and result, and machine type.
    /// </summary>
    public class DistributionCategoryObject_v3p6
    {
        /// <summary>
        /// value comes from the V3p6 namespace; a 3.4 distribution value needs converting before it
        /// can be stored here.
        /// </summary>
        public V3p6.DistributionCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationCategoryObject_v3p6
    {
        public V3p6.LimitationCategoryType value { get; set; }
        public string Name { get; set; }
    }
    public class LimitationResultObject_v3p6
    {
        /// <summary>
        /// Limitation result holder for 3.6, shaped like the 3.3 one but typed from V3p6.
        /// </summary>
        public V3p6.LimitationResultType value { get; set; }
        public string Name { get; set; }
    }
    public class MachineTypeObject_v3p6
    {
        /// <summary>
        /// Machine type holder for 3.6, wrapping V3p6.MachineCategoryType.
        /// </summary>
        public V3p6.MachineCategoryType value { get; set; }
        public string Name { get; set; }
    }
    #endregion v3p6
}

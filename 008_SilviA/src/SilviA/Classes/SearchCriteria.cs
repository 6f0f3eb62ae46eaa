namespace SilviA.Classes
{
    /// <summary>
    /// One comparison that a search attribute offers (greater, equal, lesser ...). The labels are
    /// static, so the screens set them once from the language texts before building criteria.
    /// </summary>
    public class SearchCriteria
    {
        public static string Is = "is";
        public static string IsNot = "is not";
        public static string IsEqual = "=";
        public static string IsNotEqual = "<>";
        public static string IsGreater = ">";
        public static string IsLesser = "<";
        public static string IsAfter = "after";
        public static string IsBefore = "before";

        public SearchCriteria(SearchCriteriaTypeEnum searchCriteriaType, string name)
        {
            SearchCriteriaType = searchCriteriaType;
            Name = name;
        }

        public SearchCriteriaTypeEnum SearchCriteriaType { get; }

        /// <summary>
        /// The label given when the criterion was built.
        /// </summary>
        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}

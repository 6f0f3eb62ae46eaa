/*
 * Builds the observable lists and small holder objects used with StanForD 3.6 data. The fixed
 * lists (diameter measuring, product condition) fill themselves in their constructors, taking
 * display texts from LanguageHandler. The category, result and product lists copy a caller's
 * sequence in its order. MatrixData pairs a DataTable with length labels that SetLengths rebuilds
 * in place.
 */
namespace SilviA.ViewModel.StanForD_v3p6
{
  using SilviA.Classes;
  using EvdaNix.StanForD;
  using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;

  /// <summary>
  /// Wraps a string in an object, so a collection item exposes a settable Value.
  /// </summary>
  public class StringValue
  {
    public StringValue(string s)
    {
      this.Value = s;
    }

    public string Value { get; set; }
  }

  public class MatrixData
  {
    private System.Data.DataTable mDataContext;
    private readonly ObservableCollection<StringValue> mLengthList = new ObservableCollection<StringValue>();

    public MatrixData()
      : base()
    { }

    public ObservableCollection<StringValue> LengthList
    {
      get { return this.mLengthList; }
    }

    public System.Data.DataTable DataContext
    {
      get { return this.mDataContext; }
      set { this.mDataContext = value; }
    }


    /// <summary>
    /// Refills the same collection instance instead of replacing it, so observers of LengthList see
    /// the new labels; for example, ["3.0","3.3"] gives two StringValue entries in that order. A
    /// null list throws only after the old entries are cleared.
    /// </summary>
    public void SetLengths(List<string> list)
    {
      this.mLengthList.Clear();
      foreach (var item in list)
        this.mLengthList.Add(new StringValue(item));
    }
  }

  public class DiameterMeasuringList : ObservableCollection<IDValueObject>
  {
    public DiameterMeasuringList()
        : base()
    {
      // The IDs are fixed keys; only the displayed text comes from the "General" language section.
      this.Add(new IDValueObject { ID = "Diameter_10mm", Value = LanguageHandler.GetLanguageText("General", "Diameter_10mm") });
      this.Add(new IDValueObject { ID = "Diameter_5mm", Value = LanguageHandler.GetLanguageText("General", "Diameter_5mm") });
    }
  }

  public class ProductConditionList : ObservableCollection<ProductConditionObject>
  {
    public ProductConditionList()
        : base()
    {
      // Entries keep the order Good, Lying, Broken, each pairing a localized name with its enum
      // value.
      this.Add(new ProductConditionObject { Name = LanguageHandler.GetLanguageText("StanForD", "ProductCondition_Good"), Value = StanForD2010.V3p6.ProductConditionType.Good });
      this.Add(new ProductConditionObject { Name = LanguageHandler.GetLanguageText("StanForD", "ProductCondition_Lying"), Value = StanForD2010.V3p6.ProductConditionType.Lying });
      this.Add(new ProductConditionObject { Name = LanguageHandler.GetLanguageText("StanForD", "ProductCondition_Broken"), Value = StanForD2010.V3p6.ProductConditionType.Broken });
    }
  }

  public class ProductConditionObject
  {
    public StanForD2010.V3p6.ProductConditionType Value { get; set; }
    public string Name { get; set; }
  }

  public class LengthDistributionCategoryList : ObservableCollection<DistributionCategoryObject_v3p6>
  {
    public LengthDistributionCategoryList(IEnumerable<DistributionCategoryObject_v3p6> list)
        : base()
    {
      foreach (var item in list)
        base.Add(item);
    }
  }

  public class LimitationCategoryList : ObservableCollection<IDValueObject>
  {
    public LimitationCategoryList(IEnumerable<LimitationCategoryObject_v3p6> list)
        : base()
    {
      // Puts each item's value into ID and its Name into Value, matching LimitationResultList.
      foreach (var item in list)
        this.Add(new IDValueObject { ID = item.value, Value = item.Name });
    }
  }

  public class LimitationResultList : ObservableCollection<IDValueObject>
  {
    public LimitationResultList(IEnumerable<LimitationResultObject_v3p6> list)
        : base()
    {
      foreach (var item in list)
        this.Add(new IDValueObject { ID = item.value, Value = item.Name });
    }
  }

  public class Products : SortableObservableCollection<IDValueObject>
  {
    public Products(IEnumerable<IDValueObject> list)
        : base()
    {
      // Items are added as given, in enumeration order.
      foreach (var item in list)
        this.Add(item);
    }
  }
}

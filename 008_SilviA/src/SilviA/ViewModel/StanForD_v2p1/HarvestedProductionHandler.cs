/*
 * Builds the list of filter attributes that a search over harvested production data offers, and
 * exposes a lazily created summary row collection. BuildSearchAttributes first copies localized
 * operator labels into static fields of the search classes. It then adds numeric attributes with
 * greater, equal and lesser comparisons, followed by selection attributes for product setting,
 * grade and cutting reason. Their choice lists come from the class's product list, its species
 * group definitions and the CuttingReasonType enum. Last comes a date attribute. The type argument
 * decides which products and which species definitions feed these lists.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SilviA.ViewModel.StanForD_v2p1
{
  public partial class HarvestedProductionHandler : EventHandlingHelperClass
  {
    /// <summary>
    /// Returns a new collection on each call, and the attributes appear in it in the order of the
    /// Add calls below.
    /// </summary>
    private SearchAttributeBaseClassCollection BuildSearchAttributes( string type )
    {
      SearchAttributeBaseClassCollection ret = new SearchAttributeBaseClassCollection();

      // Each label is replaced only when its language text exists, so a missing key leaves
      // whatever value the static field already held. These are static fields, so the change
      // reaches every collection created afterwards, not only this result.
      if( LanguageHandler.LanguageTextExists( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.NoFilter ) )
        SearchAttributeBaseClassCollection.NoFilter = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.NoFilter );
      if( LanguageHandler.LanguageTextExists( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.Or ) )
        SearchAttributeBaseClassCollection.OR = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.Or );
      if( LanguageHandler.LanguageTextExists( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.And ) )
        SearchAttributeBaseClassCollection.AND = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.And );

      // The comparison labels must be set before any SearchCriteria below is built, because each
      // constructor call receives the label string as it stands at that moment.
      if( LanguageHandler.LanguageTextExists( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.Is ) )
        SearchCriteria.Is = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.Is );
      if( LanguageHandler.LanguageTextExists( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsAfter ) )
        SearchCriteria.IsAfter = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsAfter );
      if( LanguageHandler.LanguageTextExists( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsBefore ) )
        SearchCriteria.IsBefore = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsBefore );
      if( LanguageHandler.LanguageTextExists( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsEqual ) )
        SearchCriteria.IsEqual = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsEqual );
      if( LanguageHandler.LanguageTextExists( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsGreater ) )
        SearchCriteria.IsGreater = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsGreater );
      if( LanguageHandler.LanguageTextExists( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsLesser ) )
        SearchCriteria.IsLesser = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsLesser );
      if( LanguageHandler.LanguageTextExists( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsNot ) )
        SearchCriteria.IsNot = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsNot );
      if( LanguageHandler.LanguageTextExists( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsNotEqual ) )
        SearchCriteria.IsNotEqual = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.IsNotEqual );


      // Items passed to this selector must be SummarizedRemark instances, since the as cast yields
      // null for any other type and reading the property then throws.
      SearchAttributeBaseClass sac = new SearchAttribute<int>( LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.meters ), ( SI ) => ( SI as SummarizedRemark ).HarvestedWidth );
      // Every attribute gets its own new criteria collection, so changing the choices of one
      // attribute does not touch the others.
      sac.SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>() { new SearchCriteria( SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater ), new SearchCriteria( SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual ), new SearchCriteria( SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser ) };
      ret.Add( sac );

      // The decimal volume attributes follow the width pattern, each reading a different volume
      // property of SummarizedRemark with the same three comparisons.
      sac = new SearchAttribute<decimal>( LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.CubicMetersDemontratedVolumeShort ), ( SI ) => ( SI as SummarizedRemark ).Volume_m3sub );
      sac.SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>() { new SearchCriteria( SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater ), new SearchCriteria( SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual ), new SearchCriteria( SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser ) };
      ret.Add( sac );

      sac = new SearchAttribute<decimal>( LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.CubicMetersDemontratedVolumeOverbark ), ( SI ) => ( SI as SummarizedRemark ).Volume_m3sob );
      sac.SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>() { new SearchCriteria( SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater ), new SearchCriteria( SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual ), new SearchCriteria( SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser ) };
      ret.Add( sac );

      sac = new SearchAttribute<decimal>( LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.CubicMetersDemontratedVolumeUnderbark ), ( SI ) => ( SI as SummarizedRemark ).Volume_m3fub );
      sac.SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>() { new SearchCriteria( SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater ), new SearchCriteria( SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual ), new SearchCriteria( SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser ) };
      ret.Add( sac );

      sac = new SearchAttribute<decimal>( LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.CubicMetersDemontratedVolumeUnderbark ), ( SI ) => ( SI as SummarizedRemark ).Volume_m3fub );
      sac.SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>() { new SearchCriteria( SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater ), new SearchCriteria( SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual ), new SearchCriteria( SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser ) };
      ret.Add( sac );

      // Also an integer attribute with greater, equal and lesser comparisons.
      sac = new SearchAttribute<int>( LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.TracksArea ), ( SI ) => ( SI as SummarizedRemark ).TracksArea );
      sac.SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>() { new SearchCriteria( SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsGreater ), new SearchCriteria( SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.IsEqual ), new SearchCriteria( SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsLesser ) };
      ret.Add( sac );

      // Stays empty when ProductInstructionInfoPerSpeciesList is empty, and in that case the
      // product attribute further down is not added at all.
      SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass> specieslist = new SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass>();
      if( ProductInstructionInfoPerSpeciesList.Count > 0 )
      {
        // With type "H" only product entries are offered; with any other type only product group
        // entries are offered, each labelled by ProductName and keyed by ProductKey.
        if( type == "H" )
        {
          foreach( SpecieProductListViewItem s in ProductInstructionInfoPerSpeciesList )
            if( s.Type == SpecieProductListViewItemTypeEnum.ProductListViewItem )
              specieslist.Add( new SearchAttributeValueSelectionListElement<string>( s.ProductName, s.ProductKey ) );
        }
        else
        {
          IEnumerable<SpecieProductListViewItem> slist = ProductInstructionInfoPerSpeciesList.Where( ( x ) => x.Type == SpecieProductListViewItemTypeEnum.ProductGroupViewItem );
          if( slist != null )
            foreach( SpecieProductListViewItem s in slist )
              specieslist.Add( new SearchAttributeValueSelectionListElement<string>( s.ProductName, s.ProductKey ) );
        }
      }

      // The first choice becomes the attribute's initial value. For example, if the list holds
      // entries for products A and B, A is preselected.
      if( specieslist.Count > 0 )
      {
        // The selector reads ProductSetting from a RadiatedRow as a string wrapped in a
        // one-element list, and the attribute offers only the Is and IsNot criteria.
        SearchAttribute<SearchAttributeValueSelectionListElementBaseClass> producttype = new SearchAttribute<SearchAttributeValueSelectionListElementBaseClass>( LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.ProductSetting ), ( SI ) => new List<IComparable>() { ( SI as RadiatedRow ).ProductSetting.ToString() }, specieslist[ 0 ], specieslist );
        producttype.SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>() { new SearchCriteria( SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.Is ), new SearchCriteria( SearchCriteriaTypeEnum.IS_NOT_EQUAL, SearchCriteria.IsNot ) };
        ret.Add( producttype );
      }

      // Collects the species group definitions whose grades fill the grade choice list.
      List<SpeciesGroupDefinitionMachineType> sgds = new List<SpeciesGroupDefinitionMachineType>();
      if( type != "H" )
      {
        // CombineKeys chooses between combined species-and-grade definitions and plain species
        // group definitions for the single given type.
        if( CombineKeys )
          sgds.Add( GetCombinedSpeciesAndGradeDefinitions( type ) );
        else
          sgds.Add( GetSpeciesGroupDefinitionMachineType( type ) );
      }
      else
      {
        // With type "H", one definition is fetched for each SpeciesSelectionList entry whose ID
        // text is not "H". The combined path passes the Value of the ID cast to UserIDType, while
        // the plain path passes the ID's ToString text.
        foreach( IDValueObject v in SpeciesSelectionList )
        {
          if( v.ID.ToString() != "H" )
          {
            if( CombineKeys )
              sgds.Add( GetCombinedSpeciesAndGradeDefinitions( ( v.ID as UserIDType ).Value ) );
            else
              sgds.Add( GetSpeciesGroupDefinitionMachineType( v.ID.ToString() ) );
          }
        }
      }

      // Grades are gathered across all definitions, without duplicates by GradeNumber and in
      // first-seen order. For example, definitions with grades 1, 2 and 2, 3 give three entries,
      // each labelled with the localized grade text, a space and the number.
      SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass> gradelist = new SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass>();
      string grad = LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.GradeGrade );
      foreach( SpeciesGroupDefinitionMachineType sgd in sgds )
      {
        // A definition whose Grades or Grade is null adds nothing.
        if( sgd.Grades != null )
          if( sgd.Grades.Grade != null )
            foreach( GradeType g in sgd.Grades.Grade )
              if( !gradelist.Any( ( x ) => ( x as SearchAttributeValueSelectionListElement<string> ).Value == g.GradeNumber ) )
                gradelist.Add( new SearchAttributeValueSelectionListElement<string>( grad + " " + g.GradeNumber, g.GradeNumber ) );
      }

      // Added only when at least one grade was found. The first grade becomes the initial value,
      // and rows are matched through GradeNumber as a string.
      if( gradelist.Any() )
      {
        SearchAttribute<SearchAttributeValueSelectionListElementBaseClass> gradelistsa = new SearchAttribute<SearchAttributeValueSelectionListElementBaseClass>( LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.GradeGrade ), ( SI ) => new List<IComparable>() { ( SI as RadiatedRow ).GradeNumber.ToString() }, gradelist[ 0 ], gradelist );
        gradelistsa.SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>() { new SearchCriteria( SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.Is ), new SearchCriteria( SearchCriteriaTypeEnum.IS_NOT_EQUAL, SearchCriteria.IsNot ) };
        ret.Add( gradelistsa );
      }

      // One choice for each CuttingReasonType value, taken in the order Enum.GetValues returns
      // them, which is by underlying value. The label is the plain enum name, not a localized
      // text.
      SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass> cuttingreasons = new SortableObservableCollection<SearchAttributeValueSelectionListElementBaseClass>();
      foreach( CuttingReasonType cut in Enum.GetValues( typeof( CuttingReasonType ) ) )
        cuttingreasons.Add( new SearchAttributeValueSelectionListElement<CuttingReasonType>( cut.ToString(), cut ) );
      if( cuttingreasons.Any() )
      {
        // The selector reads CuttingReason from a RadiatedRow as a string, matching the Is and
        // IsNot criteria.
        SearchAttribute<SearchAttributeValueSelectionListElementBaseClass> cuttingreasonssa = new SearchAttribute<SearchAttributeValueSelectionListElementBaseClass>( LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.CuttingReason ), ( SI ) => new List<IComparable>() { ( SI as RadiatedRow ).CuttingReason.ToString() }, cuttingreasons[ 0 ], cuttingreasons );
        cuttingreasonssa.SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>() { new SearchCriteria( SearchCriteriaTypeEnum.IS_EQUAL, SearchCriteria.Is ), new SearchCriteria( SearchCriteriaTypeEnum.IS_NOT_EQUAL, SearchCriteria.IsNot ) };
        ret.Add( cuttingreasonssa );
      }

      // Only the date part of ScanningTimeStamp is compared, so times within a day do not matter.
      // The initial value is today's local date, and no choice list is given.
      SearchAttribute<DateTime> scanningtimestamp = new SearchAttribute<DateTime>( LanguageHandler.GetLanguageText( StanForDLanguageKeys.SomeTextKeysNordic, StanForDLanguageKeys.ScanningTimeStamp ), ( SI ) => ( SI as RadiatedRow ).ScanningTimeStamp.Date, DateTime.Now.Date, null );
      // The before and after labels are paired with the lesser and greater criteria, and there is
      // no equality option. With the default, rows scanned before today or after today can be
      // chosen.
      scanningtimestamp.SearchCriteriaCollection = new SortableObservableCollection<SearchCriteria>() { new SearchCriteria( SearchCriteriaTypeEnum.IS_LESSER, SearchCriteria.IsBefore ), new SearchCriteria( SearchCriteriaTypeEnum.IS_GREATER, SearchCriteria.IsAfter ) };
      ret.Add( scanningtimestamp );

      return ret;
    }

    /// <summary>
    /// The getter creates an empty collection on first read and again after null has been assigned,
    /// so a read never returns null. The setter goes through SetProperty.
    /// </summary>
    public FelledProductionSummaryRowCollection FelledProductionSummaryRowCollection { get { if( felledProductionSummaryRows == null ) felledProductionSummaryRows = new FelledProductionSummaryRowCollection(); return felledProductionSummaryRows; } set { SetProperty( ref felledProductionSummaryRows, value ); } }
  }
}

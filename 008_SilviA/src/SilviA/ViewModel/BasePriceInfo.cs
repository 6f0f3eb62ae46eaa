/*
 * Holds up to forty integer prices, one per diameter class, as separately bindable cell objects,
 * plus a set of matrix headers labelled with each class's lower diameter limit. Both constructors
 * build a list of diameter classes, hand it to SetUpCells, and fill the header at each class index
 * with that class's lower limit as text. SetUpCells replaces the first Count cells with fresh
 * visible cells at value 0; any cell past the list length keeps its earlier object, which is
 * hidden by default. After that, GetBasePrice and SetBasePrice take a zero-based class index and
 * read or write the Value of the matching cell.
 */
using System;
using C1.WPF;
using C1.WPF.FlexGrid;
using static App.Threading.Strings;

namespace SilviA.ViewModel
{
    /// <summary>
    /// View-model with one price cell per diameter class, up to forty classes. Class index i
    /// (zero-based) always maps to property Cell(i+1) and field _c(i+1), so index 0 is Cell1 and
    /// index 39 is Cell40.
    /// </summary>
    public class BasePriceInfo : Classes.EventHandlingHelperClass
    {
        #region Class variables
        /// <summary>
        /// Forty fixed backing fields instead of a collection. Each starts as a default
        /// CellValueInfo: hidden, value 0, color 0. A cell becomes visible only when SetUpCells
        /// covers its index, so with five classes, cells 6 to 40 stay hidden at 0.
        /// </summary>
        private CellValueInfo _c01 = new CellValueInfo();
        private CellValueInfo _c02 = new CellValueInfo();
        private CellValueInfo _c03 = new CellValueInfo();
        private CellValueInfo _c04 = new CellValueInfo();
        private CellValueInfo _c05 = new CellValueInfo();
        private CellValueInfo _c06 = new CellValueInfo();
        private CellValueInfo _c07 = new CellValueInfo();
        private CellValueInfo _c08 = new CellValueInfo();
        private CellValueInfo _c09 = new CellValueInfo();
        private CellValueInfo _c10 = new CellValueInfo();
        private CellValueInfo _c11 = new CellValueInfo();
        private CellValueInfo _c12 = new CellValueInfo();
        private CellValueInfo _c13 = new CellValueInfo();
        private CellValueInfo _c14 = new CellValueInfo();
        private CellValueInfo _c15 = new CellValueInfo();
        private CellValueInfo _c16 = new CellValueInfo();
        private CellValueInfo _c17 = new CellValueInfo();
        private CellValueInfo _c18 = new CellValueInfo();
        private CellValueInfo _c19 = new CellValueInfo();
        private CellValueInfo _c20 = new CellValueInfo();
        private CellValueInfo _c21 = new CellValueInfo();
        private CellValueInfo _c22 = new CellValueInfo();
        private CellValueInfo _c23 = new CellValueInfo();
        private CellValueInfo _c24 = new CellValueInfo();
        private CellValueInfo _c25 = new CellValueInfo();
        private CellValueInfo _c26 = new CellValueInfo();
        private CellValueInfo _c27 = new CellValueInfo();
        private CellValueInfo _c28 = new CellValueInfo();
        private CellValueInfo _c29 = new CellValueInfo();
        private CellValueInfo _c30 = new CellValueInfo();
        private CellValueInfo _c31 = new CellValueInfo();
        private CellValueInfo _c32 = new CellValueInfo();
        private CellValueInfo _c33 = new CellValueInfo();
        private CellValueInfo _c34 = new CellValueInfo();
        private CellValueInfo _c35 = new CellValueInfo();
        private CellValueInfo _c36 = new CellValueInfo();
        private CellValueInfo _c37 = new CellValueInfo();
        private CellValueInfo _c38 = new CellValueInfo();
        private CellValueInfo _c39 = new CellValueInfo();
        private CellValueInfo _c40 = new CellValueInfo();

        /// <summary>
        /// Backing field for DiameterMatrixHeadersForRowPrice. It starts as an empty MatrixHeaders,
        /// and the constructors write one header per diameter class index into it.
        /// </summary>
        private MatrixHeaders _diameterMatrixHeaders = new MatrixHeaders();
        #endregion

        /// <summary>
        /// Konstruktor som förbereder ett klassobjekt med bashuggningspriser för rullstocks-uppdrag.
        /// </summary>
        public BasePriceInfo(ProductInfo product)
        {
            // With a null product the constructor stops here, so no header is set and all forty
            // cells keep their default hidden, zero state.
            if (product == null)
                return;

            //Lägg till diameterklasser:
            var diameterList = new DiameterClassCollection();
            // Reads one lower diameter limit per class from the product, by zero-based index up to
            // NoDiameterClasses. The loop does not cap the count; SetUpCells later ignores any
            // index of 40 or more.
            for (int i = 0; i < product.NoDiameterClasses; i++)
            {
                // Example: if the lower limit for index 2 is 14, the list entry gets Index 2,
                // DiameterLowerLimit 14, and a Header made of "14" followed by localized string
                // 89921. The matrix header at position 2 becomes plain "14", without that string.
                int ds = product.GetDiameterLowerLimitByIndex(i);
                // GetString comes from the statically imported App.Threading.Strings and looks up
                // text by numeric key. Of this entry, SetUpCells reads only the list's Count;
                // Index, Header and DiameterLowerLimit are not read in this file.
                diameterList.Add(new DiameterClassInfo() { Index = i, Header = ds + GetString(89921), DiameterLowerLimit = ds });
                // The header text is the bare number from int.ToString, so its format follows the
                // current culture's integer formatting.
                this.DiameterMatrixHeadersForRowPrice.SetHeader(i, ds.ToString());
            }

            // Runs after all headers are set. The cell setup needs only the list length, so this
            // order does not change the result.
            SetUpCells(diameterList);            
        }

        /// <summary>
        /// Builds the same state from a diameter class list that already exists, instead of from a
        /// product. Here the headers come from each entry's DiameterLowerLimit, not from a product
        /// lookup.
        /// </summary>
        public BasePriceInfo(DiameterClassCollection diameterList)
        {
            // A null list leaves the object in its default state: no headers, and all cells hidden
            // at 0.
            if (diameterList == null)
                return;

            // Cells are created before the headers in this constructor, the reverse of the product
            // constructor. The two steps touch separate state, so the final result is the same.
            SetUpCells(diameterList);
            // Sets one header for every entry, including any past the fortieth, while SetUpCells
            // only makes the first forty cells visible. A list of 45 entries therefore gives 45
            // headers but only 40 price cells.
            for (int i = 0; i < diameterList.Count; i++)
                this.DiameterMatrixHeadersForRowPrice.SetHeader(i, diameterList[i].DiameterLowerLimit.ToString());
        }

        #region Cell properties
        /// <summary>
        /// Every cell property assigns through the base class's SetProperty. Replacing a whole
        /// cell, as SetUpCells does, goes through this setter; changing only its Value, as
        /// SetBasePrice does, goes through the setter on the CellValueInfo itself.
        /// </summary>
        public CellValueInfo Cell1 { get => _c01; set => SetProperty(ref _c01, value); }
        public CellValueInfo Cell2 { get => _c02; set => SetProperty(ref _c02, value); }
        public CellValueInfo Cell3 { get => _c03; set => SetProperty(ref _c03, value); }
        public CellValueInfo Cell4 { get => _c04; set => SetProperty(ref _c04, value); }
        public CellValueInfo Cell5 { get => _c05; set => SetProperty(ref _c05, value); }
        public CellValueInfo Cell6 { get => _c06; set => SetProperty(ref _c06, value); }
        public CellValueInfo Cell7 { get => _c07; set => SetProperty(ref _c07, value); }
        public CellValueInfo Cell8 { get => _c08; set => SetProperty(ref _c08, value); }
        public CellValueInfo Cell9 { get => _c09; set => SetProperty(ref _c09, value); }
        public CellValueInfo Cell10 { get => _c10; set => SetProperty(ref _c10, value); }
        public CellValueInfo Cell11 { get => _c11; set => SetProperty(ref _c11, value); }
        public CellValueInfo Cell12 { get => _c12; set => SetProperty(ref _c12, value); }
        public CellValueInfo Cell13 { get => _c13; set => SetProperty(ref _c13, value); }
        public CellValueInfo Cell14 { get => _c14; set => SetProperty(ref _c14, value); }
        public CellValueInfo Cell15 { get => _c15; set => SetProperty(ref _c15, value); }
        public CellValueInfo Cell16 { get => _c16; set => SetProperty(ref _c16, value); }
        public CellValueInfo Cell17 { get => _c17; set => SetProperty(ref _c17, value); }
        public CellValueInfo Cell18 { get => _c18; set => SetProperty(ref _c18, value); }
        public CellValueInfo Cell19 { get => _c19; set => SetProperty(ref _c19, value); }
        public CellValueInfo Cell20 { get => _c20; set => SetProperty(ref _c20, value); }
        public CellValueInfo Cell21 { get => _c21; set => SetProperty(ref _c21, value); }
        public CellValueInfo Cell22 { get => _c22; set => SetProperty(ref _c22, value); }
        public CellValueInfo Cell23 { get => _c23; set => SetProperty(ref _c23, value); }
        public CellValueInfo Cell24 { get => _c24; set => SetProperty(ref _c24, value); }
        public CellValueInfo Cell25 { get => _c25; set => SetProperty(ref _c25, value); }
        public CellValueInfo Cell26 { get => _c26; set => SetProperty(ref _c26, value); }
        public CellValueInfo Cell27 { get => _c27; set => SetProperty(ref _c27, value); }
        public CellValueInfo Cell28 { get => _c28; set => SetProperty(ref _c28, value); }
        public CellValueInfo Cell29 { get => _c29; set => SetProperty(ref _c29, value); }
        public CellValueInfo Cell30 { get => _c30; set => SetProperty(ref _c30, value); }
        public CellValueInfo Cell31 { get => _c31; set => SetProperty(ref _c31, value); }
        public CellValueInfo Cell32 { get => _c32; set => SetProperty(ref _c32, value); }
        public CellValueInfo Cell33 { get => _c33; set => SetProperty(ref _c33, value); }
        public CellValueInfo Cell34 { get => _c34; set => SetProperty(ref _c34, value); }
        public CellValueInfo Cell35 { get => _c35; set => SetProperty(ref _c35, value); }
        public CellValueInfo Cell36 { get => _c36; set => SetProperty(ref _c36, value); }
        public CellValueInfo Cell37 { get => _c37; set => SetProperty(ref _c37, value); }
        public CellValueInfo Cell38 { get => _c38; set => SetProperty(ref _c38, value); }
        public CellValueInfo Cell39 { get => _c39; set => SetProperty(ref _c39, value); }
        public CellValueInfo Cell40 { get => _c40; set => SetProperty(ref _c40, value); }
        #endregion

        /// <summary>
        /// Hämtar bastoppris för angiven diameterklass.
        /// </summary>
        /// <param name="diameterClass"></param>
        /// <returns></returns>
        public int GetBasePrice(int diameterClass)
        {
            // Turns the zero-based class index into the one-based cell number. Example:
            // diameterClass 0 becomes 1 and returns Cell1.Value; 39 becomes 40 and returns
            // Cell40.Value.
            diameterClass += 1;

            // Each case returns at once, so exactly one cell is read. Visibility is not checked: a
            // hidden cell inside the range still returns its stored Value, which is 0 unless it
            // has been set.
            switch (diameterClass)
            {
                case 1:
                    return Cell1.Value;

                case 2:
                    return Cell2.Value;

                case 3:
                    return Cell3.Value;

                case 4:
                    return Cell4.Value;

                case 5:
                    return Cell5.Value;

                case 6:
                    return Cell6.Value;

                case 7:
                    return Cell7.Value;

                case 8:
                    return Cell8.Value;

                case 9:
                    return Cell9.Value;

                case 10:
                    return Cell10.Value;

                case 11:
                    return Cell11.Value;

                case 12:
                    return Cell12.Value;

                case 13:
                    return Cell13.Value;

                case 14:
                    return Cell14.Value;

                case 15:
                    return Cell15.Value;

                case 16:
                    return Cell16.Value;

                case 17:
                    return Cell17.Value;

                case 18:
                    return Cell18.Value;

                case 19:
                    return Cell19.Value;

                case 20:
                    return Cell20.Value;

                case 21:
                    return Cell21.Value;

                case 22:
                    return Cell22.Value;

                case 23:
                    return Cell23.Value;

                case 24:
                    return Cell24.Value;

                case 25:
                    return Cell25.Value;

                case 26:
                    return Cell26.Value;

                case 27:
                    return Cell27.Value;

                case 28:
                    return Cell28.Value;

                case 29:
                    return Cell29.Value;

                case 30:
                    return Cell30.Value;

                case 31:
                    return Cell31.Value;

                case 32:
                    return Cell32.Value;

                case 33:
                    return Cell33.Value;

                case 34:
                    return Cell34.Value;

                case 35:
                    return Cell35.Value;

                case 36:
                    return Cell36.Value;

                case 37:
                    return Cell37.Value;

                case 38:
                    return Cell38.Value;

                case 39:
                    return Cell39.Value;

                case 40:
                    return Cell40.Value;

                // Indices below 0 or above 39 end up here, for example -1 becomes 0 and 40 becomes
                // 41.
                default:
                    break;
            }
            // Out-of-range classes yield 0, the same value an unset or zero-priced cell returns,
            // so a caller cannot tell the two cases apart from the result.
            return 0;
        }

        /// <summary>
        /// Sätter bastoppris för angiven diameterklass.
        /// </summary>
        /// <param name="diameterClass"></param>
        /// <param name="price"></param>
        public void SetBasePrice(int diameterClass, int price)
        {
            // Uses the same zero-based to one-based shift as GetBasePrice, so a price written with
            // index k is read back with the same k.
            diameterClass += 1;

            // Writes Value on the existing cell object without replacing it and leaves IsVisible
            // unchanged, so a price set on a hidden cell stays hidden. The switch has no default:
            // an index outside 0 to 39 is ignored, and the call does nothing and reports nothing.
            switch (diameterClass)
            {
                case 1:
                    Cell1.Value = price;
                    break;

                case 2:
                    Cell2.Value = price;
                    break;

                case 3:
                    Cell3.Value = price;
                    break;

                case 4:
                    Cell4.Value = price;
                    break;

                case 5:
                    Cell5.Value = price;
                    break;

                case 6:
                    Cell6.Value = price;
                    break;

                case 7:
                    Cell7.Value = price;
                    break;

                case 8:
                    Cell8.Value = price;
                    break;

                case 9:
                    Cell9.Value = price;
                    break;

                case 10:
                    Cell10.Value = price;
                    break;

                case 11:
                    Cell11.Value = price;
                    break;

                case 12:
                    Cell12.Value = price;
                    break;

                case 13:
                    Cell13.Value = price;
                    break;

                case 14:
                    Cell14.Value = price;
                    break;

                case 15:
                    Cell15.Value = price;
                    break;

                case 16:
                    Cell16.Value = price;
                    break;

                case 17:
                    Cell17.Value = price;
                    break;

                case 18:
                    Cell18.Value = price;
                    break;

                case 19:
                    Cell19.Value = price;
                    break;

                case 20:
                    Cell20.Value = price;
                    break;

                case 21:
                    Cell21.Value = price;
                    break;

                case 22:
                    Cell22.Value = price;
                    break;

                case 23:
                    Cell23.Value = price;
                    break;

                case 24:
                    Cell24.Value = price;
                    break;

                case 25:
                    Cell25.Value = price;
                    break;

                case 26:
                    Cell26.Value = price;
                    break;

                case 27:
                    Cell27.Value = price;
                    break;

                case 28:
                    Cell28.Value = price;
                    break;

                case 29:
                    Cell29.Value = price;
                    break;

                case 30:
                    Cell30.Value = price;
                    break;

                case 31:
                    Cell31.Value = price;
                    break;

                case 32:
                    Cell32.Value = price;
                    break;

                case 33:
                    Cell33.Value = price;
                    break;

                case 34:
                    Cell34.Value = price;
                    break;

                case 35:
                    Cell35.Value = price;
                    break;

                case 36:
                    Cell36.Value = price;
                    break;

                case 37:
                    Cell37.Value = price;
                    break;

                case 38:
                    Cell38.Value = price;
                    break;

                case 39:
                    Cell39.Value = price;
                    break;

                case 40:
                    Cell40.Value = price;
                    break;
            }
        }

        /// <summary>
        /// Anger antalet diameterklasser som gäller för objektet.
        /// </summary>
        /// <param name="diameterList"></param>
        public void SetUpCells(DiameterClassCollection diameterList)
        {
            // A null list changes nothing, so existing cells keep their objects, values and
            // visibility.
            if (diameterList == null)
                return;

            // Only Count is read from the list, never the entries. Calling this again resets every
            // covered cell to value 0, discarding earlier prices. Cells at or past the new Count
            // keep their old objects; after a call with 10 entries and then one with 6, cells 7 to
            // 10 stay visible with their values.
            for (int i = 0; i < diameterList.Count; i++)            
            {
                // Index i replaces the object in Cell(i+1). Assigning a new instance, rather than
                // editing the old one, means anything still holding the previous CellValueInfo
                // sees no change. Only the property setter announces the swap.
                switch (i)
                {
                    case 0:
                        // Each new cell starts visible with value 0, and Color stays at its
                        // default 0.
                        Cell1 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 1:
                        Cell2 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 2:
                        Cell3 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 3:
                        Cell4 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 4:
                        Cell5 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 5:
                        Cell6 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 6:
                        Cell7 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 7:
                        Cell8 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 8:
                        Cell9 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 9:
                        Cell10 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 10:
                        Cell11 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 11:
                        Cell12 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 12:
                        Cell13 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 13:
                        Cell14 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 14:
                        Cell15 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 15:
                        Cell16 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 16:
                        Cell17 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 17:
                        Cell18 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 18:
                        Cell19 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 19:
                        Cell20 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 20:
                        Cell21 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 21:
                        Cell22 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 22:
                        Cell23 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 23:
                        Cell24 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 24:
                        Cell25 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 25:
                        Cell26 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 26:
                        Cell27 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 27:
                        Cell28 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 28:
                        Cell29 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 29:
                        Cell30 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 30:
                        Cell31 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 31:
                        Cell32 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 32:
                        Cell33 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 33:
                        Cell34 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 34:
                        Cell35 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 35:
                        Cell36 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 36:
                        Cell37 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 37:
                        Cell38 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 38:
                        Cell39 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    case 39:
                        Cell40 = new CellValueInfo() { Value = 0, IsVisible = true };
                        break;

                    // Indices 40 and up reach this branch and create no cell. Lists longer than
                    // forty entries are truncated without any error.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Diameterinformation för matrisen med priser för stockrader.
        /// </summary>
        public MatrixHeaders DiameterMatrixHeadersForRowPrice { get => _diameterMatrixHeaders; set => SetProperty(ref _diameterMatrixHeaders, value); }
    }

    /// <summary>
    /// Klass som lagrar enstaka cellinformation för egenskapen om cellvärde skall visas och vilket värde som är lagrat.
    /// </summary>
    public class CellValueInfo : Classes.EventHandlingHelperClass
    {
        #region Classvariables
        /// <summary>
        /// Defaults to false, which keeps every cell hidden until SetUpCells replaces it with a
        /// visible one.
        /// </summary>
        private bool _visible;
        /// <summary>
        /// Integer price for the cell. It is stored as given, with no range or sign check here, and
        /// defaults to 0.
        /// </summary>
        private int _value;
        /// <summary>
        /// Backing value for the Color property, an integer index rather than a color object.
        /// Nothing in this file assigns it, so cells created here carry 0.
        /// </summary>
        private int _colorIndex;
        #endregion

        /// <summary>
        /// Parameterless so the object initializers in SetUpCells can set Value and IsVisible.
        /// Fields not set there keep their defaults: hidden, value 0, color 0.
        /// </summary>
        public CellValueInfo() { }

        /// <summary>
        /// Anger huruvida cellens värde skall visas.
        /// </summary>
        public bool IsVisible { get => _visible; set => SetProperty(ref _visible, value); }

        /// <summary>
        /// Värdedelen som kan visas.
        /// </summary>
        public int Value { get => _value; set => SetProperty(ref _value, value); }

        /// <summary>
        /// Färgmarkering för cellens bakgrund.
        /// </summary>
        public int Color { get => _colorIndex; set => SetProperty(ref _colorIndex, value); }
    }

    /// <summary>
    /// Adds no members, so it behaves exactly like ObservableCollection of SwedishBarkSettings. It
    /// raises collection-change notifications when items are added, removed, replaced or moved.
    /// </summary>
    public class RvrDataCollection : System.Collections.ObjectModel.ObservableCollection<SwedishBarkSettings>
    {
    }
}

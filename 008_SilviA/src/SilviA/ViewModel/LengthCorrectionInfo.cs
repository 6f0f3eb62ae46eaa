/*
 * Holds one row of up to forty cells, each a CellValueInfo exposed as its own property Cell1 to
 * Cell40, together with a StartDiameter number. The constructor first calls Init, which creates
 * one cell for each entry of the given LengthClassCollection, starting from Cell1. Each new cell
 * holds Value 0, is visible and has color 0, and cells past the list's count stay null. Callers
 * then read and write cell values through GetValue and SetValue, which take a zero-based index and
 * map it onto the one-based property names through a switch. Every property setter passes its
 * field, the new value and its own name to the inherited SetProperty, while SetValue only changes
 * Value inside an existing cell object.
 */
using SilviA.Classes;

namespace SilviA.ViewModel {
    /// <summary>
    /// View model for one row of correction cells; it inherits SetProperty from
    /// EventHandlingHelperClass, and every property setter here calls it. Init sets the number of
    /// cells at construction and nothing else in this class creates one, so a slot Init leaves null
    /// stays null unless a caller assigns a CellN property directly.
    /// </summary>
    public class LengthCorrectionInfo : EventHandlingHelperClass {
        /// <summary>
        /// Backing field for StartDiameter; it is written only through the property, which the
        /// constructor sets after the cells exist.
        /// </summary>
        int startDiameter;
        /// <summary>
        /// Backing fields for the forty cells, one per slot. Each starts null, and Init fills only
        /// the positions below the count of the list passed to the constructor; for example, a list
        /// of 12 entries leaves cell13 through cell40 null.
        /// </summary>
        CellValueInfo cell1;
        CellValueInfo cell2;
        CellValueInfo cell3;
        CellValueInfo cell4;
        CellValueInfo cell5;
        CellValueInfo cell6;
        CellValueInfo cell7;
        CellValueInfo cell8;
        CellValueInfo cell9;
        CellValueInfo cell10;
        CellValueInfo cell11;
        CellValueInfo cell12;
        CellValueInfo cell13;
        CellValueInfo cell14;
        CellValueInfo cell15;
        CellValueInfo cell16;
        CellValueInfo cell17;
        CellValueInfo cell18;
        CellValueInfo cell19;
        CellValueInfo cell20;
        CellValueInfo cell21;
        CellValueInfo cell22;
        CellValueInfo cell23;
        CellValueInfo cell24;
        CellValueInfo cell25;
        CellValueInfo cell26;
        CellValueInfo cell27;
        CellValueInfo cell28;
        CellValueInfo cell29;
        CellValueInfo cell30;
        CellValueInfo cell31;
        CellValueInfo cell32;
        CellValueInfo cell33;
        CellValueInfo cell34;
        CellValueInfo cell35;
        CellValueInfo cell36;
        CellValueInfo cell37;
        CellValueInfo cell38;
        CellValueInfo cell39;
        CellValueInfo cell40;

        /// <summary>
        /// Builds the cells from lengthList and then stores startDiameter. Only the list's Count is
        /// read, never its entries, so the list decides how many cells exist but not their
        /// contents. A null list is accepted and leaves every cell null.
        /// </summary>
        public LengthCorrectionInfo(LengthClassCollection lengthList, int startDiameter) {
            // Init runs before StartDiameter is assigned, so by the time the StartDiameter setter
            // runs, the cells for the list's entries are already in place.
            Init(lengthList);

            // Assigned through the property rather than the field, so the initial value passes
            // through SetProperty just as a later change would.
            StartDiameter = startDiameter;
        }

        /// <summary>
        /// Starting diameter for the row, stored as given; no other logic in this class reads it,
        /// so its meaning comes from the code that reads or binds to it.
        /// </summary>
        public int StartDiameter {
            get {
                return startDiameter;
            }
            set {
                // nameof keeps the name string in step with the property if it is renamed; every
                // cell setter below uses the same pattern.
                SetProperty(ref startDiameter, value, nameof(StartDiameter));
            }
        }

        /// <summary>
        /// Cell1 to Cell40 share one shape: the getter returns the backing field and the setter
        /// passes the field, the new object and the property's own name to SetProperty. Assigning a
        /// property swaps the whole CellValueInfo object, unlike SetValue, which edits Value inside
        /// the existing one.
        /// </summary>
        public CellValueInfo Cell1 {
            get {
                return cell1;
            }
            set {
                SetProperty(ref cell1, value, nameof(Cell1));
            }
        }
        public CellValueInfo Cell2 {
            get {
                return cell2;
            }
            set {
                SetProperty(ref cell2, value, nameof(Cell2));
            }
        }
        public CellValueInfo Cell3 {
            get {
                return cell3;
            }
            set {
                SetProperty(ref cell3, value, nameof(Cell3));
            }
        }
        public CellValueInfo Cell4 {
            get {
                return cell4;
            }
            set {
                SetProperty(ref cell4, value, nameof(Cell4));
            }
        }
        public CellValueInfo Cell5 {
            get {
                return cell5;
            }
            set {
                SetProperty(ref cell5, value, nameof(Cell5));
            }
        }
        public CellValueInfo Cell6 {
            get {
                return cell6;
            }
            set {
                SetProperty(ref cell6, value, nameof(Cell6));
            }
        }
        public CellValueInfo Cell7 {
            get {
                return cell7;
            }
            set {
                SetProperty(ref cell7, value, nameof(Cell7));
            }
        }
        public CellValueInfo Cell8 {
            get {
                return cell8;
            }
            set {
                SetProperty(ref cell8, value, nameof(Cell8));
            }
        }
        public CellValueInfo Cell9 {
            get {
                return cell9;
            }
            set {
                SetProperty(ref cell9, value, nameof(Cell9));
            }
        }
        public CellValueInfo Cell10 {
            get {
                return cell10;
            }
            set {
                SetProperty(ref cell10, value, nameof(Cell10));
            }
        }


        /// <summary>
        /// Cells 11 to 20 correspond to zero-based indexes 10 to 19 in Init, SetValue and GetValue.
        /// </summary>
        public CellValueInfo Cell11 {
            get {
                return cell11;
            }
            set {
                SetProperty(ref cell11, value, nameof(Cell11));
            }
        }
        public CellValueInfo Cell12 {
            get {
                return cell12;
            }
            set {
                SetProperty(ref cell12, value, nameof(Cell12));
            }
        }
        public CellValueInfo Cell13 {
            get {
                return cell13;
            }
            set {
                SetProperty(ref cell13, value, nameof(Cell13));
            }
        }
        public CellValueInfo Cell14 {
            get {
                return cell14;
            }
            set {
                SetProperty(ref cell14, value, nameof(Cell14));
            }
        }
        public CellValueInfo Cell15 {
            get {
                return cell15;
            }
            set {
                SetProperty(ref cell15, value, nameof(Cell15));
            }
        }
        public CellValueInfo Cell16 {
            get {
                return cell16;
            }
            set {
                SetProperty(ref cell16, value, nameof(Cell16));
            }
        }
        public CellValueInfo Cell17 {
            get {
                return cell17;
            }
            set {
                SetProperty(ref cell17, value, nameof(Cell17));
            }
        }
        public CellValueInfo Cell18 {
            get {
                return cell18;
            }
            set {
                SetProperty(ref cell18, value, nameof(Cell18));
            }
        }
        public CellValueInfo Cell19 {
            get {
                return cell19;
            }
            set {
                SetProperty(ref cell19, value, nameof(Cell19));
            }
        }
        public CellValueInfo Cell20 {
            get {
                return cell20;
            }
            set {
                SetProperty(ref cell20, value, nameof(Cell20));
            }
        }


        /// <summary>
        /// Cells 21 to 30 correspond to zero-based indexes 20 to 29.
        /// </summary>
        public CellValueInfo Cell21 {
            get {
                return cell21;
            }
            set {
                SetProperty(ref cell21, value, nameof(Cell21));
            }
        }
        public CellValueInfo Cell22 {
            get {
                return cell22;
            }
            set {
                SetProperty(ref cell22, value, nameof(Cell22));
            }
        }
        public CellValueInfo Cell23 {
            get {
                return cell23;
            }
            set {
                SetProperty(ref cell23, value, nameof(Cell23));
            }
        }
        public CellValueInfo Cell24 {
            get {
                return cell24;
            }
            set {
                SetProperty(ref cell24, value, nameof(Cell24));
            }
        }
        public CellValueInfo Cell25 {
            get {
                return cell25;
            }
            set {
                SetProperty(ref cell25, value, nameof(Cell25));
            }
        }
        public CellValueInfo Cell26 {
            get {
                return cell26;
            }
            set {
                SetProperty(ref cell26, value, nameof(Cell26));
            }
        }
        public CellValueInfo Cell27 {
            get {
                return cell27;
            }
            set {
                SetProperty(ref cell27, value, nameof(Cell27));
            }
        }
        public CellValueInfo Cell28 {
            get {
                return cell28;
            }
            set {
                SetProperty(ref cell28, value, nameof(Cell28));
            }
        }
        public CellValueInfo Cell29 {
            get {
                return cell29;
            }
            set {
                SetProperty(ref cell29, value, nameof(Cell29));
            }
        }
        public CellValueInfo Cell30 {
            get {
                return cell30;
            }
            set {
                SetProperty(ref cell30, value, nameof(Cell30));
            }
        }


        /// <summary>
        /// Cells 31 to 40 correspond to zero-based indexes 30 to 39.
        /// </summary>
        public CellValueInfo Cell31 {
            get {
                return cell31;
            }
            set {
                SetProperty(ref cell31, value, nameof(Cell31));
            }
        }
        public CellValueInfo Cell32 {
            get {
                return cell32;
            }
            set {
                SetProperty(ref cell32, value, nameof(Cell32));
            }
        }
        public CellValueInfo Cell33 {
            get {
                return cell33;
            }
            set {
                SetProperty(ref cell33, value, nameof(Cell33));
            }
        }
        public CellValueInfo Cell34 {
            get {
                return cell34;
            }
            set {
                SetProperty(ref cell34, value, nameof(Cell34));
            }
        }
        public CellValueInfo Cell35 {
            get {
                return cell35;
            }
            set {
                SetProperty(ref cell35, value, nameof(Cell35));
            }
        }
        public CellValueInfo Cell36 {
            get {
                return cell36;
            }
            set {
                SetProperty(ref cell36, value, nameof(Cell36));
            }
        }
        public CellValueInfo Cell37 {
            get {
                return cell37;
            }
            set {
                SetProperty(ref cell37, value, nameof(Cell37));
            }
        }
        public CellValueInfo Cell38 {
            get {
                return cell38;
            }
            set {
                SetProperty(ref cell38, value, nameof(Cell38));
            }
        }
        public CellValueInfo Cell39 {
            get {
                return cell39;
            }
            set {
                SetProperty(ref cell39, value, nameof(Cell39));
            }
        }
        /// <summary>
        /// Cell40 is the last slot; a list with more than forty entries still produces only these
        /// forty cells, and no method here reaches past it.
        /// </summary>
        public CellValueInfo Cell40 {
            get {
                return cell40;
            }
            set {
                SetProperty(ref cell40, value, nameof(Cell40));
            }
        }

        /// <summary>
        /// Creates one cell per list entry, in order from Cell1. The switch on the loop index i is
        /// offset by one: i of 0 fills Cell1 and i of 39 fills Cell40. Indexes of 40 and above
        /// match no case and are skipped, so a list of 45 entries yields Cell1 through Cell40 and
        /// nothing more. It only assigns cells and never clears any.
        /// </summary>
        void Init(LengthClassCollection LengthList) {
            // A null list leaves all forty cells null; GetValue then throws NullReferenceException
            // for every index from 0 to 39, while SetValue does nothing.
            if (LengthList == null) {
                return;
            }

            // Only Count is used, so the loop runs once per entry whatever the entries contain; an
            // empty list runs it zero times and leaves every cell null.
            for (int i = 0; i < LengthList.Count; i++) {
                // color is set to 0 on every pass and never changed, so every cell Init creates
                // has Color 0.
                int color = 0;

                // Each case builds a new CellValueInfo with Value 0 and IsVisible true, then
                // stores it through the property setter, so the assignment goes through
                // SetProperty.
                switch (i) {
                    case 0:
                        // Case 0 is the first list entry and fills Cell1; each case label is one
                        // less than the number of the cell it fills.
                        Cell1 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 1:
                        Cell2 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 2:
                        Cell3 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 3:
                        Cell4 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 4:
                        Cell5 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 5:
                        Cell6 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 6:
                        Cell7 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 7:
                        Cell8 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 8:
                        Cell9 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 9:
                        Cell10 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;

                    // Cases 10 to 19 fill Cell11 to Cell20.
                    case 10:
                        Cell11 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 11:
                        Cell12 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 12:
                        Cell13 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 13:
                        Cell14 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 14:
                        Cell15 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 15:
                        Cell16 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 16:
                        Cell17 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 17:
                        Cell18 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 18:
                        Cell19 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 19:
                        Cell20 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;


                    // Cases 20 to 29 fill Cell21 to Cell30.
                    case 20:
                        Cell21 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 21:
                        Cell22 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 22:
                        Cell23 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 23:
                        Cell24 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 24:
                        Cell25 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 25:
                        Cell26 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 26:
                        Cell27 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 27:
                        Cell28 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 28:
                        Cell29 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 29:
                        Cell30 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;

                    // Cases 30 to 39 fill Cell31 to Cell40. The switch has no default branch, so
                    // higher indexes fall through without any effect.
                    case 30:
                        Cell31 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 31:
                        Cell32 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 32:
                        Cell33 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 33:
                        Cell34 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;

                    case 34:
                        Cell35 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 35:
                        Cell36 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 36:
                        Cell37 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 37:
                        Cell38 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    case 38:
                        Cell39 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                    // Case 39 is the fortieth list entry and the final slot.
                    case 39:
                        Cell40 = new CellValueInfo() { Value = 0, IsVisible = true, Color = color };
                        break;
                }
            }
        }
        /// <summary>
        /// Writes price into the Value of the cell at zero-based position cell. It changes the
        /// existing CellValueInfo in place instead of replacing it, so this class's SetProperty is
        /// not called for the CellN property. Calls for a position whose cell is null, or for a
        /// position outside 0 to 39, return without any effect or error.
        /// </summary>
        public void SetValue(int cell, int price) {
            // Converts the zero-based argument to the one-based numbering of the case labels:
            // SetValue(0, 250) becomes case 1 and sets Cell1.Value to 250, and SetValue(39, 250)
            // becomes case 40 and sets Cell40.Value.
            cell++;
            // A negative cell, or one of 40 or more, lands on no case and the method returns
            // without writing; for example, cell -1 becomes 0 and cell 40 becomes 41, and neither
            // has a label.
            switch (cell) {
                case 1:
                    // The null check covers cells Init did not create because the list was
                    // shorter; with a list of 5 entries, SetValue(7, 100) reaches Cell8, finds it
                    // null and skips the write.
                    if (Cell1 != null) {
                        Cell1.Value = price;
                    }
                    break;
                case 2:
                    if (Cell2 != null) {
                        Cell2.Value = price;
                    }
                    break;
                case 3:
                    if (Cell3 != null) {
                        Cell3.Value = price;
                    }
                    break;
                case 4:
                    if (Cell4 != null) {
                        Cell4.Value = price;
                    }
                    break;
                case 5:
                    if (Cell5 != null) {
                        Cell5.Value = price;
                    }
                    break;
                case 6:
                    if (Cell6 != null) {
                        Cell6.Value = price;
                    }
                    break;
                case 7:
                    if (Cell7 != null) {
                        Cell7.Value = price;
                    }
                    break;
                case 8:
                    if (Cell8 != null) {
                        Cell8.Value = price;
                    }
                    break;
                case 9:
                    if (Cell9 != null) {
                        Cell9.Value = price;
                    }
                    break;
                case 10:
                    if (Cell10 != null) {
                        Cell10.Value = price;
                    }
                    break;

                // Indexes 10 to 19 reach Cell11 to Cell20 with the same null guard.
                case 11:
                    if (Cell11 != null) {
                        Cell11.Value = price;
                    }
                    break;
                case 12:
                    if (Cell12 != null) {
                        Cell12.Value = price;
                    }
                    break;
                case 13:
                    if (Cell13 != null) {
                        Cell13.Value = price;
                    }
                    break;
                case 14:
                    if (Cell14 != null) {
                        Cell14.Value = price;
                    }
                    break;
                case 15:
                    if (Cell15 != null) {
                        Cell15.Value = price;
                    }
                    break;
                case 16:
                    if (Cell16 != null) {
                        Cell16.Value = price;
                    }
                    break;
                case 17:
                    if (Cell17 != null) {
                        Cell17.Value = price;
                    }
                    break;
                case 18:
                    if (Cell18 != null) {
                        Cell18.Value = price;
                    }
                    break;
                case 19:
                    if (Cell19 != null) {
                        Cell19.Value = price;
                    }
                    break;
                case 20:
                    if (Cell20 != null) {
                        Cell20.Value = price;
                    }
                    break;

                // Indexes 20 to 29 reach Cell21 to Cell30.
                case 21:
                    if (Cell21 != null) {
                        Cell21.Value = price;
                    }
                    break;
                case 22:
                    if (Cell22 != null) {
                        Cell22.Value = price;
                    }
                    break;
                case 23:
                    if (Cell23 != null) {
                        Cell23.Value = price;
                    }
                    break;
                case 24:
                    if (Cell24 != null) {
                        Cell24.Value = price;
                    }
                    break;
                case 25:
                    if (Cell25 != null) {
                        Cell25.Value = price;
                    }
                    break;
                case 26:
                    if (Cell26 != null) {
                        Cell26.Value = price;
                    }
                    break;
                case 27:
                    if (Cell27 != null) {
                        Cell27.Value = price;
                    }
                    break;
                case 28:
                    if (Cell28 != null) {
                        Cell28.Value = price;
                    }
                    break;
                case 29:
                    if (Cell29 != null) {
                        Cell29.Value = price;
                    }
                    break;
                case 30:
                    if (Cell30 != null) {
                        Cell30.Value = price;
                    }
                    break;

                // Indexes 30 to 39 reach Cell31 to Cell40; each case writes to exactly one cell.
                case 31:
                    if (Cell31 != null) {
                        Cell31.Value = price;
                    }
                    break;
                case 32:
                    if (Cell32 != null) {
                        Cell32.Value = price;
                    }
                    break;
                case 33:
                    if (Cell33 != null) {
                        Cell33.Value = price;
                    }
                    break;
                case 34:
                    if (Cell34 != null) {
                        Cell34.Value = price;
                    }
                    break;

                case 35:
                    if (Cell35 != null) {
                        Cell35.Value = price;
                    }
                    break;
                case 36:
                    if (Cell36 != null) {
                        Cell36.Value = price;
                    }
                    break;
                case 37:
                    if (Cell37 != null) {
                        Cell37.Value = price;
                    }
                    break;
                case 38:
                    if (Cell38 != null) {
                        Cell38.Value = price;
                    }
                    break;
                case 39:
                    if (Cell39 != null) {
                        Cell39.Value = price;
                    }
                    break;
                // Case 40 is the highest reachable slot, reached from cell argument 39.
                case 40:
                    if (Cell40 != null) {
                        Cell40.Value = price;
                    }
                    break;
            }
        }
        /// <summary>
        /// Reads the Value of the cell at zero-based position cell, with the same offset as
        /// SetValue, so a value written by SetValue(n, x) is read back by GetValue(n). Unlike
        /// SetValue, it has no null guard. The caller must ask only for positions below the list
        /// count given to the constructor, because reading Value from a cell Init left null throws
        /// NullReferenceException. Positions outside 0 to 39 return 0 instead.
        /// </summary>
        public int GetValue(int cell) {
            // Shifts to one-based numbering: GetValue(0) reads Cell1 and GetValue(39) reads
            // Cell40.
            cell++;

            switch (cell) {
                case 1:
                    // Each case returns directly, so no break is needed and only one cell is read
                    // per call.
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
                // Indexes 10 to 19 read Cell11 to Cell20.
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
                // Indexes 20 to 29 read Cell21 to Cell30.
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
                // Indexes 30 to 39 read Cell31 to Cell40.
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
            }
            // Reached only when the shifted index matches no case, such as GetValue(-1) or
            // GetValue(40). The 0 returned is the same value a freshly created cell holds, so
            // callers cannot tell the two apart by the result alone.
            return 0;
        }

    }
}

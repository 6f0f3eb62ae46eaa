/*
 * Holds forty numbered header strings, forty numbered margin strings and forty numbered
 * LongTimberLimit values, each behind its own property whose setter hands the backing field to the
 * inherited SetProperty. Callers that work by position use GetHeader and SetHeader, or GetMargin
 * and SetMargin, which turn a zero-based index into one of the numbered properties through a
 * switch. Index 0 maps to Header1 or Margin1 and index 39 to Header40 or Margin40. Any other index
 * reads back as String.Empty and is ignored on write. The copy constructor duplicates another
 * instance slot by slot through the same setters, while the LongTimberLimit slots have no index
 * accessor and are reached only by name.
 */
#region

using SilviA.Classes;

#endregion

namespace SilviA.ViewModel;

/// <summary>
/// The three groups are independent: nothing in this class ties HeaderN, MarginN and
/// LongTimberLimitN together beyond the shared number. No member checks that they are filled
/// together, in any order, or at all, so a caller may set a header and leave its margin and limit
/// at their defaults.
/// </summary>
public class MatrixHeaders : EventHandlingHelperClass {
    /// <summary>
    /// Backing fields for Header1 to Header40 start as null, so a slot never assigned reads back as
    /// null, unlike an out-of-range index, which GetHeader answers with String.Empty. Inside this
    /// class they are touched only by the Header properties, so every write, including those from
    /// SetHeader and the copy constructor, passes through SetProperty. Declaration order here has
    /// no effect on behaviour.
    /// </summary>
    private string _header1;
    private string _header10;
    private string _header11;
    private string _header12;
    private string _header13;
    private string _header14;
    private string _header15;
    private string _header16;
    private string _header17;
    private string _header18;
    private string _header19;
    private string _header2;
    private string _header20;
    private string _header21;
    private string _header22;
    private string _header23;
    private string _header24;
    private string _header25;
    private string _header26;
    private string _header27;
    private string _header28;
    private string _header29;
    private string _header3;
    private string _header30;
    private string _header31;
    private string _header32;
    private string _header33;
    private string _header34;
    private string _header35;
    private string _header36;
    private string _header37;
    private string _header38;
    private string _header39;
    private string _header4;
    private string _header40;
    private string _header5;
    private string _header6;
    private string _header7;
    private string _header8;
    private string _header9;
    /// <summary>
    /// Backing fields for Margin1 to Margin40 follow the same rules as the header fields: null
    /// until assigned, and written only through the Margin properties. Those properties are used by
    /// SetMargin, GetMargin and the copy constructor.
    /// </summary>
    private string _margin1;
    private string _margin10;
    private string _margin11;
    private string _margin12;
    private string _margin13;
    private string _margin14;
    private string _margin15;
    private string _margin16;
    private string _margin17;
    private string _margin18;
    private string _margin19;
    private string _margin2;
    private string _margin20;
    private string _margin21;
    private string _margin22;
    private string _margin23;
    private string _margin24;
    private string _margin25;
    private string _margin26;
    private string _margin27;
    private string _margin28;
    private string _margin29;
    private string _margin3;
    private string _margin30;
    private string _margin31;
    private string _margin32;
    private string _margin33;
    private string _margin34;
    private string _margin35;
    private string _margin36;
    private string _margin37;
    private string _margin38;
    private string _margin39;
    private string _margin4;
    private string _margin40;
    private string _margin5;
    private string _margin6;
    private string _margin7;
    private string _margin8;
    private string _margin9;
    /// <summary>
    /// Backing fields for LongTimberLimit1 to LongTimberLimit40 start at the type's default value.
    /// In this class only the LongTimberLimitN properties and, through them, the copy constructor
    /// read or write these fields, since no get or set by index covers them.
    /// </summary>
    private LongTimberLimit _longTimberLimit1;
    private LongTimberLimit _longTimberLimit10;
    private LongTimberLimit _longTimberLimit11;
    private LongTimberLimit _longTimberLimit12;
    private LongTimberLimit _longTimberLimit13;
    private LongTimberLimit _longTimberLimit14;
    private LongTimberLimit _longTimberLimit15;
    private LongTimberLimit _longTimberLimit16;
    private LongTimberLimit _longTimberLimit17;
    private LongTimberLimit _longTimberLimit18;
    private LongTimberLimit _longTimberLimit19;
    private LongTimberLimit _longTimberLimit2;
    private LongTimberLimit _longTimberLimit20;
    private LongTimberLimit _longTimberLimit21;
    private LongTimberLimit _longTimberLimit22;
    private LongTimberLimit _longTimberLimit23;
    private LongTimberLimit _longTimberLimit24;
    private LongTimberLimit _longTimberLimit25;
    private LongTimberLimit _longTimberLimit26;
    private LongTimberLimit _longTimberLimit27;
    private LongTimberLimit _longTimberLimit28;
    private LongTimberLimit _longTimberLimit29;
    private LongTimberLimit _longTimberLimit3;
    private LongTimberLimit _longTimberLimit30;
    private LongTimberLimit _longTimberLimit31;
    private LongTimberLimit _longTimberLimit32;
    private LongTimberLimit _longTimberLimit33;
    private LongTimberLimit _longTimberLimit34;
    private LongTimberLimit _longTimberLimit35;
    private LongTimberLimit _longTimberLimit36;
    private LongTimberLimit _longTimberLimit37;
    private LongTimberLimit _longTimberLimit38;
    private LongTimberLimit _longTimberLimit39;
    private LongTimberLimit _longTimberLimit4;
    private LongTimberLimit _longTimberLimit40;
    private LongTimberLimit _longTimberLimit5;
    private LongTimberLimit _longTimberLimit6;
    private LongTimberLimit _longTimberLimit7;
    private LongTimberLimit _longTimberLimit8;
    private LongTimberLimit _longTimberLimit9;

    /// <summary>
    /// Leaves every slot at its default, so GetHeader(0) on a fresh instance returns null rather
    /// than String.Empty. Callers that need blank text must set the slot first or test the result
    /// with string.IsNullOrEmpty.
    /// </summary>
    public MatrixHeaders() { }

    /// <summary>
    /// Copies each slot by assigning the source's property to this instance's property rather than
    /// to the field, so SetProperty runs once per slot, 120 times for a full copy of 40 headers, 40
    /// margins and 40 limits. Strings are immutable, so sharing them with the source is harmless.
    /// The LongTimberLimit values are assigned as they are, with no clone step.
    /// </summary>
    public MatrixHeaders(MatrixHeaders copyHeaders) {
        // A null source leaves this instance in the same state as the parameterless constructor
        // instead of failing on the first property read, so new MatrixHeaders(null) is a valid way
        // to get an empty set.
        if (copyHeaders == null) {
            return;
        }

        // Each line reads the source getter, which returns its field unchanged, so values come
        // across exactly, including null for slots the source never set. Headers go first, then
        // margins, then limits.
        Header1 = copyHeaders.Header1;
        Header2 = copyHeaders.Header2;
        Header3 = copyHeaders.Header3;
        Header4 = copyHeaders.Header4;
        Header5 = copyHeaders.Header5;
        Header6 = copyHeaders.Header6;
        Header7 = copyHeaders.Header7;
        Header8 = copyHeaders.Header8;
        Header9 = copyHeaders.Header9;
        Header10 = copyHeaders.Header10;
        Header11 = copyHeaders.Header11;
        Header12 = copyHeaders.Header12;
        Header13 = copyHeaders.Header13;
        Header14 = copyHeaders.Header14;
        Header15 = copyHeaders.Header15;
        Header16 = copyHeaders.Header16;
        Header17 = copyHeaders.Header17;
        Header18 = copyHeaders.Header18;
        Header19 = copyHeaders.Header19;
        Header20 = copyHeaders.Header20;
        Header21 = copyHeaders.Header21;
        Header22 = copyHeaders.Header22;
        Header23 = copyHeaders.Header23;
        Header24 = copyHeaders.Header24;
        Header25 = copyHeaders.Header25;
        Header26 = copyHeaders.Header26;
        Header27 = copyHeaders.Header27;
        Header28 = copyHeaders.Header28;
        Header29 = copyHeaders.Header29;
        Header30 = copyHeaders.Header30;
        Header31 = copyHeaders.Header31;
        Header32 = copyHeaders.Header32;
        Header33 = copyHeaders.Header33;
        Header34 = copyHeaders.Header34;
        Header35 = copyHeaders.Header35;
        Header36 = copyHeaders.Header36;
        Header37 = copyHeaders.Header37;
        Header38 = copyHeaders.Header38;
        Header39 = copyHeaders.Header39;
        Header40 = copyHeaders.Header40;
        // Because no slot depends on another, copying margins after headers only changes the order
        // in which SetProperty runs, not the resulting values.
        Margin1 = copyHeaders.Margin1;
        Margin2 = copyHeaders.Margin2;
        Margin3 = copyHeaders.Margin3;
        Margin4 = copyHeaders.Margin4;
        Margin5 = copyHeaders.Margin5;
        Margin6 = copyHeaders.Margin6;
        Margin7 = copyHeaders.Margin7;
        Margin8 = copyHeaders.Margin8;
        Margin9 = copyHeaders.Margin9;
        Margin10 = copyHeaders.Margin10;
        Margin11 = copyHeaders.Margin11;
        Margin12 = copyHeaders.Margin12;
        Margin13 = copyHeaders.Margin13;
        Margin14 = copyHeaders.Margin14;
        Margin15 = copyHeaders.Margin15;
        Margin16 = copyHeaders.Margin16;
        Margin17 = copyHeaders.Margin17;
        Margin18 = copyHeaders.Margin18;
        Margin19 = copyHeaders.Margin19;
        Margin20 = copyHeaders.Margin20;
        Margin21 = copyHeaders.Margin21;
        Margin22 = copyHeaders.Margin22;
        Margin23 = copyHeaders.Margin23;
        Margin24 = copyHeaders.Margin24;
        Margin25 = copyHeaders.Margin25;
        Margin26 = copyHeaders.Margin26;
        Margin27 = copyHeaders.Margin27;
        Margin28 = copyHeaders.Margin28;
        Margin29 = copyHeaders.Margin29;
        Margin30 = copyHeaders.Margin30;
        Margin31 = copyHeaders.Margin31;
        Margin32 = copyHeaders.Margin32;
        Margin33 = copyHeaders.Margin33;
        Margin34 = copyHeaders.Margin34;
        Margin35 = copyHeaders.Margin35;
        Margin36 = copyHeaders.Margin36;
        Margin37 = copyHeaders.Margin37;
        Margin38 = copyHeaders.Margin38;
        Margin39 = copyHeaders.Margin39;
        Margin40 = copyHeaders.Margin40;

        // The limit values come across without any clone step, so whether the copy and the source
        // then share the same limit objects depends on what LongTimberLimit is. Code that edits a
        // limit in place should keep that in mind.
        LongTimberLimit1 = copyHeaders.LongTimberLimit1;
        LongTimberLimit2 = copyHeaders.LongTimberLimit2;
        LongTimberLimit3 = copyHeaders.LongTimberLimit3;
        LongTimberLimit4 = copyHeaders.LongTimberLimit4;
        LongTimberLimit5 = copyHeaders.LongTimberLimit5;
        LongTimberLimit6 = copyHeaders.LongTimberLimit6;
        LongTimberLimit7 = copyHeaders.LongTimberLimit7;
        LongTimberLimit8 = copyHeaders.LongTimberLimit8;
        LongTimberLimit9 = copyHeaders.LongTimberLimit9;
        LongTimberLimit10 = copyHeaders.LongTimberLimit10;
        LongTimberLimit11 = copyHeaders.LongTimberLimit11;
        LongTimberLimit12 = copyHeaders.LongTimberLimit12;
        LongTimberLimit13 = copyHeaders.LongTimberLimit13;
        LongTimberLimit14 = copyHeaders.LongTimberLimit14;
        LongTimberLimit15 = copyHeaders.LongTimberLimit15;
        LongTimberLimit16 = copyHeaders.LongTimberLimit16;
        LongTimberLimit17 = copyHeaders.LongTimberLimit17;
        LongTimberLimit18 = copyHeaders.LongTimberLimit18;
        LongTimberLimit19 = copyHeaders.LongTimberLimit19;
        LongTimberLimit20 = copyHeaders.LongTimberLimit20;
        LongTimberLimit21 = copyHeaders.LongTimberLimit21;
        LongTimberLimit22 = copyHeaders.LongTimberLimit22;
        LongTimberLimit23 = copyHeaders.LongTimberLimit23;
        LongTimberLimit24 = copyHeaders.LongTimberLimit24;
        LongTimberLimit25 = copyHeaders.LongTimberLimit25;
        LongTimberLimit26 = copyHeaders.LongTimberLimit26;
        LongTimberLimit27 = copyHeaders.LongTimberLimit27;
        LongTimberLimit28 = copyHeaders.LongTimberLimit28;
        LongTimberLimit29 = copyHeaders.LongTimberLimit29;
        LongTimberLimit30 = copyHeaders.LongTimberLimit30;
        LongTimberLimit31 = copyHeaders.LongTimberLimit31;
        LongTimberLimit32 = copyHeaders.LongTimberLimit32;
        LongTimberLimit33 = copyHeaders.LongTimberLimit33;
        LongTimberLimit34 = copyHeaders.LongTimberLimit34;
        LongTimberLimit35 = copyHeaders.LongTimberLimit35;
        LongTimberLimit36 = copyHeaders.LongTimberLimit36;
        LongTimberLimit37 = copyHeaders.LongTimberLimit37;
        LongTimberLimit38 = copyHeaders.LongTimberLimit38;
        LongTimberLimit39 = copyHeaders.LongTimberLimit39;
        LongTimberLimit40 = copyHeaders.LongTimberLimit40;
    }

    #region Methods

    /// <summary>
    /// Maps a zero-based position to its one-based numbered property: headerIndex 0 returns
    /// Header1, 5 returns Header6, and 39 returns Header40. Any other value, including negatives
    /// and anything of 40 or more, returns String.Empty, so reading past either end never throws.
    /// </summary>
    public string GetHeader(int headerIndex) {
        switch (headerIndex) {
        // Case labels run from 0 to 39 while property numbers run from 1 to 40. Adding a slot
        // needs a new case here, a matching case in SetHeader, a line in the copy constructor, and
        // a new field and property, or that slot will be unreachable by index.
        case 0: return Header1;
        case 1: return Header2;
        case 2: return Header3;
        case 3: return Header4;
        case 4: return Header5;
        case 5: return Header6;
        case 6: return Header7;
        case 7: return Header8;
        case 8: return Header9;
        case 9: return Header10;
        case 10: return Header11;
        case 11: return Header12;
        case 12: return Header13;
        case 13: return Header14;
        case 14: return Header15;
        case 15: return Header16;
        case 16: return Header17;
        case 17: return Header18;
        case 18: return Header19;
        case 19: return Header20;
        case 20: return Header21;
        case 21: return Header22;
        case 22: return Header23;
        case 23: return Header24;
        case 24: return Header25;
        case 25: return Header26;
        case 26: return Header27;
        case 27: return Header28;
        case 28: return Header29;
        case 29: return Header30;
        case 30: return Header31;
        case 31: return Header32;
        case 32: return Header33;
        case 33: return Header34;
        case 34: return Header35;
        case 35: return Header36;
        case 36: return Header37;
        case 37: return Header38;
        case 38: return Header39;
        // Highest valid read position. GetHeader(39) returns Header40, and GetHeader(40) falls to
        // the default branch.
        case 39: return Header40;
        // The empty-string fallback cannot be told apart from a slot set to empty on purpose, and
        // it differs from an unset slot, which returns null. For example, GetHeader(40) gives an
        // empty string while GetHeader(0) on a new instance gives null.
        default:
            return System.String.Empty;
        }
    }

    /// <summary>
    /// Same zero-based mapping as GetHeader, but over Margin1 to Margin40: marginIndex 0 returns
    /// Margin1, 12 returns Margin13, and -1 or 40 returns String.Empty.
    /// </summary>
    public string GetMargin(int marginIndex) {
        switch (marginIndex) {
        case 0: return Margin1;
        case 1: return Margin2;
        case 2: return Margin3;
        case 3: return Margin4;
        case 4: return Margin5;
        case 5: return Margin6;
        case 6: return Margin7;
        case 7: return Margin8;
        case 8: return Margin9;
        case 9: return Margin10;
        case 10: return Margin11;
        case 11: return Margin12;
        case 12: return Margin13;
        case 13: return Margin14;
        case 14: return Margin15;
        case 15: return Margin16;
        case 16: return Margin17;
        case 17: return Margin18;
        case 18: return Margin19;
        case 19: return Margin20;
        case 20: return Margin21;
        case 21: return Margin22;
        case 22: return Margin23;
        case 23: return Margin24;
        case 24: return Margin25;
        case 25: return Margin26;
        case 26: return Margin27;
        case 27: return Margin28;
        case 28: return Margin29;
        case 29: return Margin30;
        case 30: return Margin31;
        case 31: return Margin32;
        case 32: return Margin33;
        case 33: return Margin34;
        case 34: return Margin35;
        case 35: return Margin36;
        case 36: return Margin37;
        case 37: return Margin38;
        case 38: return Margin39;
        case 39: return Margin40;
        // Out-of-range reads return String.Empty, so a caller looping from 0 to 39 gets every
        // margin, and any position beyond that yields blank text instead of an exception.
        default:
            return System.String.Empty;
        }
    }

    /// <summary>
    /// Uses the same zero-based index as GetHeader, so SetHeader(i, v) followed by GetHeader(i)
    /// reads v back. For example, SetHeader(3, "x") turns 3 into 4 and writes Header4, which
    /// GetHeader(3) then returns. An out-of-range index is ignored silently, so no exception or
    /// return value tells the caller that the write did nothing.
    /// </summary>
    public void SetHeader(int headerIndex, string value) {
        // The pre-increment shifts the zero-based argument onto the one-based case labels before
        // the comparison; only the local parameter changes, since the int is passed by value.
        // Without it, each write would land one slot lower than the matching GetHeader reads, and
        // index 0 would do nothing. An argument of int.MaxValue wraps to int.MinValue in an
        // unchecked context and reaches the no-op branch.
        switch (++headerIndex) {
        // The default label is listed first, but as in any C# switch it runs only when no case
        // matches, so its position has no effect. Here it discards the value for any index outside
        // 0 to 39.
        default: break;
        // Reached by headerIndex 0 after the increment, the first position that GetHeader also
        // maps to Header1.
        case 1:
            Header1 = value;
            break;
        case 2:
            Header2 = value;
            break;
        case 3:
            Header3 = value;
            break;
        case 4:
            Header4 = value;
            break;
        case 5:
            Header5 = value;
            break;
        case 6:
            Header6 = value;
            break;
        case 7:
            Header7 = value;
            break;
        case 8:
            Header8 = value;
            break;
        case 9:
            Header9 = value;
            break;
        case 10:
            Header10 = value;
            break;
        case 11:
            Header11 = value;
            break;
        case 12:
            Header12 = value;
            break;
        case 13:
            Header13 = value;
            break;
        case 14:
            Header14 = value;
            break;
        case 15:
            Header15 = value;
            break;
        case 16:
            Header16 = value;
            break;
        case 17:
            Header17 = value;
            break;
        case 18:
            Header18 = value;
            break;
        case 19:
            Header19 = value;
            break;
        case 20:
            Header20 = value;
            break;
        case 21:
            Header21 = value;
            break;
        case 22:
            Header22 = value;
            break;
        case 23:
            Header23 = value;
            break;
        case 24:
            Header24 = value;
            break;
        case 25:
            Header25 = value;
            break;
        case 26:
            Header26 = value;
            break;
        case 27:
            Header27 = value;
            break;
        case 28:
            Header28 = value;
            break;
        case 29:
            Header29 = value;
            break;
        case 30:
            Header30 = value;
            break;
        case 31:
            Header31 = value;
            break;
        case 32:
            Header32 = value;
            break;
        case 33:
            Header33 = value;
            break;
        case 34:
            Header34 = value;
            break;
        case 35:
            Header35 = value;
            break;
        case 36:
            Header36 = value;
            break;
        case 37:
            Header37 = value;
            break;
        case 38:
            Header38 = value;
            break;
        case 39:
            Header39 = value;
            break;
        // Last case, reached by headerIndex 39. An argument of 40 becomes 41 and is discarded by
        // the default branch.
        case 40:
            Header40 = value;
            break;
        }
    }

    /// <summary>
    /// Mirror of SetHeader for Margin1 to Margin40. The headerIndex parameter here selects a margin
    /// position, zero-based like GetMargin's, so SetMargin(0, v) writes Margin1 and GetMargin(0)
    /// reads it back. Anything outside 0 to 39 changes nothing.
    /// </summary>
    public void SetMargin(int headerIndex, string value) {
        // Same pre-increment as SetHeader: argument 9 becomes 10 and writes Margin10, which
        // GetMargin(9) returns.
        switch (++headerIndex) {
        // Indexes below 0 or above 39 reach this branch and leave every margin as it was, with
        // nothing reported back to the caller.
        default: break;
        case 1:
            Margin1 = value;
            break;
        case 2:
            Margin2 = value;
            break;
        case 3:
            Margin3 = value;
            break;
        case 4:
            Margin4 = value;
            break;
        case 5:
            Margin5 = value;
            break;
        case 6:
            Margin6 = value;
            break;
        case 7:
            Margin7 = value;
            break;
        case 8:
            Margin8 = value;
            break;
        case 9:
            Margin9 = value;
            break;
        case 10:
            Margin10 = value;
            break;
        case 11:
            Margin11 = value;
            break;
        case 12:
            Margin12 = value;
            break;
        case 13:
            Margin13 = value;
            break;
        case 14:
            Margin14 = value;
            break;
        case 15:
            Margin15 = value;
            break;
        case 16:
            Margin16 = value;
            break;
        case 17:
            Margin17 = value;
            break;
        case 18:
            Margin18 = value;
            break;
        case 19:
            Margin19 = value;
            break;
        case 20:
            Margin20 = value;
            break;
        case 21:
            Margin21 = value;
            break;
        case 22:
            Margin22 = value;
            break;
        case 23:
            Margin23 = value;
            break;
        case 24:
            Margin24 = value;
            break;
        case 25:
            Margin25 = value;
            break;
        case 26:
            Margin26 = value;
            break;
        case 27:
            Margin27 = value;
            break;
        case 28:
            Margin28 = value;
            break;
        case 29:
            Margin29 = value;
            break;
        case 30:
            Margin30 = value;
            break;
        case 31:
            Margin31 = value;
            break;
        case 32:
            Margin32 = value;
            break;
        case 33:
            Margin33 = value;
            break;
        case 34:
            Margin34 = value;
            break;
        case 35:
            Margin35 = value;
            break;
        case 36:
            Margin36 = value;
            break;
        case 37:
            Margin37 = value;
            break;
        case 38:
            Margin38 = value;
            break;
        case 39:
            Margin39 = value;
            break;
        // Highest margin slot, reached by argument 39.
        case 40:
            Margin40 = value;
            break;
        }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Every numbered property follows this pattern: the getter returns the field, and the setter
    /// passes the field by reference to the inherited SetProperty, which performs the assignment
    /// along with any change handling it implements. GetHeader, SetHeader and the copy constructor
    /// all go through these properties, so they share that behaviour instead of bypassing it.
    /// </summary>
    public string Header1 {
        get => _header1;
        set => SetProperty(ref _header1, value);
    }

    public string Header2 {
        get => _header2;
        set => SetProperty(ref _header2, value);
    }

    public string Header3 {
        get => _header3;
        set => SetProperty(ref _header3, value);
    }

    public string Header4 {
        get => _header4;
        set => SetProperty(ref _header4, value);
    }

    public string Header5 {
        get => _header5;
        set => SetProperty(ref _header5, value);
    }

    public string Header6 {
        get => _header6;
        set => SetProperty(ref _header6, value);
    }

    public string Header7 {
        get => _header7;
        set => SetProperty(ref _header7, value);
    }

    public string Header8 {
        get => _header8;
        set => SetProperty(ref _header8, value);
    }

    public string Header9 {
        get => _header9;
        set => SetProperty(ref _header9, value);
    }

    public string Header10 {
        get => _header10;
        set => SetProperty(ref _header10, value);
    }

    public string Header11 {
        get => _header11;
        set => SetProperty(ref _header11, value);
    }

    public string Header12 {
        get => _header12;
        set => SetProperty(ref _header12, value);
    }

    public string Header13 {
        get => _header13;
        set => SetProperty(ref _header13, value);
    }

    public string Header14 {
        get => _header14;
        set => SetProperty(ref _header14, value);
    }

    public string Header15 {
        get => _header15;
        set => SetProperty(ref _header15, value);
    }

    public string Header16 {
        get => _header16;
        set => SetProperty(ref _header16, value);
    }

    public string Header17 {
        get => _header17;
        set => SetProperty(ref _header17, value);
    }

    public string Header18 {
        get => _header18;
        set => SetProperty(ref _header18, value);
    }

    public string Header19 {
        get => _header19;
        set => SetProperty(ref _header19, value);
    }

    public string Header20 {
        get => _header20;
        set => SetProperty(ref _header20, value);
    }

    public string Header21 {
        get => _header21;
        set => SetProperty(ref _header21, value);
    }

    public string Header22 {
        get => _header22;
        set => SetProperty(ref _header22, value);
    }

    public string Header23 {
        get => _header23;
        set => SetProperty(ref _header23, value);
    }

    public string Header24 {
        get => _header24;
        set => SetProperty(ref _header24, value);
    }

    public string Header25 {
        get => _header25;
        set => SetProperty(ref _header25, value);
    }

    public string Header26 {
        get => _header26;
        set => SetProperty(ref _header26, value);
    }

    public string Header27 {
        get => _header27;
        set => SetProperty(ref _header27, value);
    }

    public string Header28 {
        get => _header28;
        set => SetProperty(ref _header28, value);
    }

    public string Header29 {
        get => _header29;
        set => SetProperty(ref _header29, value);
    }

    public string Header30 {
        get => _header30;
        set => SetProperty(ref _header30, value);
    }

    public string Header31 {
        get => _header31;
        set => SetProperty(ref _header31, value);
    }

    public string Header32 {
        get => _header32;
        set => SetProperty(ref _header32, value);
    }

    public string Header33 {
        get => _header33;
        set => SetProperty(ref _header33, value);
    }

    public string Header34 {
        get => _header34;
        set => SetProperty(ref _header34, value);
    }

    public string Header35 {
        get => _header35;
        set => SetProperty(ref _header35, value);
    }

    public string Header36 {
        get => _header36;
        set => SetProperty(ref _header36, value);
    }

    public string Header37 {
        get => _header37;
        set => SetProperty(ref _header37, value);
    }

    public string Header38 {
        get => _header38;
        set => SetProperty(ref _header38, value);
    }

    public string Header39 {
        get => _header39;
        set => SetProperty(ref _header39, value);
    }

    /// <summary>
    /// Last header slot, matched by index 39 in GetHeader and by case 40 in SetHeader. No index
    /// reaches a higher header.
    /// </summary>
    public string Header40 {
        get => _header40;
        set => SetProperty(ref _header40, value);
    }

    /// <summary>
    /// Margin properties parallel the headers. MarginN pairs with index N-1 in GetMargin and
    /// SetMargin, so Margin1 goes with index 0, and setting it goes through SetProperty just like a
    /// header.
    /// </summary>
    public string Margin1 {
        get => _margin1;
        set => SetProperty(ref _margin1, value);
    }

    public string Margin2 {
        get => _margin2;
        set => SetProperty(ref _margin2, value);
    }

    public string Margin3 {
        get => _margin3;
        set => SetProperty(ref _margin3, value);
    }

    public string Margin4 {
        get => _margin4;
        set => SetProperty(ref _margin4, value);
    }

    public string Margin5 {
        get => _margin5;
        set => SetProperty(ref _margin5, value);
    }

    public string Margin6 {
        get => _margin6;
        set => SetProperty(ref _margin6, value);
    }

    public string Margin7 {
        get => _margin7;
        set => SetProperty(ref _margin7, value);
    }

    public string Margin8 {
        get => _margin8;
        set => SetProperty(ref _margin8, value);
    }

    public string Margin9 {
        get => _margin9;
        set => SetProperty(ref _margin9, value);
    }

    public string Margin10 {
        get => _margin10;
        set => SetProperty(ref _margin10, value);
    }

    public string Margin11 {
        get => _margin11;
        set => SetProperty(ref _margin11, value);
    }

    public string Margin12 {
        get => _margin12;
        set => SetProperty(ref _margin12, value);
    }

    public string Margin13 {
        get => _margin13;
        set => SetProperty(ref _margin13, value);
    }

    public string Margin14 {
        get => _margin14;
        set => SetProperty(ref _margin14, value);
    }

    public string Margin15 {
        get => _margin15;
        set => SetProperty(ref _margin15, value);
    }

    public string Margin16 {
        get => _margin16;
        set => SetProperty(ref _margin16, value);
    }

    public string Margin17 {
        get => _margin17;
        set => SetProperty(ref _margin17, value);
    }

    public string Margin18 {
        get => _margin18;
        set => SetProperty(ref _margin18, value);
    }

    public string Margin19 {
        get => _margin19;
        set => SetProperty(ref _margin19, value);
    }

    public string Margin20 {
        get => _margin20;
        set => SetProperty(ref _margin20, value);
    }

    public string Margin21 {
        get => _margin21;
        set => SetProperty(ref _margin21, value);
    }

    public string Margin22 {
        get => _margin22;
        set => SetProperty(ref _margin22, value);
    }

    public string Margin23 {
        get => _margin23;
        set => SetProperty(ref _margin23, value);
    }

    public string Margin24 {
        get => _margin24;
        set => SetProperty(ref _margin24, value);
    }

    public string Margin25 {
        get => _margin25;
        set => SetProperty(ref _margin25, value);
    }

    public string Margin26 {
        get => _margin26;
        set => SetProperty(ref _margin26, value);
    }

    public string Margin27 {
        get => _margin27;
        set => SetProperty(ref _margin27, value);
    }

    public string Margin28 {
        get => _margin28;
        set => SetProperty(ref _margin28, value);
    }

    public string Margin29 {
        get => _margin29;
        set => SetProperty(ref _margin29, value);
    }

    public string Margin30 {
        get => _margin30;
        set => SetProperty(ref _margin30, value);
    }

    public string Margin31 {
        get => _margin31;
        set => SetProperty(ref _margin31, value);
    }

    public string Margin32 {
        get => _margin32;
        set => SetProperty(ref _margin32, value);
    }

    public string Margin33 {
        get => _margin33;
        set => SetProperty(ref _margin33, value);
    }

    public string Margin34 {
        get => _margin34;
        set => SetProperty(ref _margin34, value);
    }

    public string Margin35 {
        get => _margin35;
        set => SetProperty(ref _margin35, value);
    }

    public string Margin36 {
        get => _margin36;
        set => SetProperty(ref _margin36, value);
    }

    public string Margin37 {
        get => _margin37;
        set => SetProperty(ref _margin37, value);
    }

    public string Margin38 {
        get => _margin38;
        set => SetProperty(ref _margin38, value);
    }

    public string Margin39 {
        get => _margin39;
        set => SetProperty(ref _margin39, value);
    }

    /// <summary>
    /// Last margin slot, matched by index 39 in GetMargin and SetMargin. It is also the final
    /// margin assigned by the copy constructor.
    /// </summary>
    public string Margin40 {
        get => _margin40;
        set => SetProperty(ref _margin40, value);
    }

    /// <summary>
    /// Limit properties use the same SetProperty setter but have no index accessor in this class.
    /// Code that walks the limits by number must name each property in turn, as the copy
    /// constructor does.
    /// </summary>
    public LongTimberLimit LongTimberLimit1 {
        get => _longTimberLimit1;
        set => SetProperty(ref _longTimberLimit1, value);
    }

    public LongTimberLimit LongTimberLimit2 {
        get => _longTimberLimit2;
        set => SetProperty(ref _longTimberLimit2, value);
    }

    public LongTimberLimit LongTimberLimit3 {
        get => _longTimberLimit3;
        set => SetProperty(ref _longTimberLimit3, value);
    }

    public LongTimberLimit LongTimberLimit4 {
        get => _longTimberLimit4;
        set => SetProperty(ref _longTimberLimit4, value);
    }

    public LongTimberLimit LongTimberLimit5 {
        get => _longTimberLimit5;
        set => SetProperty(ref _longTimberLimit5, value);
    }

    public LongTimberLimit LongTimberLimit6 {
        get => _longTimberLimit6;
        set => SetProperty(ref _longTimberLimit6, value);
    }

    public LongTimberLimit LongTimberLimit7 {
        get => _longTimberLimit7;
        set => SetProperty(ref _longTimberLimit7, value);
    }

    public LongTimberLimit LongTimberLimit8 {
        get => _longTimberLimit8;
        set => SetProperty(ref _longTimberLimit8, value);
    }

    public LongTimberLimit LongTimberLimit9 {
        get => _longTimberLimit9;
        set => SetProperty(ref _longTimberLimit9, value);
    }

    public LongTimberLimit LongTimberLimit10 {
        get => _longTimberLimit10;
        set => SetProperty(ref _longTimberLimit10, value);
    }

    public LongTimberLimit LongTimberLimit11 {
        get => _longTimberLimit11;
        set => SetProperty(ref _longTimberLimit11, value);
    }

    public LongTimberLimit LongTimberLimit12 {
        get => _longTimberLimit12;
        set => SetProperty(ref _longTimberLimit12, value);
    }

    public LongTimberLimit LongTimberLimit13 {
        get => _longTimberLimit13;
        set => SetProperty(ref _longTimberLimit13, value);
    }

    public LongTimberLimit LongTimberLimit14 {
        get => _longTimberLimit14;
        set => SetProperty(ref _longTimberLimit14, value);
    }

    public LongTimberLimit LongTimberLimit15 {
        get => _longTimberLimit15;
        set => SetProperty(ref _longTimberLimit15, value);
    }

    public LongTimberLimit LongTimberLimit16 {
        get => _longTimberLimit16;
        set => SetProperty(ref _longTimberLimit16, value);
    }

    public LongTimberLimit LongTimberLimit17 {
        get => _longTimberLimit17;
        set => SetProperty(ref _longTimberLimit17, value);
    }

    public LongTimberLimit LongTimberLimit18 {
        get => _longTimberLimit18;
        set => SetProperty(ref _longTimberLimit18, value);
    }

    public LongTimberLimit LongTimberLimit19 {
        get => _longTimberLimit19;
        set => SetProperty(ref _longTimberLimit19, value);
    }

    public LongTimberLimit LongTimberLimit20 {
        get => _longTimberLimit20;
        set => SetProperty(ref _longTimberLimit20, value);
    }

    public LongTimberLimit LongTimberLimit21 {
        get => _longTimberLimit21;
        set => SetProperty(ref _longTimberLimit21, value);
    }

    public LongTimberLimit LongTimberLimit22 {
        get => _longTimberLimit22;
        set => SetProperty(ref _longTimberLimit22, value);
    }

    public LongTimberLimit LongTimberLimit23 {
        get => _longTimberLimit23;
        set => SetProperty(ref _longTimberLimit23, value);
    }

    public LongTimberLimit LongTimberLimit24 {
        get => _longTimberLimit24;
        set => SetProperty(ref _longTimberLimit24, value);
    }

    public LongTimberLimit LongTimberLimit25 {
        get => _longTimberLimit25;
        set => SetProperty(ref _longTimberLimit25, value);
    }

    public LongTimberLimit LongTimberLimit26 {
        get => _longTimberLimit26;
        set => SetProperty(ref _longTimberLimit26, value);
    }

    public LongTimberLimit LongTimberLimit27 {
        get => _longTimberLimit27;
        set => SetProperty(ref _longTimberLimit27, value);
    }

    public LongTimberLimit LongTimberLimit28 {
        get => _longTimberLimit28;
        set => SetProperty(ref _longTimberLimit28, value);
    }

    public LongTimberLimit LongTimberLimit29 {
        get => _longTimberLimit29;
        set => SetProperty(ref _longTimberLimit29, value);
    }

    public LongTimberLimit LongTimberLimit30 {
        get => _longTimberLimit30;
        set => SetProperty(ref _longTimberLimit30, value);
    }

    public LongTimberLimit LongTimberLimit31 {
        get => _longTimberLimit31;
        set => SetProperty(ref _longTimberLimit31, value);
    }

    public LongTimberLimit LongTimberLimit32 {
        get => _longTimberLimit32;
        set => SetProperty(ref _longTimberLimit32, value);
    }

    public LongTimberLimit LongTimberLimit33 {
        get => _longTimberLimit33;
        set => SetProperty(ref _longTimberLimit33, value);
    }

    public LongTimberLimit LongTimberLimit34 {
        get => _longTimberLimit34;
        set => SetProperty(ref _longTimberLimit34, value);
    }

    public LongTimberLimit LongTimberLimit35 {
        get => _longTimberLimit35;
        set => SetProperty(ref _longTimberLimit35, value);
    }

    public LongTimberLimit LongTimberLimit36 {
        get => _longTimberLimit36;
        set => SetProperty(ref _longTimberLimit36, value);
    }

    public LongTimberLimit LongTimberLimit37 {
        get => _longTimberLimit37;
        set => SetProperty(ref _longTimberLimit37, value);
    }

    public LongTimberLimit LongTimberLimit38 {
        get => _longTimberLimit38;
        set => SetProperty(ref _longTimberLimit38, value);
    }

    public LongTimberLimit LongTimberLimit39 {
        get => _longTimberLimit39;
        set => SetProperty(ref _longTimberLimit39, value);
    }

    /// <summary>
    /// Final slot of the last group. All three groups stop at 40, so the highest usable zero-based
    /// index for headers and margins is 39.
    /// </summary>
    public LongTimberLimit LongTimberLimit40 {
        get => _longTimberLimit40;
        set => SetProperty(ref _longTimberLimit40, value);
    }

    #endregion
}

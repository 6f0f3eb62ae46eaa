/*
 * Declares event-handler delegate types, a document-file interface and a set of enums used across
 * the namespace, plus one dialog-pane enum in SilviA.UserControls. No member holds state or runs
 * logic. The flag enums are bit sets meant to be combined with bitwise OR and tested with AND; the
 * others are plain lists of choices.
 */
using System;

namespace App.Threading
{
    public delegate void DataChangedHandler(object sender, RequestEventArgs e);
    /// <summary>
    /// Backed by uint so all 32 bits are usable. Each FlagN is bit N-1, and the named composites
    /// below are ORs of those single bits.
    /// </summary>
    [Flags]
    internal enum ReportOptions : uint
    {
        None                           = 0,
        Flag1               = 1 << 0,
        Flag2               = 1 << 1,
        Flag3             = 1 << 2,
        /// <summary>
        /// Equals 2 | 4 = 6, that is Flag2 and Flag3 set together.
        /// </summary>
        Flags2And3          = 1 << 1 | 1 << 2,
        Flag4              = 1 << 3,
        Flag5               = 1 << 4,
        Flag6              = 1 << 5,
        Flag7               = 1 << 6,
        Flag8              = 1 << 7,
        Flag9              = 1 << 8,
        Flag10              = 1 << 9,
        Flag11              = 1 << 10,
        Flag12              = 1 << 11,
        Flag13              = 1 << 12,
        Flag14              = 1 << 13,
        Flag15              = 1 << 14,
        Flag16              = 1 << 15,
        Flag17              = 1 << 16,
        Flag18              = 1 << 17,
        Flag19              = 1 << 18,
        Flag20              = 1 << 19,
        Flag21              = 1 << 20,
        Flag22              = 1 << 21,
        Flag23              = 1 << 22,
        Flag24              = 1 << 23,
        Flag25              = 1 << 24,
        Flag26              = 1 << 25,
        Flag27              = 1 << 26,
        Flag28              = 1 << 27,
        Flag29              = 1 << 28,
        Flag30              = 1 << 29,
        Flag31              = 1 << 30,
        /// <summary>
        /// Written with 1u because 1 &lt;&lt; 31 is a negative int constant and would not convert
        /// to the uint underlying type at compile time.
        /// </summary>
        Flag32              = 1u << 31,
        /// <summary>
        /// Bits 9, 10, 11 and 15 are Flag10, Flag11, Flag12 and Flag16, giving 512 + 1024 + 2048 +
        /// 32768 = 36352.
        /// </summary>
        CombinedFlagsA          = 1 << 9 | 1 << 10 | 1 << 11 | 1 << 15,
        /// <summary>
        /// Same bits as CombinedFlagsA plus bit 18 (Flag19), so any value containing CombinedFlagsB
        /// also contains CombinedFlagsA.
        /// </summary>
        CombinedFlagsB         = 1 << 9 | 1 << 10 | 1 << 11 | 1 << 15 | 1 << 18,
        CombinedFlagsC = 1 << 6 | 1 << 8 | 1 << 12 | 1 << 13 | 1 << 14 | 1 << 15 | 1 << 17 | 1 << 25 | 1 << 28,
        CombinedFlagsD        = 1 << 22 | 1 << 25 | 1 << 26 | 1 << 29,
        /// <summary>
        /// Bits 8, 17 and 25 are all also in CombinedFlagsC, so this set is a subset of it.
        /// </summary>
        CombinedFlagsE               = 1 << 8 | 1 << 17 | 1 << 25
    }
    internal enum ActivityState
    {
        Inactive,
        Active,
    }
    internal enum WeekDay
    {
        /// <summary>
        /// Numbering starts at 1, so default(WeekDay), which is 0, matches no named day; unlike
        /// System.DayOfWeek, Sunday is 7 here.
        /// </summary>
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        Sunday = 7,
    }
    internal enum PriorityLevel
    {
        Low = 0,
        Medium = 1,
        High = 2,
    }
    public delegate void ItemAddedHandler(object sender, OperationErrorEventArgs e);
    public enum ChoiceKind
    {
        Unset,
        Primary,
        Secondary,
    }
    /// <summary>
    /// Implemented by document types that can be saved, track unsaved changes and report their file
    /// name and file type; the second Save overload also takes a StanForD2010VersionEnum value.
    /// </summary>
    internal interface IDocumentFile
    {
        void Save();
        void Save(EvdaNix.StanForD.StanForD2010VersionEnum version);

        bool GetHasChanges();

        string GetFileName();

        void SetFileName(string filename);

        SilviA.Classes.FileTypeEnum GetFileType();

        bool HandleChanges();
    }

    /// <summary>
    /// Each option is a distinct power of two from 1 up to 2^30, so values can be OR-combined and
    /// still be told apart.
    /// </summary>
    public enum AttributeFlags
    {
        None = 0,
        Option1 = 1,
        Option2 = 2,
        Option3 = 4,
        Option4 = 8,
        Option5 = 16,
        Option6 = 32,
        Option7 = 64,
        Option8 = 128,
        Option9 = 256,
        Option10 = 512,
        Option11 = 1024,
        Option12 = 2048,
        Option13 = 4096,
        Option14 = 8192,
        Option15 = 16384,
        Option16 = 32768,
        Option17 = 65536,
        Option18 = 131072,
        Option19 = 262144,
        Option20 = 524288,
        Option21 = 1048576,
        Option22 = 2097152,
        Option23 = 4194304,
        Option24 = 8388608,
        Option25 = 16777216,
        Option26 = 33554432,
        Option27 = 67108864,
        Option28 = 134217728,
        Option29 = 268435456,
        Option30 = 536870912,
        Option31 = 1073741824,
    }
    public enum ViewMode
    {
        Normal = 0,
        Compact = 1,
        Extended = 2,
    }
    internal enum StandardKind
    {
        Default = 0,
    }
    [Flags]
    internal enum SettingFlags
    {
        None = 0,
        Option1 = 1,
        Option2 = 2,
        Option3 = 4,
        Option4 = 8,
        Option5 = 16,
        Option6 = 32,
        Option7 = 64,
        /// <summary>
        /// 127 is 1 + 2 + 4 + 8 + 16 + 32 + 64, that is Option1 through Option7 all set.
        /// </summary>
        AllOptions = 127,
    }
    public delegate void ItemRemovedHandler(object sender, ContentEventArgs e);
    public enum EnabledState
    {
        Disabled = 0,
        Enabled = 1,
    }
    internal enum ItemPosition
    {
        Start = 0,
        Middle = 1,
        End = 2,
    }
    internal enum ViewLevel
    {
        None = 0,
        Level1 = 1,
        Level2 = 2,
        Level3 = 4,
        Level4 = 8,
        Level5 = 16,
        Level6 = 32,
    }
    public delegate void SelectionChangedHandler(object sender, PayloadEventArgs e);
    /// <summary>
    /// Values start at 1 &lt;&lt; 1 = 2, so no member has the value 0 or uses bit 0.
    /// </summary>
    internal enum SizeClass
    {
        Small = 1 << 1,
        Medium = 1 << 2,
        Large = 1 << 3,
    }
    public enum StatusCode
    {
        Unknown = 0,
        Pending = 1,
        Accepted = 2,
        Rejected = 3,
        Completed = 4,
    }
    public delegate void StatusChangedHandler(object sender, StatusChangedEventArgs e);
    internal delegate void TimerWaitCallback(IntPtr lpParameter, int TimerOrWaitFired);
    public enum DialogState
    {
        Closed = 0,
        Open = 1,
    }
    internal enum WizardStep
    {
        Start = 0,
        Middle = 1,
        Finish = 2,
    }
    public delegate void PropertyChangedHandler(object sender, ResponseEventArgs e);
    internal enum RunPhase
    {
        Initial = 0,
        Running = 1,
        Paused = 2,
        Stopped = 3,
    }
}

namespace SilviA.UserControls
{
    public enum EvaluationDialogPane
    {
        EvaluationInfo,
        EnterLicense
    }
}

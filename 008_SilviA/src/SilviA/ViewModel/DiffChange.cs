namespace SilviA.ViewModel
{
    /// <summary>
    /// One length or diameter class in the class editor: where and what it was (OriginalIndex
    /// -1 for a new class) and where and what it becomes. Margin is used by length classes only.
    /// </summary>
    public class DiffChange
    {
        public int OriginalIndex { get; set; }

        public int OriginalValue { get; set; }

        public int NewIndex { get; set; }

        public int NewValue { get; set; }

        public int Margin { get; set; }
    }
}

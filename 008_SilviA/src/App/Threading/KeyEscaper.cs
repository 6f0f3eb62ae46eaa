namespace App.Threading
{
  /// <summary>
  /// The escaping of KeyValueStore's text: values are written one after another, each followed by
  /// the separator '`'; a '`' inside a value is written as "~`", so that the reader, which skips a
  /// separator preceded by '~', keeps it in the value. A value that ends in '~' cannot be told
  /// from an escaped separator.
  /// </summary>
  internal static class KeyEscaper
  {
    internal const string Separator = "`";

    private const string EscapedSeparator = "~`";

    internal static string Escape(string value)
    {
      return value.Replace(Separator, EscapedSeparator);
    }

    internal static string Unescape(string value)
    {
      return value.Replace(EscapedSeparator, Separator);
    }
  } // class
} // namespace

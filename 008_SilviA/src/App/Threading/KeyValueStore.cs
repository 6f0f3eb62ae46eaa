/*
 * Keeps string key/value pairs in a Hashtable and moves them to and from a LicenseSession as one
 * UTF-8 byte array. KeyValueStore loads lazily through Initialize, which reads the stored bytes
 * once and splits them into alternating keys and values. Flush, SaveChanges and CommitChanges all
 * serialize the table with KeyValueWriter and hand the bytes back to the session. Each field is
 * written escaped and followed by a separator, and null, empty and one special string each get
 * their own encoding, which SplitKeyValues maps back. The persist calls do not load first, so
 * Initialize should run before them, or the stored data is replaced by whatever Entries holds.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace App.Threading
{
  internal class KeyValueStore
  {
    /// <summary>
    /// Source and sink of the serialized bytes; every load and persist goes through it.
    /// </summary>
    internal LicenseSession Storage;
    private bool isLoaded;
    /// <summary>
    /// Keys must be strings, since GetBytes casts each key to string; values are written with
    /// ToString, so after a reload every value is a string or null.
    /// </summary>
    internal Hashtable Entries = new Hashtable();

    public KeyValueStore(LicenseSession
      storage)
    {
      this.Storage = storage;
    }

    private void EnsureLoaded()
    {
      if (!isLoaded)
      {
        LoadFromStorage();
        isLoaded = true;
      }
    }


    public void Flush()
    {
      var result =
        PersistEntries();
    }

    internal virtual bool
      PersistEntries()
    {
      var bytes =
        GetBytes(); // Serializes the current entries to a byte array.
      // An empty table makes the writer return null; it becomes a zero-length array, which
      // LoadFromStorage later treats as nothing to restore.
      if (bytes == null)
      {
        bytes = new byte[0];
      }

      if (bytes != null)
      {
        Storage.PersistEntries(bytes);
      }

      return false;
    }

    internal virtual void
      LoadFromStorage() // Restores the entries from serialized data.
    {
      // Set before the read, so a load that throws is not retried by EnsureLoaded.
      isLoaded = true;
      var bytes = Storage.LoadFromStorage();
      if (bytes != null)
      {
        // A zero-length array, as written for an empty table, leaves Entries untouched rather than
        // cleared.
        if (bytes.Length > 0)
        {
          SetBytes(bytes);
        }
      }
    }

    internal void SaveChanges()
    {
      var result =
        PersistEntries();
    }

    internal void Initialize()
    {
      EnsureLoaded();
    }

    internal void CommitChanges()
    {
      var result =
        PersistEntries();
    }

    private byte[] GetBytes()
    {
      var writer = new KeyValueWriter();
      // Hashtable order is not defined, so the byte layout can differ between runs, but each key
      // and its value stay next to each other as consecutive fields.
      foreach (string key in Entries.Keys)
      {
        writer.AppendString(key.
          ToString());
        var value = Entries[key];
        writer.AppendString(
          value != null
            ? value.
              ToString()
            : null);
      }

      return writer.GetBytes();
    }

    private void SetBytes(byte[] bytes)
    {
      // The '`' character separates the values in the serialized string. A '`' preceded by '~' belongs to the value.
      Entries.Clear();
      if (bytes != null)
      {
        var text = Encoding.UTF8.GetString(bytes, 0,
          bytes.Length);

        // Fields alternate key, value; for example the segments k1, v1, k2 and an empty field give
        // k1 mapped to v1 and k2 mapped to null.
        var values = SplitKeyValues(text);
        // Expects an even count; an odd count makes values[index + 1] throw, and a null key (an
        // empty key field) makes the Hashtable assignment throw.
        for (var index = 0; index <
                            values
          .Count; index += 2)
        {
          var _value = values[
            index]; Entries[_value] = values[index + 1];
        }
      }
    }

    internal static ArrayList SplitKeyValues(string text)
    {
      var values = new ArrayList();
      if (text == null || text.Length == 0)
      {
        return values;
      }

      // start marks where the current field begins and only moves past an unescaped separator;
      // index alone moves past escaped separators so they stay inside the field.
      for (int index = 0, start = index;
           index < text.Length;)
      {
        int separatorIndex = text.IndexOf(
          Separator,
          index);
        // With no further separator the rest of the text is the final field; text ending in a
        // separator leaves index at text.Length, so the loop ends without adding an extra value.
        if (separatorIndex == -1)
        {
          string lastValue = text.Substring(
            start,
            text.Length - start);
          lastValue =
            KeyEscaper.Unescape(lastValue);
          values.Add(
            lastValue); // last value. Add. We are done.
          break;
        }

        if (separatorIndex > 0) // a separator preceded by the escape character belongs to the value, just skip it.
        {
          if (text[separatorIndex - 1] == EscapeCharacter)
          {
            index = separatorIndex + 1;
            continue;
          }
        }

        // Two adjacent separators mark a field written for a null value.
        if (separatorIndex == start)
        {
          values.Add(null); // empty value
        }
        else
        {
          var value = text.Substring(
            start, separatorIndex - start);
          value =
            KeyEscaper.Unescape(
              value); // Convert the serialized string value back to the correct characters.

          // Reverses KeyValueWriter.AppendString: the Strings.GetString(174910) text reads back as
          // String.Empty, and the Strings.GetString(174913) substitute reads back as the
          // Strings.GetString(174910) text.
          if (Equals(value, Strings.GetString(174910)))
          {
            value = String.Empty;
          }
          else if (Equals(value, Strings.GetString(174913)))
          {
            value = Strings.GetString(174910);
          }

          values.Add(value);
        }

        index = separatorIndex + 1;
        start = index;
      }

      return values;
    }

    #region Fields

    private static readonly char Separator = '`';
    private static readonly char EscapeCharacter = '~';
    #endregion
  } // class

  internal class KeyValueWriter
  {
    internal MemoryStream Buffer;
    internal byte[] CachedBytes;
    /// <summary>
    /// Scratch buffer reused to encode one field at a time; it grows on demand.
    /// </summary>
    internal byte[] EncodeBuffer = new byte[200];

    internal KeyValueWriter()
    {
      Buffer = new MemoryStream();
    }

    internal void AppendString(string value)
    {
      if (value == null)
      {
        Buffer.Write(SeparatorBytes, 0, SeparatorBytes.Length);
        return;
      }

      // An empty string is written as the EmptyValueBytes text so it can be told apart from a null
      // field.
      if (value.Length == 0)
      {
        Buffer.Write(EmptyValueBytes, 0, EmptyValueBytes.Length);
        Buffer.Write(SeparatorBytes, 0, SeparatorBytes.Length);
        return;
      }

      // A one-character value equal to that same text is swapped for the Strings.GetString(174913)
      // text, which SplitKeyValues turns back.
      if (value.Length == 1)
      {
        if (Equals(value, Strings.GetString(174910)))
        {
          value = Strings.GetString(174913);
        }
      }

      value =
        KeyEscaper.Escape(value); // Convert the characters to a serialized format, can be saved in the stream.

      var byteCount = Encoding.UTF8.GetByteCount(value);

      // Growth at least doubles: from the initial 200 bytes, a 300-byte value gives 400 and a
      // 500-byte value gives 500.
      if (byteCount > EncodeBuffer.Length)
      {
        EncodeBuffer =
          new byte[Math.Max(byteCount, EncodeBuffer.Length * 2)];
      }

      var written = Encoding.UTF8.GetBytes(value, 0,
        value.Length, EncodeBuffer, 0);
      Buffer.Write(EncodeBuffer, 0, written);
      Buffer.Write(SeparatorBytes, 0, SeparatorBytes.Length);
    }

    internal byte[] GetBytes()
    {
      // After the first call the array is cached, so strings appended later do not appear in the
      // result unless SetBytes replaces the cache.
      if (CachedBytes != null)
      {
        return CachedBytes;
      }

      // Nothing written yields null, not an empty array; PersistEntries replaces that null with a
      // zero-length array.
      if (Buffer.Position == 0)
      {
        return null;
      }

      CachedBytes = Buffer.ToArray();
      return CachedBytes;
    }

    internal void SetBytes(byte[] bytes)
    {
      CachedBytes = bytes;
    }

    #region Fields

    private static readonly byte[] SeparatorBytes =
      Encoding.UTF8.GetBytes(KeyEscaper.Separator); // separator

    private static readonly byte[] EmptyValueBytes =
      Encoding.UTF8.GetBytes(Strings.GetString(174910));

    #endregion
  } // class
} // namespace

/*
 * Holds the extension helpers used when StanForD 2010 schema objects are mapped between schema
 * versions, and the entry points that pick a version-specific converter. The array helpers filter,
 * project and copy while treating null and "default" values alike, so an empty result usually
 * becomes null rather than an empty array. IsDefault decides what counts as default: it recurses
 * through public properties and keeps per-type reflection results in two shared concurrent caches.
 * Document lookup walks an envelope's messages and attachments, decodes embedded content (Base64
 * when flagged) and deserializes it into a message document. Each schema region pairs per-version
 * wrappers that forward to that version's converter with a To(version) switch that accepts exact
 * version strings and throws ArgumentException for any other string.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace EvdaNix.Schema.StanForD.StanForD2010
{
    /// <summary>
    /// Every member is static, and most are extension methods. The only mutable shared state is the
    /// two caches behind IsDefault; they are concurrent dictionaries, so callers on several threads
    /// may fill them at the same time.
    /// </summary>
    public static class Transform
    {
        #region Constants

        /// <summary>
        /// Fallback text that AsNonNegativeInteger returns when its input does not parse as an
        /// unsigned integer.
        /// </summary>
        private const string NonNegativeInteger = "0";
        /// <summary>
        /// Fallback text that AsPositiveInteger returns when its input is not an unsigned integer
        /// greater than zero.
        /// </summary>
        private const string PositiveInteger = "1";

        #endregion

        #region Helper methods

        /// <summary>
        /// Runs action on each element with its zero-based index, for side effects only, and
        /// returns the same array instance so calls can be chained. Null and empty arrays come back
        /// untouched and action is never invoked for them.
        /// </summary>
        internal static T[] Apply<T>(this T[] xs, Action<T, int> action)
        {
            if (xs == null) return xs;
            if (xs.Length == 0) return xs;

            for (int c = 0; c < xs.Length; c++) action(xs[c], c);

            return xs;
        }

        /// <summary>
        /// Copies a collection into a new array in its enumeration order. A null collection gives
        /// null, but an empty one gives an empty array, unlike most helpers here, which collapse
        /// empty results to null.
        /// </summary>
        internal static T[] ToArray<T>(this ICollection<T> xs)
        {
            if (xs == null) return null;
            T[] result = new T[xs.Count];
            xs.CopyTo(result, 0);
            return result;
        }
        /// <summary>
        /// Returns the dictionary's values as an array in the dictionary's enumeration order, or
        /// null when the dictionary itself is null; an empty dictionary gives an empty array.
        /// </summary>
        internal static T[] ToArray<K, T>(this Dictionary<K, T> ds) => ds?.Values == null ? null : ToArray<T>((ICollection<T>)ds.Values);

        /// <summary>
        /// Produces the dictionary's values ordered by keySelector. Both a null and an empty
        /// dictionary give null, so callers cannot tell the two apart.
        /// </summary>
        internal static T[] ToSortedArray<K, T>(this Dictionary<K, T> ds, Func<T, K> keySelector)
        {
            if (ds == null) return null;
            if (ds.Count == 0) return null;

            // The values are copied out first, so the sort that follows never touches the
            // dictionary itself.
            var result = ds.ToArray();
            result.SortBy(keySelector);
            return result;

        }

        /// <summary>
        /// Sorts in place with the default comparer of the key type. Array.Sort is not stable, so
        /// elements whose keys compare equal may change their relative order. Arrays of zero or one
        /// element return at once, and keySelector is never called for them.
        /// </summary>
        internal static void SortBy<K, T>(this T[] xs, Func<T, K> keySelector)
        {
            if (xs == null || xs.Length <= 1) return;

            Array.Sort(xs, (a, b) => Comparer<K>.Default.Compare(keySelector(a), keySelector(b)));

        }
        /// <summary>
        /// Inserts each item under the key chosen by selector. With doReplace false the first item
        /// seen for a key wins, and with true the last one wins. A null sequence is ignored, but a
        /// null key from selector makes the dictionary throw.
        /// </summary>
        internal static void Add<K, T>(this Dictionary<K, T> ds, IEnumerable<T> xs, Func<T, K> selector, bool doReplace)
        {
            if (xs == null) return;
            foreach (var x in xs)
            {
                var key = selector(x);
                if (doReplace || !ds.ContainsKey(key)) ds[key] = x;
            }
        }

        /// <summary>
        /// Returns a new array one element longer with x appended, and never modifies the input.
        /// Null and empty inputs both give a one-element array holding x.
        /// </summary>
        internal static T[] Add<T>(this T[] xs, T x)
        {
            if (IsNullOrEmpty(xs)) return new[] { x };

            var result = new T[xs.Length + 1];

            xs.CopyTo(result, 0);

            result[xs.Length] = x;

            return result;
        }

        /// <summary>
        /// Reads the text as a whole number of seconds and adds it to the time. Text that
        /// int.TryParse rejects adds zero, so "90" moves the time forward by a minute and a half,
        /// while "abc" or "1.5" leaves it unchanged.
        /// </summary>
        internal static DateTime AddSeconds(this DateTime from, string timeSpanInSecondsAsString)
            => from + TimeSpan.FromSeconds((int.TryParse(timeSpanInSecondsAsString, out var v) ? v : 0));
        /// <summary>
        /// Rounds the elapsed time to whole seconds using Math.Round's default round-half-to-even
        /// rule, so 2.5 s gives "2" and 3.5 s gives "4". The result is negative when endTime comes
        /// before startTime, and it is formatted with the current culture.
        /// </summary>
        public static string ToTimeSpanInSecondsAsString(this DateTime startTime, DateTime endTime)
            => Math.Round((endTime - startTime).TotalSeconds).ToString();

        /// <summary>
        /// Keeps, in order, only the elements whose runtime type is Ex; null elements never match.
        /// The result is null when nothing matches, the buffer itself when every element matches,
        /// and otherwise the buffer trimmed to the number of matches.
        /// </summary>
        internal static Ex[] As<Ex>(this object[] xs)
        {
            if (xs == null) return null;
            var result = new Ex[xs.Length];
            int index = 0;
            for (int c = 0; c < xs.Length; c++)
            {
                if (xs[c] is Ex v)
                {
                    result[index++] = v;
                }
            }
            // This three-way ending recurs in the helpers below. No kept element gives null rather
            // than an empty array, a full match returns the buffer without a copy, and a partial
            // match shrinks the buffer to the kept count.
            if (index == 0) return null;
            if (index == xs.Length) return result;
            Array.Resize(ref result, index);
            return result;
        }

        /// <summary>
        /// Like As, but it accepts elements of either type. T0 is tested first, so an element that
        /// fits both types is stored as T0. Each match is stored through OneOf's conversion from T0
        /// or T1, and elements of neither type are dropped.
        /// </summary>
        internal static OneOf<T0, T1>[] AsOneOf<T0, T1>(this object[] xs)
        {
            if (xs == null) return null;
            var result = new OneOf<T0, T1>[xs.Length];
            int index = 0;
            for (int c = 0; c < xs.Length; c++)
            {
                if (xs[c] is T0 v0) result[index++] = v0;
                else if (xs[c] is T1 v1) result[index++] = v1;
            }
            if (index == 0) return null;
            if (index == xs.Length) return result;
            Array.Resize(ref result, index);
            return result;
        }
        /// <summary>
        /// Drops null entries but keeps empty and whitespace-only strings, in their original order;
        /// unlike Optional below, blank text survives. The result is null only when every entry is
        /// null or the array is empty.
        /// </summary>
        internal static string[] To(this string[] xs)
        {
            if (xs == null) return null;

            var result = new string[xs.Length];
            int index = 0;

            for (int c = 0; c < xs.Length; c++)
            {
                var v = xs[c];
                if (!(v is null)) result[index++] = v;
            }
            if (index == 0) return null;
            if (index == xs.Length) return result;
            Array.Resize(ref result, index);
            return result;
        }

        /// <summary>
        /// Drops entries that are null, empty or whitespace-only by passing each through the
        /// single-string To. For example {"a", " ", null} gives {"a"}, while input where every
        /// entry is blank gives null. Kept strings are not trimmed.
        /// </summary>
        internal static string[] Optional(this string[] xs)
        {
            if (xs == null) return null;

            var list = new List<string>(xs.Length);

            for (int c = 0; c < xs.Length; c++)
            {
                var value = To(xs[c]);
                if (value != null) list.Add(value);
            }

            return list.Count == 0 ? null : list.ToArray();
        }

        /// <summary>
        /// Wraps a single value in a one-element array, or returns null for a null value so that an
        /// optional element stays absent instead of becoming an array holding null.
        /// </summary>
        internal static T[] AsArray<T>(this T x)
        {
            if (x == null) return null;
            return new[] { x };
        }

        /// <summary>
        /// Returns the first element that IsDefault rejects, so null, zero, false, blank strings,
        /// the string "0" and objects whose properties are all default are all skipped. When every
        /// element is skipped the result is default(T).
        /// </summary>
        internal static T First<T>(this T[] xs)
        {
            if (xs == null) return default(T);
            if (xs.Length == 0) return default(T);

            foreach (var x in xs) if (!IsDefault(x)) return x;

            return default(T);

        }

        /// <summary>
        /// Returns the first element that satisfies predicate, or default(T) when none does. Unlike
        /// the parameterless overload, default elements are still passed to predicate and may be
        /// returned.
        /// </summary>
        internal static T First<T>(this T[] xs, Func<T, bool> predicate)
        {
            if (xs == null) return default(T);
            if (xs.Length == 0) return default(T);

            foreach (var x in xs) if (predicate(x)) return x;

            return default(T);

        }


        /// <summary>
        /// Projects the elements in order and returns the first projection that IsDefault rejects.
        /// Elements after that match are never projected, so selector side effects stop there; with
        /// no match the result is default(Ex).
        /// </summary>
        internal static Ex First<In, Ex>(this In[] xs, Func<In, Ex> selector)
        {
            if (xs == null) return default(Ex);
            if (xs.Length == 0) return default(Ex);

            foreach (var x in xs)
            {
                var result = selector(x);

                if (!IsDefault(result)) return result;
            }

            return default(Ex);
        }


        /// <summary>
        /// Projects every element and keeps only the results IsDefault rejects, in source order, so
        /// the output can be shorter than the input. For example, a selector yielding {0, 5, 0, 7}
        /// gives {5, 7}. The result is null when nothing survives.
        /// </summary>
        internal static Ex[] To<In, Ex>(this In[] xs, Func<In, Ex> selector)
        {
            if (xs == null) return null;
            var result = new Ex[xs.Length];
            var index = 0;
            for (int c = 0; c < xs.Length; c++)
            {
                Ex r = selector(xs[c]);
                if (!IsDefault(r)) result[index++] = r;
            }
            if (index == 0) return null;
            if (index == xs.Length) return result;
            Array.Resize(ref result, index);
            return result;
        }

        /// <summary>
        /// Filters the same way as the overload above, but a null input or a result where every
        /// projection is default gives a one-element array holding defaultValue. The caller
        /// therefore always receives at least one entry.
        /// </summary>
        internal static Ex[] To<In, Ex>(this In[] xs, Func<In, Ex> selector, Ex defaultValue)
        {
            if (xs == null) return new[] { defaultValue };

            var result = new Ex[xs.Length];
            var index = 0;

            for (int c = 0; c < xs.Length; c++)
            {
                Ex r = selector(xs[c]);

                if (!IsDefault(r)) result[index++] = r;

            }

            if (index == 0) return new[] { defaultValue };
            if (index == xs.Length) return result;

            Array.Resize(ref result, index);

            return result;

        }

        /// <summary>
        /// The second argument passed to selector is a one-based running number that counts the
        /// results kept so far, not the element's position. If the first element projects to
        /// default, the second element is passed 1 as well.
        /// </summary>
        internal static Ex[] To<In, Ex>(this In[] xs, Func<In, int, Ex> selector)
        {
            if (xs == null) return null;

            var result = new Ex[xs.Length];
            var index = 0;

            for (int c = 0; c < xs.Length; c++)
            {

                Ex r = selector(xs[c], index + 1);

                // index advances only when a result is kept, and that is what keeps the numbers
                // handed to selector free of gaps.
                if (!IsDefault(r)) result[index++] = r;

            }

            if (index == 0) return null;
            if (index == xs.Length) return result;
            Array.Resize(ref result, index);
            return result;
        }

        /// <summary>
        /// Applies predicate before projecting, so selector runs only on the accepted elements.
        /// Unlike the other To overloads, a projection that is default is still stored, so the
        /// output length equals the number of accepted elements.
        /// </summary>
        public static Ex[] To<In, Ex>(this In[] xs, Func<In, bool> predicate, Func<In, Ex> selector)
        {
            if (xs == null) return null;
            var result = new Ex[xs.Length];
            int index = 0;
            for (int c = 0; c < xs.Length; c++)
            {
                if (!predicate(xs[c])) continue;
                result[index++] = selector(xs[c]);
            }
            if (index == 0) return null;
            if (index == xs.Length) return result;
            Array.Resize(ref result, index);
            return result;
        }

        /// <summary>
        /// Flattens the arrays returned by selector into one array, in order. Null arrays from
        /// selector are skipped, while null entries inside a returned array are kept. An overall
        /// empty result gives null.
        /// </summary>
        internal static Ex[] Merge<In, Ex>(this In[] xs, Func<In, Ex[]> selector)
        {
            if (xs == null) return null;

            var result = new List<Ex>();

            for (int c = 0; c < xs.Length; c++)
            {
                var values = selector(xs[c]);
                if (values != null)
                {
                    foreach (var value in values) result.Add(value);
                }
            }

            if (result.Count == 0) return null;

            return result.ToArray();
        }

        /// <summary>
        /// Skips the input elements that IsDefault rejects and passes each remaining element a
        /// one-based ulong sequence number. Each accepted element owns one output slot. A default
        /// projection leaves its slot at default(Ex), so slot positions and sequence numbers stay
        /// aligned with the accepted inputs.
        /// </summary>
        public static Ex[] To<In, Ex>(this In[] xs, Func<In, ulong, Ex> to)
        {
            if (xs == null) return null;

            var result = new Ex[xs.Length];
            var index = 0ul;

            for (int c = 0; c < xs.Length; c++)
            {
                if (IsDefault(xs[c])) continue;

                Ex r = to(xs[c], index + 1ul);

                if (!IsDefault(r)) result[index] = r;
                // The counter moves on even when r is default, which keeps later sequence numbers
                // in step with the accepted inputs; for example, inputs {a, null, b} give b the
                // number 2.
                index++;

            }

            if (index == 0) return null;
            if (index == (ulong)xs.Length) return result;
            // The cast back to int stays in range because index can never exceed xs.Length.
            Array.Resize(ref result, (int)index);
            return result;
        }

        /// <summary>
        /// Null and zero length are treated the same; Add relies on this to start a fresh
        /// one-element array.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this T[] xs) => xs is null || xs.Length == 0;

        /// <summary>
        /// True when there is no element or the first element is default by IsDefault. Later
        /// elements are never inspected, so {null, x} counts as default.
        /// </summary>
        public static bool IsFirstDefault<T>(this T[] xs) => IsNullOrEmpty(xs) || IsDefault(xs[0]);

        /// <summary>
        /// Works on any sequence, lazy ones included, and stops enumerating at the first element
        /// that IsDefault rejects. Whenever false is returned, r holds default(T).
        /// </summary>
        public static bool TryGetFirstNonDefault<T>(this IEnumerable<T> xs, out T r)
        {
            if (xs == null)
            {
                r = default;
                return false;
            }
            foreach (var x in xs) if (!IsDefault(x))
                {
                    r = x;
                    return true;
                }
            r = default;
            return false;
        }

        /// <summary>
        /// Normalizes text: null, empty and whitespace-only strings become null, and anything else
        /// is returned unchanged, without trimming, so " a " stays " a ".
        /// </summary>
        internal static string To(this string x) => string.IsNullOrWhiteSpace(x) ? null : x;

        /// <summary>
        /// Turns null into an empty string so that a required value is always present. Whitespace
        /// and all other text pass through unchanged.
        /// </summary>
        internal static string IsRequired(this string x) => x ?? string.Empty;

        /// <summary>
        /// Returns the original text unchanged when ulong.TryParse accepts it, and otherwise the
        /// NonNegativeInteger constant. For example "12" stays "12", while "-3", "1.5" and "x" all
        /// become the constant.
        /// </summary>
        internal static string AsNonNegativeInteger(this string x) => IsNonNegativeInteger(x) ? x : NonNegativeInteger;
        internal static bool IsNonNegativeInteger(this string x) => !(TryParseToNonNegativeInteger(x, out var v) is false);
        /// <summary>
        /// Keeps x only when it parses as an unsigned integer above zero. "0", negatives,
        /// non-numbers and values beyond the ulong range all become the PositiveInteger constant.
        /// </summary>
        internal static string AsPositiveInteger(this string x) => IsPositiveInteger(x) ? x : PositiveInteger;
        internal static bool IsPositiveInteger(string x) => !(TryParseToPositiveInteger(x, out var v) is false);
        /// <summary>
        /// Succeeds only for values from 1 through ulong.MaxValue. Whenever it returns false,
        /// result is zero, because a failed parse leaves zero and a successful parse can only fail
        /// this check with zero.
        /// </summary>
        internal static bool TryParseToPositiveInteger(this string x, out ulong result) => ulong.TryParse(x, out result) && 0 < result;
        /// <summary>
        /// Success depends on ulong.TryParse alone, because any parsed ulong is already at least
        /// zero.
        /// </summary>
        internal static bool TryParseToNonNegativeInteger(this string x, out ulong result) => ulong.TryParse(x, out result) && 0 <= result;

        /// <summary>
        /// Formats every value, zero included, with the invariant culture, so the output does not
        /// depend on machine settings.
        /// </summary>
        internal static string ToStr(this ulong x) => x.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// Maps zero to null so the value is left out of the output. Every other value, negatives
        /// included, is formatted with the invariant culture; for example -5 gives "-5".
        /// </summary>
        internal static string ToStr(this int x) => x == 0 ? null : x.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// Zero in any scale, such as 0.00m, becomes null. Other values keep their scale in
        /// invariant format, so 1.50m gives "1.50", not "1.5".
        /// </summary>
        internal static string ToStr(this decimal x) => x == decimal.Zero ? null : x.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// Parse failures and out-of-range text both give 0, so a real zero cannot be told apart
        /// from invalid input.
        /// </summary>
        internal static ulong ToUL(this string x) => (ulong)(ulong.TryParse(x, out var res) ? res : 0);

        /// <summary>
        /// Holds a boxed default instance for each value type, created once by
        /// Activator.CreateInstance. IsDefault uses it to judge structs it does not handle
        /// explicitly.
        /// </summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<Type, object> DefaultCache = new System.Collections.Concurrent.ConcurrentDictionary<Type, object>();

        /// <summary>
        /// Builds one reader for each public instance property that is readable and takes no index
        /// parameters. The property named modificationRestricted is left out, so its value never
        /// affects whether an object counts as default. A type without such properties gets an
        /// empty array.
        /// </summary>
        private static Func<object, object>[] CreateGetters(Type t)
        {
            var props = t.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            if (props.Length == 0) return Array.Empty<Func<object, object>>();

            var result = new List<Func<object, object>>(props.Length);

            foreach (var prop in props)
            {
                if (prop.CanRead &&
                    prop.GetIndexParameters().Length == 0 &&
                    prop.Name != "modificationRestricted")
                {
                    // Each lambda captures its own prop, because a foreach variable is scoped to a
                    // single iteration in C#.
                    result.Add(instance => prop.GetValue(instance, null));
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Holds the property readers for each reference type, built by CreateGetters on first use,
        /// so reflection over a type's properties runs once per type instead of on every IsDefault
        /// call.
        /// </summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<Type, Func<object, object>[]> GettersCache = new System.Collections.Concurrent.ConcurrentDictionary<Type, Func<object, object>[]>();

        /// <summary>
        /// Boxes x so the object overload can switch on its runtime type. A value typed as object
        /// or as an interface is therefore still judged by what it actually is.
        /// </summary>
        internal static bool IsDefault<T>(this T x) => IsDefault((object)x);

        /// <summary>
        /// Decides emptiness by runtime type. Null is default. A string is default when blank or
        /// exactly "0". The listed primitives and DateTime are default at zero, false or their
        /// default value. An int-based enum is default at zero, and other structs are default when
        /// they equal a fresh default instance. Any other object is default when it has no readable
        /// properties or every one of them is itself default.
        /// </summary>
        internal static bool IsDefault(object x)
        {
            if (x == null) return true;

            switch (x)
            {
                // The string "0" counts as default, so a zero written as text is dropped like a
                // missing value; "00" and " 0" do not match and are kept.
                case string v: return string.IsNullOrWhiteSpace(v) || v == "0";
            }

            Type t = x.GetType();

            if (t.IsValueType)
            {
                switch (x)
                {
                    case int v: return v == 0;
                    case bool v: return !v;
                    case decimal v: return v == decimal.Zero;
                    case DateTime v: return v == default(DateTime);
                    case ulong v: return v == 0ul;
                    case long v: return v == 0L;
                }

                // Enums with another underlying type fall through to the comparison with a default
                // instance, which is also true for their zero value.
                if (t.IsEnum)
                {
                    if (Enum.GetUnderlyingType(t) == typeof(int)) return (int)x == 0;
                }
                // Equals is used rather than ==, so a struct is compared through its own Equals; a
                // struct without an override gets the field-by-field comparison of
                // ValueType.Equals.
                return x.Equals(DefaultCache.GetOrAdd(t, type => Activator.CreateInstance(type)));

            }

            // Reference types other than string are judged by their contents: the object is
            // default only if the value of every property is default by these same rules, applied
            // recursively.
            var getters = GettersCache.GetOrAdd(t, CreateGetters);

            // A type with no usable properties counts as default, so an instance of it is treated
            // the same as null.
            if (getters.Length == 0) return true;

            foreach (var getter in getters)
            {
                // Stops at the first property holding a value that is not default; the remaining
                // getters are not called.
                if (!IsDefault(getter(x))) return false;
            }

            return true;

        }
        /// <summary>
        /// Returns the Value of the first non-null density entry, even when that value is zero.
        /// Null input, or input where every entry is null, gives zero.
        /// </summary>
        internal static decimal ToDecimal(this IDensityType[] xs)
        {
            if (xs == null) return decimal.Zero;
            foreach (IDensityType x in xs) if (x != null) return x.Value;
            return decimal.Zero;
        }

        /// <summary>
        /// Maps the category of the first non-null density entry to a load volume category. With no
        /// such entry it falls back to Volumem3sob, which is also what any category other than
        /// Underbark maps to.
        /// </summary>
        internal static ILoadVolumeCategoryType ToLoadVolumeCategoryType(this IDensityType[] xs)
        {
            if (xs == null) return ILoadVolumeCategoryType.Volumem3sob;
            foreach (var x in xs) if (x != null) return x.densityCategory.ToLoadVolumeCategoryType();
            return ILoadVolumeCategoryType.Volumem3sob;
        }

        /// <summary>
        /// Maps the two volume categories to their bark counterparts, and any other value becomes
        /// Notspecified. The reverse mapping below turns Notspecified into Volumem3sob, so a round
        /// trip keeps only these two values intact.
        /// </summary>
        internal static IDensityCategoryType ToDensityCategoryType(this ILoadVolumeCategoryType x)
        {
            switch (x)
            {
                case ILoadVolumeCategoryType.Volumem3sub: return IDensityCategoryType.Underbark;
                case ILoadVolumeCategoryType.Volumem3sob: return IDensityCategoryType.Onbark;
            }
            return IDensityCategoryType.Notspecified;
        }

        /// <summary>
        /// Only Underbark maps to Volumem3sub; Onbark, Notspecified and every other category map to
        /// Volumem3sob.
        /// </summary>
        internal static ILoadVolumeCategoryType ToLoadVolumeCategoryType(this IDensityCategoryType x)
        {
            switch (x)
            {
                case IDensityCategoryType.Underbark: return ILoadVolumeCategoryType.Volumem3sub;
            }
            return ILoadVolumeCategoryType.Volumem3sob;
        }

        /// <summary>
        /// Collects diameter section definitions from machine object definitions. With one
        /// definition its array is returned as is, with no filtering. With several, definitions are
        /// merged by DiameterSectionKey and the first occurrence wins; entries that are not
        /// V4p0.IDiameterSectionDefinitionMachineType are left out, because the key is read through
        /// that interface.
        /// </summary>
        internal static IDiameterSectionDefinitionMachineType[] ToDiameterSectionDefinitionMachineType(this IObjectDefinitionMachineWithDiameterSectionDefinitionsType[] xs)
        {
            if (xs == null || xs.Length == 0) return null;
            else if (xs.Length == 1) return xs[0].DiameterSectionDefinitions?.DiameterSectionDefinition;
            else
            {
                var result = new Dictionary<ulong, IDiameterSectionDefinitionMachineType>();
                foreach (var x in xs)
                {
                    // Null objects and objects without a definition array are skipped, so they add
                    // nothing to the merge.
                    if (!(x?.DiameterSectionDefinitions?.DiameterSectionDefinition is IDiameterSectionDefinitionMachineType[] v))
                    {
                        continue;
                    }
                    foreach (var d in v)
                    {
                        if (d is V4p0.IDiameterSectionDefinitionMachineType w)
                            if (!result.ContainsKey(w.DiameterSectionKey)) result.Add(w.DiameterSectionKey, d);

                    }
                }
                // The merged values come out in the dictionary's enumeration order, not sorted by
                // key, and an empty merge gives an empty array rather than null.
                return result.ToArray();
            }
        }

        /// <summary>
        /// Scans the quality-control items for the first one that is a V2p1 control-values entry
        /// and returns its species group definitions. Null items or no such entry give null.
        /// </summary>
        public static ISpeciesGroupDefinitionWithDetailsAndKeyType[] GetSpeciesGroupDefinition(this IMachineHarvestingQualityControlType x)
        {
            if (x?.Items is null) return null;
            foreach (var a in x.Items)
            {
                if (a is V2p1.IControlValuesType b) return b.SpeciesGroupDefinition;
            }
            return null;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Searches the messages in order and returns the first document found under the name.
        /// Within each message the main document is checked before the attachments, as the message
        /// overload defines.
        /// </summary>
        public static IMessageDocumentType GetDocumentByName(this IStanForD2010EnvelopeType x, string name)
        {
            if (x?.StanForD2010Message is null) return null;

            foreach (var message in x?.StanForD2010Message)
            {
                var result = message?.GetDocumentByName(name);
                if (result != null) return result;
            }

            return null;
        }

        /// <summary>
        /// Lazily yields, for each message in order, its main document followed by each
        /// attachment's document, and skips any that are absent. As an iterator it does nothing,
        /// not even decoding, until it is enumerated, and each new enumeration decodes again. The
        /// envelope and its message array must not be null, since neither is checked.
        /// </summary>
        public static IEnumerable<IMessageDocumentType> GetDocuments(this IStanForD2010EnvelopeType x)
        {

            foreach (var message in x.StanForD2010Message)
            {
                var result = message?.GetDocument();
                if (result != null) yield return result;

                if (message.MessageAttachment != null)
                {
                    foreach (var attachment in message.MessageAttachment)
                    {
                        result = attachment?.GetDocument();
                        if (result != null) yield return result;
                    }
                }
            }
        }

        #endregion

        #region IStanForD2010MessageType

        /// <summary>
        /// Returns the main document when its DocumentName matches exactly. Otherwise it decodes
        /// the first attachment whose AttachmentName equals name, and only that first attachment is
        /// considered, even when its content is not embedded and so gives null.
        /// </summary>
        public static IMessageDocumentType GetDocumentByName(this IStanForD2010MessageType x, string name)
            => x.MessageDocument?.GetDocumentByName(name)
            ?? x.MessageAttachment?.First(y => y.AttachmentName == name)?.GetDocument();

        /// <summary>
        /// Decodes the message's main document, or gives null when the message has none.
        /// </summary>
        public static IMessageDocumentType GetDocument(this IStanForD2010MessageType x)
            => x.MessageDocument?.GetDocument();

        #endregion

        #region IMessageType

        /// <summary>
        /// Only embedded content is decoded; any other kind of Item gives null.
        /// </summary>
        public static IMessageDocumentType GetDocument(this IMessageType x)
            => x.Item is IEmbeddedType v ? v.GetDocument() : null;

        /// <summary>
        /// Compares the names exactly and case-sensitively; on a mismatch it returns null without
        /// decoding anything.
        /// </summary>
        public static IMessageDocumentType GetDocumentByName(this IMessageType x, string name)
            => x.DocumentName == name ? x.GetDocument() : null;

        #endregion

        #region IAttachmentType

        /// <summary>
        /// Like the message version, only embedded content is decoded and any other Item gives
        /// null.
        /// </summary>
        public static IMessageDocumentType GetDocument(this IAttachmentType x)
            => x.Item is IEmbeddedType v ? v.GetDocument() : null;

        /// <summary>
        /// An exact name match decodes the attachment; any other name gives null without decoding.
        /// </summary>
        public static IMessageDocumentType GetDocumentByName(this IAttachmentType x, string name)
            => x.AttachmentName == name ? x.GetDocument() : null;

        #endregion

        #region IEmbeddedType

        /// <summary>
        /// When the encoding method is Base64, Value is first decoded to text through
        /// StanForD.Serializer; otherwise Value is taken as the document text. Either way the text
        /// goes to MessageDocumentType.DeserializeString with null as the second argument.
        /// </summary>
        public static IMessageDocumentType GetDocument(this IEmbeddedType x)
            => MessageDocumentType.DeserializeString(x.encodingMethod == IEncodingMethodType.Base64 ? StanForD.Serializer.FromBase64String(x.Value) : x.Value, null);

        #endregion
        #region IFellingBunchingObjectInstructionType

        /// <summary>
        /// Each wrapper hands the object to the Transform class of the named version and returns
        /// that version's concrete class.
        /// </summary>
        public static V3p5.FellingBunchingObjectInstructionType ToV3p5(this IFellingBunchingObjectInstructionType x)
            => V3p5.Transform.To(x);

        public static V3p6.FellingBunchingObjectInstructionType ToV3p6(this IFellingBunchingObjectInstructionType x)
            => V3p6.Transform.To(x);

        public static V4p0.FellingBunchingObjectInstructionType ToV4p0(this IFellingBunchingObjectInstructionType x)
            => V4p0.Transform.To(x);
        public static V4p1.FellingBunchingObjectInstructionType ToV4p1(this IFellingBunchingObjectInstructionType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// This document type has converters only for versions 3.5 through 4.1. "2.1" to "3.4",
        /// null and any other text throw ArgumentException. The match is on exact text, so "4.0"
        /// works but "4" does not.
        /// </summary>
        public static IFellingBunchingObjectInstructionType To(this IFellingBunchingObjectInstructionType x, string version)
        {
            switch (version)
            {
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }

            throw new ArgumentException($"Unsupported version: {version}");

        }

        #endregion
        #region IForwardedProductionType

        /// <summary>
        /// Each wrapper converts a forwarded production object into the concrete class of one
        /// schema version through that version's Transform.To.
        /// </summary>
        public static V2p1.ForwardedProductionType ToV2p1(this IForwardedProductionType x)
            => V2p1.Transform.To(x);
        public static V3p0.ForwardedProductionType ToV3p0(this IForwardedProductionType x)
            => V3p0.Transform.To(x);

        public static V3p1.ForwardedProductionType ToV3p1(this IForwardedProductionType x)
            => V3p1.Transform.To(x);

        public static V3p2.ForwardedProductionType ToV3p2(this IForwardedProductionType x)
            => V3p2.Transform.To(x);

        public static V3p3.ForwardedProductionType ToV3p3(this IForwardedProductionType x)
            => V3p3.Transform.To(x);

        public static V3p4.ForwardedProductionType ToV3p4(this IForwardedProductionType x)
            => V3p4.Transform.To(x);

        public static V3p5.ForwardedProductionType ToV3p5(this IForwardedProductionType x)
            => V3p5.Transform.To(x);

        public static V3p6.ForwardedProductionType ToV3p6(this IForwardedProductionType x)
            => V3p6.Transform.To(x);
        public static V4p0.ForwardedProductionType ToV4p0(this IForwardedProductionType x)
            => V4p0.Transform.To(x);
        public static V4p1.ForwardedProductionType ToV4p1(this IForwardedProductionType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// Picks a converter by exact version text from "2.1" to "4.1". Any other value, null
        /// included, throws an ArgumentException whose message names it.
        /// </summary>
        public static IForwardedProductionType To(this IForwardedProductionType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region IForwardingDeliveryInstructionType

        /// <summary>
        /// The wrappers forward to each version's Transform.To overload for forwarding delivery
        /// instructions; the target class is fixed by the version namespace.
        /// </summary>
        public static V2p1.ForwardingDeliveryInstructionType ToV2p1(this IForwardingDeliveryInstructionType x)
            => V2p1.Transform.To(x);
        public static V3p0.ForwardingDeliveryInstructionType ToV3p0(this IForwardingDeliveryInstructionType x)
            => V3p0.Transform.To(x);

        public static V3p1.ForwardingDeliveryInstructionType ToV3p1(this IForwardingDeliveryInstructionType x)
            => V3p1.Transform.To(x);

        public static V3p2.ForwardingDeliveryInstructionType ToV3p2(this IForwardingDeliveryInstructionType x)
            => V3p2.Transform.To(x);

        public static V3p3.ForwardingDeliveryInstructionType ToV3p3(this IForwardingDeliveryInstructionType x)
            => V3p3.Transform.To(x);

        public static V3p4.ForwardingDeliveryInstructionType ToV3p4(this IForwardingDeliveryInstructionType x)
            => V3p4.Transform.To(x);

        public static V3p5.ForwardingDeliveryInstructionType ToV3p5(this IForwardingDeliveryInstructionType x)
            => V3p5.Transform.To(x);

        public static V3p6.ForwardingDeliveryInstructionType ToV3p6(this IForwardingDeliveryInstructionType x)
            => V3p6.Transform.To(x);
        public static V4p0.ForwardingDeliveryInstructionType ToV4p0(this IForwardingDeliveryInstructionType x)
            => V4p0.Transform.To(x);
        public static V4p1.ForwardingDeliveryInstructionType ToV4p1(this IForwardingDeliveryInstructionType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// Ten version strings are accepted here, matched as exact text; anything else throws
        /// ArgumentException.
        /// </summary>
        public static IForwardingDeliveryInstructionType To(this IForwardingDeliveryInstructionType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region IForwardingObjectInstructionType

        /// <summary>
        /// The wrappers convert forwarding object instructions into one version's concrete class by
        /// calling that version's Transform.To.
        /// </summary>
        public static V2p1.ForwardingObjectInstructionType ToV2p1(this IForwardingObjectInstructionType x)
            => V2p1.Transform.To(x);
        public static V3p0.ForwardingObjectInstructionType ToV3p0(this IForwardingObjectInstructionType x)
            => V3p0.Transform.To(x);

        public static V3p1.ForwardingObjectInstructionType ToV3p1(this IForwardingObjectInstructionType x)
            => V3p1.Transform.To(x);

        public static V3p2.ForwardingObjectInstructionType ToV3p2(this IForwardingObjectInstructionType x)
            => V3p2.Transform.To(x);

        public static V3p3.ForwardingObjectInstructionType ToV3p3(this IForwardingObjectInstructionType x)
            => V3p3.Transform.To(x);

        public static V3p4.ForwardingObjectInstructionType ToV3p4(this IForwardingObjectInstructionType x)
            => V3p4.Transform.To(x);

        public static V3p5.ForwardingObjectInstructionType ToV3p5(this IForwardingObjectInstructionType x)
            => V3p5.Transform.To(x);

        public static V3p6.ForwardingObjectInstructionType ToV3p6(this IForwardingObjectInstructionType x)
            => V3p6.Transform.To(x);
        public static V4p0.ForwardingObjectInstructionType ToV4p0(this IForwardingObjectInstructionType x)
            => V4p0.Transform.To(x);
        public static V4p1.ForwardingObjectInstructionType ToV4p1(this IForwardingObjectInstructionType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// Dispatches on exact version text to one of the ten wrappers above, and throws
        /// ArgumentException for unknown text such as "3.7" or "v4.0".
        /// </summary>
        public static IForwardingObjectInstructionType To(this IForwardingObjectInstructionType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region IObjectInstructionType

        /// <summary>
        /// The wrappers convert object instructions into each version's concrete class through that
        /// version's Transform.To.
        /// </summary>
        public static V2p1.ObjectInstructionType ToV2p1(this IObjectInstructionType x)
            => V2p1.Transform.To(x);
        public static V3p0.ObjectInstructionType ToV3p0(this IObjectInstructionType x)
            => V3p0.Transform.To(x);

        public static V3p1.ObjectInstructionType ToV3p1(this IObjectInstructionType x)
            => V3p1.Transform.To(x);

        public static V3p2.ObjectInstructionType ToV3p2(this IObjectInstructionType x)
            => V3p2.Transform.To(x);

        public static V3p3.ObjectInstructionType ToV3p3(this IObjectInstructionType x)
            => V3p3.Transform.To(x);

        public static V3p4.ObjectInstructionType ToV3p4(this IObjectInstructionType x)
            => V3p4.Transform.To(x);

        public static V3p5.ObjectInstructionType ToV3p5(this IObjectInstructionType x)
            => V3p5.Transform.To(x);

        public static V3p6.ObjectInstructionType ToV3p6(this IObjectInstructionType x)
            => V3p6.Transform.To(x);
        public static V4p0.ObjectInstructionType ToV4p0(this IObjectInstructionType x)
            => V4p0.Transform.To(x);
        public static V4p1.ObjectInstructionType ToV4p1(this IObjectInstructionType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// Each supported version string maps to exactly one wrapper; unlisted strings, null
        /// included, throw ArgumentException.
        /// </summary>
        public static IObjectInstructionType To(this IObjectInstructionType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region IProductInstructionType

        /// <summary>
        /// The wrappers convert product instructions through the Transform.To of the named version
        /// and return that version's class.
        /// </summary>
        public static V2p1.ProductInstructionType ToV2p1(this IProductInstructionType x)
            => V2p1.Transform.To(x);
        public static V3p0.ProductInstructionType ToV3p0(this IProductInstructionType x)
            => V3p0.Transform.To(x);

        public static V3p1.ProductInstructionType ToV3p1(this IProductInstructionType x)
            => V3p1.Transform.To(x);

        public static V3p2.ProductInstructionType ToV3p2(this IProductInstructionType x)
            => V3p2.Transform.To(x);

        public static V3p3.ProductInstructionType ToV3p3(this IProductInstructionType x)
            => V3p3.Transform.To(x);

        public static V3p4.ProductInstructionType ToV3p4(this IProductInstructionType x)
            => V3p4.Transform.To(x);

        public static V3p5.ProductInstructionType ToV3p5(this IProductInstructionType x)
            => V3p5.Transform.To(x);

        public static V3p6.ProductInstructionType ToV3p6(this IProductInstructionType x)
            => V3p6.Transform.To(x);
        public static V4p0.ProductInstructionType ToV4p0(this IProductInstructionType x)
            => V4p0.Transform.To(x);
        public static V4p1.ProductInstructionType ToV4p1(this IProductInstructionType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// Matches on exact text from "2.1" to "4.1" and throws ArgumentException for anything
        /// else, so callers must pass the dotted form.
        /// </summary>
        public static IProductInstructionType To(this IProductInstructionType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region ISpeciesGroupInstructionType

        /// <summary>
        /// The wrappers convert species group instructions into one version's concrete class by
        /// forwarding to that version's Transform.To.
        /// </summary>
        public static V2p1.SpeciesGroupInstructionType ToV2p1(this ISpeciesGroupInstructionType x)
            => V2p1.Transform.To(x);
        public static V3p0.SpeciesGroupInstructionType ToV3p0(this ISpeciesGroupInstructionType x)
            => V3p0.Transform.To(x);

        public static V3p1.SpeciesGroupInstructionType ToV3p1(this ISpeciesGroupInstructionType x)
            => V3p1.Transform.To(x);

        public static V3p2.SpeciesGroupInstructionType ToV3p2(this ISpeciesGroupInstructionType x)
            => V3p2.Transform.To(x);

        public static V3p3.SpeciesGroupInstructionType ToV3p3(this ISpeciesGroupInstructionType x)
            => V3p3.Transform.To(x);

        public static V3p4.SpeciesGroupInstructionType ToV3p4(this ISpeciesGroupInstructionType x)
            => V3p4.Transform.To(x);

        public static V3p5.SpeciesGroupInstructionType ToV3p5(this ISpeciesGroupInstructionType x)
            => V3p5.Transform.To(x);

        public static V3p6.SpeciesGroupInstructionType ToV3p6(this ISpeciesGroupInstructionType x)
            => V3p6.Transform.To(x);
        public static V4p0.SpeciesGroupInstructionType ToV4p0(this ISpeciesGroupInstructionType x)
            => V4p0.Transform.To(x);
        public static V4p1.SpeciesGroupInstructionType ToV4p1(this ISpeciesGroupInstructionType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// Chooses the species group converter by exact version string; unsupported strings throw
        /// ArgumentException naming the value.
        /// </summary>
        public static ISpeciesGroupInstructionType To(this ISpeciesGroupInstructionType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region IStanForD2010EnvelopeType

        /// <summary>
        /// The wrappers convert an envelope into the envelope class of the named version through
        /// that version's Transform.To.
        /// </summary>
        public static V2p1.StanForD2010EnvelopeType ToV2p1(this IStanForD2010EnvelopeType x)
            => V2p1.Transform.To(x);
        public static V3p0.StanForD2010EnvelopeType ToV3p0(this IStanForD2010EnvelopeType x)
            => V3p0.Transform.To(x);

        public static V3p1.StanForD2010EnvelopeType ToV3p1(this IStanForD2010EnvelopeType x)
            => V3p1.Transform.To(x);

        public static V3p2.StanForD2010EnvelopeType ToV3p2(this IStanForD2010EnvelopeType x)
            => V3p2.Transform.To(x);

        public static V3p3.StanForD2010EnvelopeType ToV3p3(this IStanForD2010EnvelopeType x)
            => V3p3.Transform.To(x);

        public static V3p4.StanForD2010EnvelopeType ToV3p4(this IStanForD2010EnvelopeType x)
            => V3p4.Transform.To(x);

        public static V3p5.StanForD2010EnvelopeType ToV3p5(this IStanForD2010EnvelopeType x)
            => V3p5.Transform.To(x);

        public static V3p6.StanForD2010EnvelopeType ToV3p6(this IStanForD2010EnvelopeType x)
            => V3p6.Transform.To(x);
        public static V4p0.StanForD2010EnvelopeType ToV4p0(this IStanForD2010EnvelopeType x)
            => V4p0.Transform.To(x);
        public static V4p1.StanForD2010EnvelopeType ToV4p1(this IStanForD2010EnvelopeType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// Dispatches an envelope to the converter of the given version; anything outside "2.1" to
        /// "4.1" throws ArgumentException.
        /// </summary>
        public static IStanForD2010EnvelopeType To(this IStanForD2010EnvelopeType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region IHarvestedProductionType

        /// <summary>
        /// The wrappers convert harvested production data into each version's concrete class
        /// through that version's Transform.To.
        /// </summary>
        public static V2p1.HarvestedProductionType ToV2p1(this IHarvestedProductionType x)
            => V2p1.Transform.To(x);
        public static V3p0.HarvestedProductionType ToV3p0(this IHarvestedProductionType x)
            => V3p0.Transform.To(x);

        public static V3p1.HarvestedProductionType ToV3p1(this IHarvestedProductionType x)
            => V3p1.Transform.To(x);

        public static V3p2.HarvestedProductionType ToV3p2(this IHarvestedProductionType x)
            => V3p2.Transform.To(x);

        public static V3p3.HarvestedProductionType ToV3p3(this IHarvestedProductionType x)
            => V3p3.Transform.To(x);

        public static V3p4.HarvestedProductionType ToV3p4(this IHarvestedProductionType x)
            => V3p4.Transform.To(x);

        public static V3p5.HarvestedProductionType ToV3p5(this IHarvestedProductionType x)
            => V3p5.Transform.To(x);

        public static V3p6.HarvestedProductionType ToV3p6(this IHarvestedProductionType x)
            => V3p6.Transform.To(x);
        public static V4p0.HarvestedProductionType ToV4p0(this IHarvestedProductionType x)
            => V4p0.Transform.To(x);
        public static V4p1.HarvestedProductionType ToV4p1(this IHarvestedProductionType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// Exact version text selects the converter; unknown text, empty text and null throw
        /// ArgumentException.
        /// </summary>
        public static IHarvestedProductionType To(this IHarvestedProductionType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region IHarvestingQualityControlType

        /// <summary>
        /// The wrappers convert harvesting quality control objects into the class of the named
        /// version through that version's Transform.To.
        /// </summary>
        public static V2p1.HarvestingQualityControlType ToV2p1(this IHarvestingQualityControlType x)
            => V2p1.Transform.To(x);
        public static V3p0.HarvestingQualityControlType ToV3p0(this IHarvestingQualityControlType x)
            => V3p0.Transform.To(x);

        public static V3p1.HarvestingQualityControlType ToV3p1(this IHarvestingQualityControlType x)
            => V3p1.Transform.To(x);

        public static V3p2.HarvestingQualityControlType ToV3p2(this IHarvestingQualityControlType x)
            => V3p2.Transform.To(x);

        public static V3p3.HarvestingQualityControlType ToV3p3(this IHarvestingQualityControlType x)
            => V3p3.Transform.To(x);

        public static V3p4.HarvestingQualityControlType ToV3p4(this IHarvestingQualityControlType x)
            => V3p4.Transform.To(x);

        public static V3p5.HarvestingQualityControlType ToV3p5(this IHarvestingQualityControlType x)
            => V3p5.Transform.To(x);

        public static V3p6.HarvestingQualityControlType ToV3p6(this IHarvestingQualityControlType x)
           => V3p6.Transform.To(x);
        public static V4p0.HarvestingQualityControlType ToV4p0(this IHarvestingQualityControlType x)
            => V4p0.Transform.To(x);
        public static V4p1.HarvestingQualityControlType ToV4p1(this IHarvestingQualityControlType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// Accepts the same ten version strings as the other switches and throws ArgumentException
        /// for any other value.
        /// </summary>
        public static IHarvestingQualityControlType To(this IHarvestingQualityControlType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region ITotalHarvestedProductionType

        /// <summary>
        /// The wrappers convert total harvested production objects into one version's concrete
        /// class through that version's Transform.To.
        /// </summary>
        public static V2p1.TotalHarvestedProductionType ToV2p1(this ITotalHarvestedProductionType x)
            => V2p1.Transform.To(x);
        public static V3p0.TotalHarvestedProductionType ToV3p0(this ITotalHarvestedProductionType x)
            => V3p0.Transform.To(x);

        public static V3p1.TotalHarvestedProductionType ToV3p1(this ITotalHarvestedProductionType x)
            => V3p1.Transform.To(x);

        public static V3p2.TotalHarvestedProductionType ToV3p2(this ITotalHarvestedProductionType x)
            => V3p2.Transform.To(x);

        public static V3p3.TotalHarvestedProductionType ToV3p3(this ITotalHarvestedProductionType x)
            => V3p3.Transform.To(x);

        public static V3p4.TotalHarvestedProductionType ToV3p4(this ITotalHarvestedProductionType x)
            => V3p4.Transform.To(x);

        public static V3p5.TotalHarvestedProductionType ToV3p5(this ITotalHarvestedProductionType x)
            => V3p5.Transform.To(x);

        public static V3p6.TotalHarvestedProductionType ToV3p6(this ITotalHarvestedProductionType x)
            => V3p6.Transform.To(x);
        public static V4p0.TotalHarvestedProductionType ToV4p0(this ITotalHarvestedProductionType x)
            => V4p0.Transform.To(x);
        public static V4p1.TotalHarvestedProductionType ToV4p1(this ITotalHarvestedProductionType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// Selects the total production converter by exact version text, and throws
        /// ArgumentException when the text is not listed.
        /// </summary>
        public static ITotalHarvestedProductionType To(this ITotalHarvestedProductionType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region IOperationalMonitoringType

        /// <summary>
        /// The wrappers convert operational monitoring objects through the Transform.To of the
        /// named version.
        /// </summary>
        public static V2p1.OperationalMonitoringType ToV2p1(this IOperationalMonitoringType x)
            => V2p1.Transform.To(x);
        public static V3p0.OperationalMonitoringType ToV3p0(this IOperationalMonitoringType x)
            => V3p0.Transform.To(x);

        public static V3p1.OperationalMonitoringType ToV3p1(this IOperationalMonitoringType x)
            => V3p1.Transform.To(x);

        public static V3p2.OperationalMonitoringType ToV3p2(this IOperationalMonitoringType x)
            => V3p2.Transform.To(x);

        public static V3p3.OperationalMonitoringType ToV3p3(this IOperationalMonitoringType x)
            => V3p3.Transform.To(x);

        public static V3p4.OperationalMonitoringType ToV3p4(this IOperationalMonitoringType x)
            => V3p4.Transform.To(x);

        public static V3p5.OperationalMonitoringType ToV3p5(this IOperationalMonitoringType x)
            => V3p5.Transform.To(x);

        public static V3p6.OperationalMonitoringType ToV3p6(this IOperationalMonitoringType x)
            => V3p6.Transform.To(x);

        public static V4p0.OperationalMonitoringType ToV4p0(this IOperationalMonitoringType x)
            => V4p0.Transform.To(x);
        public static V4p1.OperationalMonitoringType ToV4p1(this IOperationalMonitoringType x)
            => V4p1.Transform.To(x);

        /// <summary>
        /// Maps exact version text to an operational monitoring converter; an unlisted version
        /// throws ArgumentException.
        /// </summary>
        public static IOperationalMonitoringType To(this IOperationalMonitoringType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region IMessageDocumentType

        /// <summary>
        /// Unlike the other regions, these call each version's MessageDocumentType.To and return
        /// the interface, so callers get no version-specific class back.
        /// </summary>
        public static IMessageDocumentType ToV2p1(this IMessageDocumentType x)
            => V2p1.MessageDocumentType.To(x);
        public static IMessageDocumentType ToV3p0(this IMessageDocumentType x)
            => V3p0.MessageDocumentType.To(x);

        public static IMessageDocumentType ToV3p1(this IMessageDocumentType x)
            => V3p1.MessageDocumentType.To(x);

        public static IMessageDocumentType ToV3p2(this IMessageDocumentType x)
            => V3p2.MessageDocumentType.To(x);

        public static IMessageDocumentType ToV3p3(this IMessageDocumentType x)
            => V3p3.MessageDocumentType.To(x);

        public static IMessageDocumentType ToV3p4(this IMessageDocumentType x)
            => V3p4.MessageDocumentType.To(x);

        public static IMessageDocumentType ToV3p5(this IMessageDocumentType x)
            => V3p5.MessageDocumentType.To(x);

        public static IMessageDocumentType ToV3p6(this IMessageDocumentType x)
            => V3p6.MessageDocumentType.To(x);

        public static IMessageDocumentType ToV4p0(this IMessageDocumentType x)
            => V4p0.MessageDocumentType.To(x);
        public static IMessageDocumentType ToV4p1(this IMessageDocumentType x)
            => V4p1.MessageDocumentType.To(x);

        /// <summary>
        /// Routes a whole message document to the converter of the given version by exact text, and
        /// throws ArgumentException for any other version string.
        /// </summary>
        public static IMessageDocumentType To(this IMessageDocumentType x, string version)
        {
            switch (version)
            {
                case "2.1": return ToV2p1(x);
                case "3.0": return ToV3p0(x);
                case "3.1": return ToV3p1(x);
                case "3.2": return ToV3p2(x);
                case "3.3": return ToV3p3(x);
                case "3.4": return ToV3p4(x);
                case "3.5": return ToV3p5(x);
                case "3.6": return ToV3p6(x);
                case "4.0": return ToV4p0(x);
                case "4.1": return ToV4p1(x);
            }
            throw new ArgumentException($"Unsupported version: {version}");
        }

        #endregion
        #region Skogforsk2004NorwayspruceType

        /// <summary>
        /// True only when a0, b0 and c0 equal the constants on ISkogforsk2004NorwayspruceType and
        /// b1, c1, d0 and d1 are all zero; a null function gives false. Decimal equality ignores
        /// scale, so a coefficient stored as 0.00 still counts as zero.
        /// </summary>
        public static bool IsSkogforsk2004Norwayspruce(this IConsolidatedFunctionType x)
            => x != null &&
                x.a0 == ISkogforsk2004NorwayspruceType.a0 &&
                x.b0 == ISkogforsk2004NorwayspruceType.b0 &&
                x.b1 == 0.0m &&
                x.c0 == ISkogforsk2004NorwayspruceType.c0 &&
                x.c1 == 0.0m &&
                x.d0 == 0.0m &&
                x.d1 == 0.0m;

        #endregion

        #region SwedishZacco

        /// <summary>
        /// A looser test than the one above: a0 and b0 only need to be non-zero, and every other
        /// coefficient, c0 included, must be zero. For example a0 = 1.2 and b0 = 0.3 with all the
        /// rest zero passes, while any non-zero c0 fails.
        /// </summary>
        public static bool IsSwedishZacco(this IConsolidatedFunctionType x)
           => x != null &&
               x.a0 != 0.0m &&
               x.b0 != 0.0m &&
               x.b1 == 0.0m &&
               x.c0 == 0.0m &&
               x.c1 == 0.0m &&
               x.d0 == 0.0m &&
               x.d1 == 0.0m;
        #endregion
    }
}

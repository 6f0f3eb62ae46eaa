/*
 * Maps enum values to and from two names: the C# member name, and the name in the member's
 * XmlEnumAttribute, or the member name when there is none. A per-type EnumCache is built by
 * reflection on first use and kept in a static dictionary guarded by CacheLock, so later lookups
 * are only dictionary hits. Parsing tries the XML name first and the member name second, both
 * ignoring case. Formatting converts the value to Int32 and looks it up, giving null for values no
 * member defines.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010
{
    public static class EnumHelper
    {
        /// <summary>
        /// Holds lookup tables for one enum type, keyed by the value as Int32 or by a name, plus
        /// the (member name, XML name) pairs in field order. For a member Red = 1 marked
        /// [XmlEnum("red")], the tables hold 1→"Red", 1→"red", "Red"→1 and "red"→1, and BothNames
        /// gets ("Red", "red").
        /// </summary>
        private class EnumCache
        {
            private readonly Dictionary<int, string> _nameOfByInt;
            private readonly Dictionary<int, string> _nameByInt;
            private readonly Dictionary<string, int> _intByNameOf;
            private readonly Dictionary<string, int> _intByName;
            internal readonly ValueTuple<string, string>[] BothNames;

            public EnumCache(Type type)
            {
                var underlyingType = Enum.GetUnderlyingType(type);
                var fields = type.GetFields(BindingFlags.Public | BindingFlags.Static);
                var size = fields.Length;
                _nameByInt = new Dictionary<int, string>(size);
                _nameOfByInt = new Dictionary<int, string>(size);
                BothNames = new (string, string)[size];
                // Name keys ignore case, so "RED" finds 1 in the example above. Two members whose
                // names differ only by case, or two members that share a value, make Add throw
                // ArgumentException, and the constructor then fails.
                _intByName = new Dictionary<string, int>(size, StringComparer.OrdinalIgnoreCase);
                _intByNameOf = new Dictionary<string, int>(size, StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < size; i++)
                {
                    var fi = fields[i];
                    if (!fi.IsLiteral)
                    {
                        continue;
                    }

                    var objectValue = fi.GetValue(null);
                    // Goes through the underlying type so that byte, short or long enums all
                    // become Int32 keys; a value outside Int32 range makes Convert.ToInt32 throw
                    // OverflowException.
                    var value = Convert.ToInt32(Convert.ChangeType(objectValue, underlyingType));
                    var xmlEnumAttribute = Attribute.GetCustomAttribute(fi, typeof(XmlEnumAttribute)) as XmlEnumAttribute;
                    var hasXmlEnumAttribute = xmlEnumAttribute != null;

                    var nameOf = objectValue.ToString();

                    var name = !hasXmlEnumAttribute ? nameOf : xmlEnumAttribute.Name;
                    _nameOfByInt.Add(value, nameOf);
                    _nameByInt.Add(value, name);

                    BothNames[i] = (nameOf, name);

                    _intByNameOf.Add(nameOf, value);
                    _intByName.Add(name, value);
                }
            }

            /// <summary>
            /// Looks up the XML name before the member name; no number is parsed, so a digit string
            /// matches only if some name equals it.
            /// </summary>
            internal bool TryGetInt(string nameOrValue, out int value)
            {
                return _intByName.TryGetValue(nameOrValue, out value)
                            || _intByNameOf.TryGetValue(nameOrValue, out value);
            }

            internal bool TryGetName(int value, out string name)
            {
                return _nameByInt.TryGetValue(value, out name);
            }

            internal bool TryGetNameOf(int value, out string name)
            {
                return _nameOfByInt.TryGetValue(value, out name);
            }
        }

        /// <summary>
        /// One cache per enum type, shared by every caller; entries are only ever added.
        /// </summary>
        private static readonly Dictionary<Type, EnumCache> Cache = new Dictionary<Type, EnumCache>();
        private static object CacheLock = new object();



        /// <summary>
        /// Returns the cached tables for T, building and storing them on the first request; the
        /// check and the insert happen under one lock, so two threads cannot both add the same
        /// type.
        /// </summary>
        private static bool TryGet<T>(this T value, out EnumCache enumCache) where T : struct, Enum
        {
            var type = typeof(T);
            if (!type.IsEnum)
            {
                enumCache = null;
                return false;
            }

            lock (CacheLock)
            {
                if (!Cache.TryGetValue(type, out enumCache))
                {
                    enumCache = new EnumCache(type);
                    Cache.Add(type, enumCache);
                }
            }
            return true;
        }

        /// <summary>
        /// Finds or builds the cache the same way as TryGet, then turns the matched Int32 back into
        /// T with Enum.ToObject. On no match, value is default(T), the zero value.
        /// </summary>
        public static bool TryParse<T>(string nameOrValue, out T value) where T : struct
        {
            var type = typeof(T);
            if (!type.IsEnum)
            {
                value = default(T);
                return false;
            }

            EnumCache enumCache;
            lock (CacheLock)
            {
                if (!Cache.TryGetValue(type, out enumCache))
                {
                    enumCache = new EnumCache(type);
                    Cache.Add(type, enumCache);
                }
            }

            if (enumCache.TryGetInt(nameOrValue, out var i))
            {
                value = (T)Enum.ToObject(type, i);
                return true;
            }

            value = default(T);
            return false;
        }

        /// <summary>
        /// Returns default(T) when nothing matches, so a zero-valued member and a failed parse look
        /// the same; the next overload lets the caller pick the fallback.
        /// </summary>
        public static T To<T>(string nameOrValue) where T : struct
        {
            return TryParse<T>(nameOrValue, out var value) ? value : default(T);
        }

        public static T To<T>(string nameOrValue, T defaultValue) where T : struct
        {
            return TryParse<T>(nameOrValue, out var value) ? value : defaultValue;
        }

        private static int ToInt<T>(this T value) where T : struct, Enum => Convert.ToInt32(Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType())));

        public static string GetName<T>(this T value) where T : struct, Enum =>
            value.TryGet<T>(out EnumCache enumCache)
            && enumCache.TryGetName(value.ToInt(), out string name) ? name : null;

        public static string GetNameOf<T>(this T value) where T : struct, Enum =>
            value.TryGet<T>(out EnumCache enumCache)
            && enumCache.TryGetNameOf(value.ToInt(), out string name) ? name : null;

        /// <summary>
        /// Gives text such as "Ns.Color.Red"; for a value no member defines, GetNameOf returns null
        /// and the text ends in " is not an Enum".
        /// </summary>
        public static string GetTypeAndNameOf<T>(this T value) where T : struct, Enum
        {
            var name = value.GetNameOf();
            return typeof(T).FullName + (name == null ? " is not an Enum" : "." + name);
        }

        /// <summary>
        /// Returns the cache's own array rather than a copy, so changing an entry changes what
        /// every later call sees.
        /// </summary>
        public static (string NameOf, string Name)[] GetNames<T>() where T : struct, Enum
        {
            var type = typeof(T);
            if (!type.IsEnum)
            {
                return null;
            }

            EnumCache enumCache;
            lock (CacheLock)
            {
                if (!Cache.TryGetValue(type, out enumCache))
                {
                    enumCache = new EnumCache(type);
                    Cache.Add(type, enumCache);
                }
            }

            return enumCache.BothNames;
        }

        /// <summary>
        /// Hands each (member name, XML name) pair from GetNames to selector in that order, through
        /// Transform.To.
        /// </summary>
        public static Ex[] To<In, Ex>(Func<string, string, Ex> selector)
            where In : struct, Enum =>
            Transform.To<(string, string), Ex>(GetNames<In>(),
                t => selector(t.Item1, t.Item2));


    }
}

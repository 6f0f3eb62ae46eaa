/*
 * Registers types by the element name in their XmlRootAttribute, so that a root element name read
 * from XML can be turned back into a type. Get returns null for names that were never registered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD
{
    /// <summary>
    /// Thread safe add and get. Not possible to iterate until full load has finished.
    /// </summary>
    internal class RootTypes : IEnumerable<Type>
    {
        private readonly Dictionary<string, Type> _typeByRoot = new Dictionary<string, Type>();

        private static readonly object _typeByRootLocker = new object();
        /// <summary>
        /// Remembers types that have no XmlRootAttribute, so repeated Add calls for them skip the
        /// reflection lookup.
        /// </summary>
        private readonly HashSet<Type> _typesWithoutRoot = new HashSet<Type>();

        private static readonly object _typesWithoutRootLocker = new object();
        public void Add(Type t)
        {
            lock (_typesWithoutRootLocker)
            {
                if (_typesWithoutRoot.Contains(t))
                {
                    return;
                }
            }

            var root = t.GetCustomAttribute<XmlRootAttribute>()?.ElementName;
            if (root == null)
            {
                lock (_typesWithoutRootLocker)
                {
                    _typesWithoutRoot.Add(t);
                }
            }
            else
            {
                lock (_typeByRootLocker)
                {
                    // The first type registered for a root name is kept; a later type with the
                    // same name is ignored rather than raising an error.
                    if (!_typeByRoot.ContainsKey(root))
                    {
                        _typeByRoot.Add(root, t);
                    }
                }
            }
        }

        public Type Get(string name)
        {
            lock (_typeByRootLocker)
            {
                if (_typeByRoot.TryGetValue(name, out var t))
                {
                    return t;
                }
            }

            return null; // no other; did not find it by name
        }

        public IEnumerator<Type> GetEnumerator()
        {
            // Yields only the types stored by root name; types without a root attribute are not
            // included.
            return _typeByRoot.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

/*
 * Builds an in-memory tree of XML elements from an XmlReader and reads attribute values from it
 * with typed defaults. Parse keeps a stack of open elements, adds each new element to the children
 * of the element on top, and returns a nameless root whose children are the top-level elements.
 * Attributes are kept as strings keyed by local name. The GetAttribute overloads convert them on
 * demand and fall back to the caller's default.
 */
using System;
using System.Collections;
using System.Xml;
using System.Globalization;

namespace App.Threading;

internal class ElementNode {
    internal string ElementName;
    /// <summary>
    /// Stays null until Children is first read; HasChildren, FirstChild and LastChild test it
    /// without allocating.
    /// </summary>
    internal ArrayList ChildNodes;
    /// <summary>
    /// Filled by Parse with the raw attribute strings; the GetAttribute overloads only read it.
    /// </summary>
    internal Hashtable AttributeTable;

    internal ElementNode() {
    }

    public override string ToString() {
        return ElementName;
    }

    internal bool HasChildren => ChildNodes != null && ChildNodes.Count > 0;

    internal ArrayList Children => ChildNodes ?? (ChildNodes = new ArrayList());

    internal ElementNode FirstChild => (ChildNodes == null || ChildNodes.Count < 1) ? null : (ChildNodes[0] as ElementNode);

    internal ElementNode LastChild => (ChildNodes == null || ChildNodes.Count < 1) ? null
        : (ChildNodes[ChildNodes.Count - 1] as ElementNode);

    internal Hashtable Attributes => AttributeTable ?? (AttributeTable = new Hashtable());

    internal static ElementNode Parse(XmlReader reader) {
        // Stack of open elements; index 0 is a synthetic root with no name, which is returned so
        // top-level elements end up as its children.
        ArrayList arrayList = [new ElementNode()];
        while (reader.Read()) {
            switch (reader.NodeType) {
            case XmlNodeType.Element: {
                bool isEmptyElement = reader.IsEmptyElement;
                ElementNode node = new ElementNode();
                node.ElementName = reader.Name;
                if (reader.HasAttributes) {
                    reader.MoveToFirstAttribute();
                    // Hashtable.Add throws ArgumentException on a repeated key, for example two
                    // attributes with the same local name under different prefixes, and Parse does
                    // not catch it.
                    node.Attributes.Add(reader.LocalName, reader.Value);
                    while (reader.MoveToNextAttribute()) {
                        node.Attributes.Add(reader.LocalName, reader.Value);
                    }
                }

                ElementNode parent = arrayList[arrayList.Count - 1] as ElementNode;
                parent.Children.Add(node);
                // An empty element such as <a/> produces no EndElement, so pushing it would leave
                // it open and misplace its later siblings under it.
                if (!isEmptyElement) {
                    arrayList.Add(node);
                }

                break;
            }
            case XmlNodeType.EndElement:
                // Pops the innermost open element; text, comments and other node types fall
                // through the switch unused.
                arrayList.RemoveAt(arrayList.Count - 1);
                break;
            }
        }

        return arrayList[0] as ElementNode;
    }

    internal ArrayList SelectByName(string name) {
        ArrayList arrayList = [];
        if (ChildNodes == null) {
            return arrayList;
        }

        foreach (ElementNode item in ChildNodes) {
            // Looks only at direct children, comparing with ordinal equality against the name as
            // read, prefix included.
            if (item.ElementName == name) {
                arrayList.Add(item);
            }
        }

        return arrayList;
    }

    /// <summary>
    /// Each overload returns defaultValue when there are no attributes, the key is missing or
    /// conversion throws; "12" gives 12, while "1.5" throws FormatException and yields the default.
    /// </summary>
    internal int GetAttribute(string name, int defaultValue) {
        int result = defaultValue;
        try {
            if (AttributeTable != null) {
                object obj = AttributeTable[name];
                if (obj != null) {
                    result = int.Parse((string)obj, CultureInfo.InvariantCulture.NumberFormat);
                }
            }
        } catch {
            // ignored
        }

        return result;
    }

    internal long GetAttribute(string name, long defaultValue) {
        long result = defaultValue;
        try {
            if (AttributeTable != null) {
                object obj = AttributeTable[name];
                if (obj != null) {
                    result = long.Parse((string)obj, NumberStyles.Integer, CultureInfo.InvariantCulture.NumberFormat);
                }
            }
        } catch {
            // ignored
        }

        return result;
    }

    internal float GetAttribute(string name, float defaultValue) {
        float result = defaultValue;
        try {
            if (AttributeTable != null) {
                object obj = AttributeTable[name];
                if (obj != null) {
                    // The invariant culture makes "1.5" read as 1.5 whatever the current culture
                    // is.
                    result = float.Parse((string)obj, CultureInfo.InvariantCulture.NumberFormat);
                }
            }
        } catch {
            // ignored
        }

        return result;
    }

    internal DateTime GetAttribute(string name, DateTime defaultValue) {
        DateTime result = defaultValue;
        try {
            if (AttributeTable != null) {
                object obj = AttributeTable[name];
                if (obj != null) {
                    // The value is a tick count: "0" gives DateTime.MinValue, and counts outside
                    // DateTime's range throw and fall back to the default.
                    long ticks = long.Parse((string)obj, NumberStyles.Integer, CultureInfo.InvariantCulture.NumberFormat);
                    result = new DateTime(ticks);
                }
            }
        } catch {
            // ignored
        }

        return result;
    }

    internal bool GetAttribute(string name, bool defaultValue) {
        bool result = defaultValue;
        try {
            if (AttributeTable != null) {
                object obj = AttributeTable[name];
                if (obj != null) {
                    // bool.Parse accepts "true" or "False" in any case but rejects "1", which
                    // yields the default.
                    result = bool.Parse((string)obj);
                }
            }
        } catch {
            // ignored
        }

        return result;
    }

    internal string GetAttribute(string name, string defaultValue) {
        string result = defaultValue;
        try {
            if (AttributeTable != null) {
                object obj = AttributeTable[name];
                if (obj != null) {
                    // A non-string value placed in Attributes makes this cast throw; the catch
                    // then returns the default.
                    result = (string)obj;
                }
            }
        } catch {
            // ignored
        }

        return result;
    }
}

/*
 * Lists StanForD 2010 versions, and tags each member through EnumStringValue with its dotted
 * version text.
 */
using EvdaNix.BaseTypes.Attributes;

namespace EvdaNix.StanForD
{
    public enum StanForD2010VersionEnum
    {
        [EnumStringValue("2.1")]
        V2P1,
        [EnumStringValue("3.0")]
        V3P0,
        [EnumStringValue("3.1")]
        V3P1,
        [EnumStringValue("3.2")]
        V3P2,
        [EnumStringValue("3.3")]
        V3P3,
        [EnumStringValue("3.4")]
        V3P4,
        [EnumStringValue("3.5")]
        V3P5,
        [EnumStringValue("3.6")]
        V3P6,
        [EnumStringValue("4.0")]
        V4P0,
        [EnumStringValue("4.1")]
        V4P1,
        /// <summary>
        /// Unknown is declared last, so its underlying value ranks above every real version in
        /// numeric comparisons.
        /// </summary>
        [EnumStringValue("Unknown")]
        Unknown

    }
}

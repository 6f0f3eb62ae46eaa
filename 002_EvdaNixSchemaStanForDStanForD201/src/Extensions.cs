/*
 * Extension methods that read one value from a StanForD 2010 message object, whatever schema
 * version produced it. Each getter tests the argument against version-specific interfaces with a
 * type switch and reads the member that version has, so callers can work only with the shared
 * interfaces. Where one version stores a value as text and another as a number, the string getters
 * convert through Transform.ToStr and the AsUL/AsDecimal getters go the other way, so both forms
 * are reachable. A null argument, or an object matching none of the listed versions, yields null
 * for string getters and 0 for numeric ones.
 */
using System;
using System.Globalization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace EvdaNix.Schema.StanForD.StanForD2010
{
    /// <summary>
    /// The type switches here take the first matching case, so if an object implemented two of the
    /// listed version interfaces, the earlier case would decide which member is read; keep the case
    /// order in mind when adding versions.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// The agency is returned as its enum name via ToString, and only when the agencySpecified
        /// flag is set; an unset flag yields null.
        /// </summary>
        public static string GetAgency(this IUserIDType x)
        {
            if (x == null) return null;
            return x.agencySpecified ? x.agency.ToString() : null;
        }

        /// <summary>
        /// Only the V3p0 machine base carries a manufacturer ID here; every other machine type
        /// gives null.
        /// </summary>
        public static string GetBaseMachineManufacturerID(this IMachineType x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V3p0.IMachineBase m: return m.BaseMachineManufacturerID;
                default: return null;
            }
        }

        /// <summary>
        /// V3p2 keeps the boom angle as text, which is returned unchanged, while the V4p1 value is
        /// turned into text through Transform.ToStr.
        /// </summary>
        public static string GetBoomAngle(this IHasBoomAngle x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V3p2.IHasBoomAngle c: return c.BoomAngle;
                case V4p1.IHasBoomAngle c: return Transform.ToStr(c.BoomAngle);
                default: return null;
            }
        }

        /// <summary>
        /// V4p0 already stores the value as text and passes it through, while V4p1 stores a number
        /// that is formatted through Transform.ToStr.
        /// </summary>
        public static string GetDecimalValue(this IHasDecimalValue x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V4p0.IHasDecimalValue c: return c.Value;
                case V4p1.IHasDecimalValue c: return Transform.ToStr(c.Value);
                default: return null;
            }
        }

        /// <summary>
        /// This is the numeric counterpart of GetDecimalValue: V4p1 values come back directly and
        /// V4p0 text is parsed. Text that does not parse, such as null or "abc", gives 0, the same
        /// as a null argument or an unknown version, so a stored zero cannot be told from a missing
        /// value.
        /// </summary>
        public static decimal GetDecimalValueAsDecimal(this IHasDecimalValue x)
        {
            if (x == null) return 0;
            switch (x)
            {
                // decimal.TryParse uses the invariant culture, so the same text parses the same
                // way on differently configured machines.
                case V4p0.IHasDecimalValue c: return decimal.TryParse(c.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : 0;
                case V4p1.IHasDecimalValue c: return c.Value;
                default: return 0;
            }
        }

        /// <summary>
        /// V2p1 exposes the country code as a plain string, while V3p4 wraps it in an element whose
        /// Value is read; a missing element gives null through the ?. operator.
        /// </summary>
        public static string GetCountryCode(this IMessageHeaderType x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IMessageHeaderType c: return c.CountryCode;
                case V3p4.IMessageHeaderType c: return c.CountryCode?.Value;
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 wraps the ID in an element read through Value, while V4p0 stores it as a plain
        /// string.
        /// </summary>
        public static string GetMachineUserID(this IHasMachineUserID x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasMachineUserID c: return c.MachineUserID?.Value;
                case V4p0.IHasMachineUserID c: return c.MachineUserID;
                default: return null;
            }
        }

        /// <summary>
        /// Keys are text in V2p1 and numeric in V4p0; the numeric form is rendered through
        /// Transform.ToStr so both versions yield a string.
        /// </summary>
        public static string GetMonitoringSettingsKey(this IHasMonitoringSettingsKey x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasMonitoringSettingsKey c: return c.MonitoringSettingsKey;
                case V4p0.IHasMonitoringSettingsKey c: return Transform.ToStr(c.MonitoringSettingsKey);
                default: return null;
            }
        }

        /// <summary>
        /// Only the V2p1 form carries an agency. No ?. is needed on MachineUserID because GetAgency
        /// itself returns null for a null element.
        /// </summary>
        public static string GetMachineUserIDAgency(this IHasMachineUserID x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasMachineUserID c: return c.MachineUserID.GetAgency();
                default: return null;
            }
        }

        public static string GetObjectKey(this IHasObjectKey x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasObjectKey c: return c.ObjectKey;
                case V4p0.IHasObjectKey c: return Transform.ToStr(c.ObjectKey);
                default: return null;
            }
        }

        public static string GetObjectUserID(this IHasObjectUserID x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasObjectUserID c: return c.ObjectUserID?.Value;
                case V4p0.IHasObjectUserID c: return c.ObjectUserID;
                default: return null;
            }
        }

        public static string GetOperatorKey(this IHasOperatorKey x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasOperatorKey c: return c.OperatorKey;
                case V4p0.IHasOperatorKey c: return Transform.ToStr(c.OperatorKey);
                default: return null;
            }
        }

        /// <summary>
        /// This is the reverse of GetOperatorKey: V4p0 already holds the numeric key, and V2p1 text
        /// is converted through Transform.ToUL.
        /// </summary>
        public static ulong GetOperatorKeyAsUL(this IHasOperatorKey x)
        {
            if (x == null) return 0;
            switch (x)
            {
                case V2p1.IHasOperatorKey c: return Transform.ToUL(c.OperatorKey);
                case V4p0.IHasOperatorKey c: return c.OperatorKey;
                default: return 0;
            }
        }

        public static string GetOperatorUserID(this IHasOperatorUserID x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasOperatorUserID c: return c.OperatorUserID?.Value;
                case V4p0.IHasOperatorUserID c: return c.OperatorUserID;
                default: return null;
            }
        }

        /// <summary>
        /// As with GetMachineUserIDAgency, only V2p1 carries an agency, and GetAgency returns null
        /// for a missing element.
        /// </summary>
        public static string GetOperatorUserIDAgency(this IHasOperatorUserID x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasOperatorUserID c: return c.OperatorUserID.GetAgency();
                default: return null;
            }
        }

        public static string GetRealEstateIDObject(this IHasRealEstateIDObject x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasRealEstateIDObject c: return c.RealEstateIDObject?.Value;
                case V4p0.IHasRealEstateIDObject c: return c.RealEstateIDObject;
                default: return null;
            }
        }

        public static string GetRealEstateIDSubObject(this IHasRealEstateIDSubObject x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasRealEstateIDSubObject c: return c.RealEstateIDSubObject?.Value;
                case V4p0.IHasRealEstateIDSubObject c: return c.RealEstateIDSubObject;
                default: return null;
            }
        }

        /// <summary>
        /// The V2p1 interface names its member ShifKey, and that is what is read here; V4p0 holds
        /// ShiftKey as a number converted through Transform.ToStr.
        /// </summary>
        public static string GetShiftKey(this IHasShiftKey x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasShiftKey c: return c.ShifKey;
                case V4p0.IHasShiftKey c: return Transform.ToStr(c.ShiftKey);
                default: return null;
            }
        }

        public static string GetSpeciesGroupKey(this IHasSpeciesGroupKey x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasSpeciesGroupKey c: return c.SpeciesGroupKey;
                case V4p0.IHasSpeciesGroupKey c: return Transform.ToStr(c.SpeciesGroupKey);
                default: return null;
            }
        }

        public static string GetSpeciesGroupUserID(this IHasSpeciesGroupUserID x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasSpeciesGroupUserID c: return c.SpeciesGroupUserID?.Value;
                case V4p0.IHasSpeciesGroupUserID c: return c.SpeciesGroupUserID;
                default: return null;
            }
        }

        public static string GetSpeciesGroupUserIDAgency(this IHasSpeciesGroupUserID x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasSpeciesGroupUserID c: return c.SpeciesGroupUserID.GetAgency();
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 keeps the info as a string, while V3p0 keeps it as an element whose Value is read.
        /// </summary>
        public static string GetSpeciesGroupInfo(this IHasSpeciesGroupInfo x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasSpeciesGroupInfo c: return c.SpeciesGroupInfo;
                case V3p0.IHasSpeciesGroupInfo c: return c.SpeciesGroupInfo?.Value;
                default: return null;
            }
        }

        public static string GetSpeciesGroupVersion(this IHasSpeciesGroupVersion x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasSpeciesGroupVersion c: return c.SpeciesGroupVersion;
                case V3p0.IHasSpeciesGroupVersion c: return c.SpeciesGroupVersion?.Value;
                default: return null;
            }
        }

        /// <summary>
        /// This uses an as-cast instead of a switch: anything that is not a V2p1 common species
        /// group definition, including null, gives null.
        /// </summary>
        public static string GetSpeciesGroupPresentationOrder(this ICommonSpeciesGroupDefinitionType x)
        {
            return (x as V2p1.ICommonSpeciesGroupDefinitionBase)?.SpeciesGroupPresentationOrder;
        }

        /// <summary>
        /// The result is null when the argument is null, is not a V2p1 object definition, or has no
        /// modification date element; otherwise it is that element's Value.
        /// </summary>
        public static DateTime? GetObjectModificationDate(this ICommonObjectDefinitionType x)
        {
            return (x as V2p1.IObjectDefinitionBase)?.ObjectModificationDate?.Value;
        }

        public static string GetSubObjectKey(this IHasSubObjectKey x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasSubObjectKey c: return c.SubObjectKey;
                case V4p0.IHasSubObjectKey c: return Transform.ToStr(c.SubObjectKey);
                default: return null;
            }
        }

        public static string GetSubObjectUserID(this IHasSubObjectUserID x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IHasSubObjectUserID c: return c.SubObjectUserID?.Value;
                case V4p0.IHasSubObjectUserID c: return c.SubObjectUserID;
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 text is returned as stored, and the V4p0 number goes through Transform.ToStr;
        /// GetStemKeyAsUL below is the numeric counterpart.
        /// </summary>
        public static string GetStemKey(this IStemType x)
        {
            if (x == null) return null;
            switch (x)
            {
                case V2p1.IStemType c: return c.StemKey;
                case V4p0.IStemType c: return Transform.ToStr(c.StemKey);
                default: return null;
            }
        }

        public static ulong GetStemKeyAsUL(this IStemType x)
        {
            if (x == null) return 0;
            switch (x)
            {
                case V2p1.IStemType c: return Transform.ToUL(c.StemKey);
                case V4p0.IStemType c: return c.StemKey;
                default: return 0;
            }
        }
        
        /// <summary>
        /// This is a reflection lookup, not an extension method. It scans the runtime type's public
        /// properties for an exact, case-sensitive name match and returns the first match's value
        /// cast to T. No match, or a null object, gives default(T). A value of another type makes
        /// the cast throw, as does a null value when T is a non-nullable value type.
        /// </summary>
        public static T GetPropertyIfExists<T>(object x, string propertyName)
        {
            if (x == null) return default;
            foreach (var item in x.GetType().GetProperties())
                if (item.Name == propertyName) return (T) item.GetValue(x);
            return default;
        }
    }
}

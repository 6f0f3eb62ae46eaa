/*
 * Translates StanForD 2010 schema objects between neighbouring schema versions, covering the
 * shared building blocks: logging organisation, contact information, agency, extension, country
 * code and coordinates. There is one static method per type and per direction, from V2p1 up to
 * V3p6, and each call moves exactly one version. Reaching a distant version therefore means
 * chaining calls, e.g. V3p2 to V3p0 goes through V3p1 first. Nested objects such as contact
 * information, address and latitude are built afresh for the target version. Scalar members are
 * assigned across, and enum members are matched by name because every version has its own enum
 * types. Nothing is kept between calls; the one input from the environment is the host's current
 * region, used when a country code is absent.
 */
using System;
using System.Reflection;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using V3p4 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using V3p5 = EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using System.Linq;

namespace EvdaNix.StanForD.Converters
{
    /// <summary>
    /// Every member is static and the class has no fields, so calls need no set-up and can run in
    /// any order. Each converter only reads its argument and returns a value of the target version.
    /// </summary>
    internal static class CommonConverters
    {
        /// <summary>
        /// Builds a label from the assembly that contains this class. AssemblyName.ToString() gives
        /// the full display name (simple name, Version, Culture, PublicKeyToken), followed by a
        /// space and Version.ToString(). If Version is null the null-conditional yields null, which
        /// concatenation treats as empty, so the label then ends in a space.
        /// </summary>
        internal static string GetNameAndVersion()
        {
            // GetExecutingAssembly ties the label to the library holding this code, so an
            // application calling it still gets this library's name and version, not its own.
            var asy = Assembly.GetExecutingAssembly();
            return asy.GetName()?.ToString() + " " + asy.GetName().Version?.ToString();
        }

        /// <summary>
        /// Provides the Value used when a country code is absent from the source.
        /// RegionInfo.CurrentRegion follows the current culture of the machine running the
        /// conversion, so the same input can produce different output on different hosts.
        /// ThreeLetterISORegionName then yields a three-letter alphabetic code, for example "USA"
        /// on a host whose region is the United States.
        /// </summary>
        private static string GetSystemRegionCode()
        {
            var regionInfo = System.Globalization.RegionInfo.CurrentRegion;
            // This default is returned only when CurrentRegion comes back null. It is passed on
            // exactly as written and never looked up or checked.
            var regionCode = "752";

            // When a region is present, its three-letter name replaces the default, so the default
            // string reaches callers only through the null branch.
            if (regionInfo != null)
                regionCode = regionInfo.ThreeLetterISORegionName;

            return regionCode;
        }

        /// <summary>
        /// Null input gives null output, so an optional organisation element can be passed through
        /// without a check at the call site. A present source is rebuilt as a new V2p1 object. Its
        /// contact block goes through ConvertContactInformationTypeFromV3p0ToV2p1, which also drops
        /// an address whose four parts are all blank. District and Team are assigned across
        /// unchanged, and no other member of the source is read.
        /// </summary>
        public static V2p1.LoggingOrganisationType ConvertLoggingOrganisationFromV3p0ToV2p1(V3p0.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V2p1.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p0ToV2p1(oldLoggingOrganisation.ContactInformation);

            // District and Team are assigned as they stand, null or blank included; nothing is
            // trimmed or defaulted here.
            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;

            return ret;
        }

        /// <summary>
        /// Upward counterpart of the V3p0-to-V2p1 step, with the same rules. Traced round trip:
        /// take a V2p1 organisation with District "D1", Team "T7" and an address of four empty
        /// strings. After V2p1→V3p0→V2p1 it has the same District and Team, and its contact block
        /// has a null Address.
        /// </summary>
        public static V3p0.LoggingOrganisationType ConvertLoggingOrganisationFromV2p1ToV3p0(V2p1.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p0.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV2p1ToV3p0(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;

            return ret;
        }

        /// <summary>
        /// Steps a V3p1 organisation down to V3p0. Combined with
        /// ConvertLoggingOrganisationFromV3p0ToV2p1 it reaches V2p1 in two calls, and a null at any
        /// stage stays null through the rest of the chain.
        /// </summary>
        public static V3p0.LoggingOrganisationType ConvertLoggingOrganisationFromV3p1ToV3p0(V3p1.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p0.LoggingOrganisationType();

            // The contact converter used here pairs the same two versions as this method. A
            // converter for any other pair would not fit, because the source and target contact
            // types are version-specific.
            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p1ToV3p0(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;
            return ret;
        }

        /// <summary>
        /// Steps up from V3p0 to V3p1, the inverse of the V3p1-to-V3p0 converter. Null in gives
        /// null out; for a non-null source the result is a new V3p1 object, never the argument
        /// itself.
        /// </summary>
        public static V3p1.LoggingOrganisationType ConvertLoggingOrganisationFromV3p0ToV3p1(V3p0.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p1.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p0ToV3p1(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;

            return ret;
        }

        /// <summary>
        /// Down from V3p2 to V3p1. Only ContactInformation, District and Team are taken from the
        /// source, as in every organisation converter here, so any further member on the V3p2
        /// object does not reach the V3p1 result.
        /// </summary>
        public static V3p1.LoggingOrganisationType ConvertLoggingOrganisationFromV3p2ToV3p1(V3p2.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p1.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p2ToV3p1(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;
            return ret;
        }

        /// <summary>
        /// V3p1 up to V3p2. Applying it after ConvertLoggingOrganisationFromV3p2ToV3p1 returns an
        /// object of the original version with equal District, Team and converted contact, though
        /// it is a different instance.
        /// </summary>
        public static V3p2.LoggingOrganisationType ConvertLoggingOrganisationFromV3p1ToV3p2(V3p1.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p2.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p1ToV3p2(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;

            return ret;
        }


        /// <summary>
        /// V3p3 down to V3p2. Because every step returns null for null, a chain from V3p6 down to
        /// V3p2 that starts with a missing organisation yields null at each step without throwing.
        /// </summary>
        public static V3p2.LoggingOrganisationType ConvertLoggingOrganisationFromV3p3ToV3p2(V3p3.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p2.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p3ToV3p2(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;
            return ret;
        }

        /// <summary>
        /// V3p2 up to V3p3. The contact block is rebuilt through
        /// ConvertContactInformationTypeFromV3p2ToV3p3, and District and Team are assigned
        /// directly.
        /// </summary>
        public static V3p3.LoggingOrganisationType ConvertLoggingOrganisationFromV3p2ToV3p3(V3p2.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p3.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p2ToV3p3(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;
            return ret;
        }

        /// <summary>
        /// V3p4 down to V3p3; the same three members are carried and null again maps to null.
        /// </summary>
        public static V3p3.LoggingOrganisationType ConvertLoggingOrganisationFromV3p4ToV3p3(V3p4.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p3.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p4ToV3p3(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;

            return ret;
        }

        /// <summary>
        /// V3p3 up to V3p4. A source without contact information skips the contact call, so the
        /// result's ContactInformation is never assigned.
        /// </summary>
        public static V3p4.LoggingOrganisationType ConvertLoggingOrganisationFromV3p3ToV3p4(V3p3.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p4.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p3ToV3p4(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;
            return ret;
        }

        /// <summary>
        /// V3p5 down to V3p4. The contact block goes through the V3p5-to-V3p4 contact converter, so
        /// an all-blank V3p5 address disappears at this step as well.
        /// </summary>
        public static V3p4.LoggingOrganisationType ConvertLoggingOrganisationFromV3p5ToV3p4(V3p5.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p4.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p5ToV3p4(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;
            return ret;
        }

        /// <summary>
        /// V3p4 up to V3p5, mirroring the previous method with the directions swapped.
        /// </summary>
        public static V3p5.LoggingOrganisationType ConvertLoggingOrganisationFromV3p4ToV3p5(V3p4.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p5.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p4ToV3p5(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;

            return ret;
        }

        /// <summary>
        /// V3p6 down to V3p5, the top of the downward chain. Converting a V3p6 organisation to V2p1
        /// takes seven calls of this family, each returning null on null input.
        /// </summary>
        public static V3p5.LoggingOrganisationType ConvertLoggingOrganisationFromV3p6ToV3p5(V3p6.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p5.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p6ToV3p5(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;

            return ret;
        }

        /// <summary>
        /// V3p5 up to V3p6, the last upward step. District and Team are assigned unchanged, and the
        /// contact block becomes a new V3p6 object.
        /// </summary>
        public static V3p6.LoggingOrganisationType ConvertLoggingOrganisationFromV3p5ToV3p6(V3p5.LoggingOrganisationType oldLoggingOrganisation)
        {
            if (oldLoggingOrganisation == null) return null;

            var ret = new V3p6.LoggingOrganisationType();

            if (oldLoggingOrganisation.ContactInformation != null)
                ret.ContactInformation = ConvertContactInformationTypeFromV3p5ToV3p6(oldLoggingOrganisation.ContactInformation);

            ret.District = oldLoggingOrganisation.District;
            ret.Team = oldLoggingOrganisation.Team;

            return ret;
        }

        /// <summary>
        /// Returns null for null; otherwise it returns a new V2p1 contact. The address is rebuilt
        /// part by part and then discarded if all four parts are null, empty or whitespace, so an
        /// address with no content becomes null rather than an empty object. Only City, Country,
        /// Province and Street are read from the address. The seven remaining fields are assigned
        /// unchanged, blank values included.
        /// </summary>
        public static V2p1.ContactInformationType ConvertContactInformationTypeFromV3p0ToV2p1(V3p0.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V2p1.ContactInformationType();

            if (oldType.Address != null)
            {
                // The address is built first and tested afterwards, so the blank test reads the
                // values already placed on ret.Address. These are the same values the source
                // holds.
                ret.Address = new V2p1.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                // IsNullOrWhiteSpace treats null, "" and strings of only whitespace alike. Worked
                // case: City " ", Country "", Province null, Street null are all blank, so Address
                // becomes null. If Street were "Main 1" the address would stay, and City would
                // keep its single space untouched.
                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            // These fields are never tested for blank content. So a contact whose address was
            // dropped and whose other fields are all empty still comes back as a non-null object.
            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// Upward step V2p1→V3p0 with the same rules as the downward one: null stays null, an
        /// all-blank address becomes null, and the seven flat fields are assigned as they are.
        /// </summary>
        public static V3p0.ContactInformationType ConvertContactInformationTypeFromV2p1ToV3p0(V2p1.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p0.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p0.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                // A partly filled address, e.g. Country "SE" with the other three parts null,
                // fails this all-blank test. It is kept with its null parts.
                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// V3p1 down to V3p0. The four address parts pass along unchanged, so an address that
        /// survives one step also survives every later step; only an address that starts all blank
        /// is dropped.
        /// </summary>
        public static V3p0.ContactInformationType ConvertContactInformationTypeFromV3p1ToV3p0(V3p1.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p0.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p0.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// V3p2 down to V3p1. ConvertLoggingOrganisationFromV3p2ToV3p1 calls it for the
        /// organisation's contact, and being public it can also be called directly for any contact
        /// block of these versions.
        /// </summary>
        public static V3p1.ContactInformationType ConvertContactInformationTypeFromV3p2ToV3p1(V3p2.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p1.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p1.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// V3p0 up to V3p1. A source whose Address is null skips the whole address block, so
        /// ret.Address is left as the new V3p1 object starts out.
        /// </summary>
        public static V3p1.ContactInformationType ConvertContactInformationTypeFromV3p0ToV3p1(V3p0.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p1.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p1.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }


        /// <summary>
        /// V3p1 up to V3p2. Strings are not trimmed, so " x " stays " x " in every field, address
        /// parts included, whenever the address as a whole is kept.
        /// </summary>
        public static V3p2.ContactInformationType ConvertContactInformationTypeFromV3p1ToV3p2(V3p1.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p2.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p2.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// V3p3 down to V3p2, with the same null, address and copy rules as the other contact
        /// converters.
        /// </summary>
        public static V3p2.ContactInformationType ConvertContactInformationTypeFromV3p3ToV3p2(V3p3.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p2.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p2.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                // Trace: an address with City "\t" and every other part null is all blank, because
                // a tab counts as whitespace, so the address is removed.
                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// V3p2 up to V3p3. The address is a new V3p3.AddressType, not the source's address
        /// instance, so later changes to the result's address do not reach the source object.
        /// </summary>
        public static V3p3.ContactInformationType ConvertContactInformationTypeFromV3p2ToV3p3(V3p2.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p3.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p3.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// V3p4 down to V3p3, following the same field-by-field rebuild: address first, then the
        /// seven flat fields.
        /// </summary>
        public static V3p3.ContactInformationType ConvertContactInformationTypeFromV3p4ToV3p3(V3p4.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p3.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p3.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// V3p3 up to V3p4. Null in gives null out, and a present source yields a non-null result
        /// even when every one of its fields is blank.
        /// </summary>
        public static V3p4.ContactInformationType ConvertContactInformationTypeFromV3p3ToV3p4(V3p3.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p4.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p4.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// V3p5 down to V3p4. ConvertLoggingOrganisationFromV3p5ToV3p4 uses it for the nested
        /// contact.
        /// </summary>
        public static V3p4.ContactInformationType ConvertContactInformationTypeFromV3p5ToV3p4(V3p5.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p4.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p4.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// V3p4 up to V3p5, the inverse of the previous converter under the same rules.
        /// </summary>
        public static V3p5.ContactInformationType ConvertContactInformationTypeFromV3p4ToV3p5(V3p4.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p5.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p5.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// V3p6 down to V3p5. Each target field is written exactly once after the address handling,
        /// so the order of these assignments has no effect on the result.
        /// </summary>
        public static V3p5.ContactInformationType ConvertContactInformationTypeFromV3p6ToV3p5(V3p6.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p5.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p5.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// V3p5 up to V3p6, the final upward contact step; it returns null for null and otherwise a
        /// new V3p6 contact.
        /// </summary>
        public static V3p6.ContactInformationType ConvertContactInformationTypeFromV3p5ToV3p6(V3p5.ContactInformationType oldType)
        {
            if (oldType == null) return null;

            var ret = new V3p6.ContactInformationType();

            if (oldType.Address != null)
            {
                ret.Address = new V3p6.AddressType()
                {
                    City = oldType.Address.City,
                    Country = oldType.Address.Country,
                    Province = oldType.Address.Province,
                    Street = oldType.Address.Street,
                };

                if (string.IsNullOrWhiteSpace(ret.Address.City) &&
                    string.IsNullOrWhiteSpace(ret.Address.Country) &&
                    string.IsNullOrWhiteSpace(ret.Address.Province) &&
                    string.IsNullOrWhiteSpace(ret.Address.Street))
                    ret.Address = null;
            }

            ret.BusinessID = oldType.BusinessID;
            ret.BusinessName = oldType.BusinessName;
            ret.Email = oldType.Email;
            ret.Fax = oldType.Fax;
            ret.FirstName = oldType.FirstName;
            ret.LastName = oldType.LastName;
            ret.Phone = oldType.Phone;

            return ret;
        }

        /// <summary>
        /// Maps each agency member to the member of the same name in the target version. A member
        /// without a case is mapped by its name; a name the target lacks throws.
        /// </summary>
        public static V2p1.AgencyType ConvertAgencyFromV3p0ToV2p1(V3p0.AgencyType oldType)
        {
            // Enums are value types, so there is no null case to handle. The seven listed members
            // map to the same-named target member without any string work.
            switch (oldType)
            {
                case V3p0.AgencyType.AKD:
                    return V2p1.AgencyType.AKD;

                case V3p0.AgencyType.AKDEnt:
                    return V2p1.AgencyType.AKDEnt;

                case V3p0.AgencyType.AlmunteBeteendeAB:
                    return V2p1.AgencyType.AlmunteBeteendeAB;

                case V3p0.AgencyType.Elmia:
                    return V2p1.AgencyType.Elmia;

                case V3p0.AgencyType.ODling:
                    return V2p1.AgencyType.ODling;

                case V3p0.AgencyType.SingoScandinavia:
                    return V2p1.AgencyType.SingoScandinavia;

                case V3p0.AgencyType.Unknown:
                    return V2p1.AgencyType.Unknown;

                // Any value not listed above is mapped by its name; a name the target lacks, or an
                // integer cast to AgencyType that matches no member, throws.
                default:
                    return Enum.Parse<V2p1.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping; a member without a case is mapped by its name, and a name the target
        /// lacks throws ArgumentException.
        /// </summary>
        public static V3p0.AgencyType ConvertAgencyFromV2p1ToV3p0(V2p1.AgencyType oldType)
        {
            // The cases mirror ConvertAgencyFromV3p0ToV2p1 in reverse, so a listed member survives
            // a V3p0→V2p1→V3p0 round trip unchanged.
            switch (oldType)
            {
                case V2p1.AgencyType.AKD:
                    return V3p0.AgencyType.AKD;

                case V2p1.AgencyType.AKDEnt:
                    return V3p0.AgencyType.AKDEnt;

                case V2p1.AgencyType.AlmunteBeteendeAB:
                    return V3p0.AgencyType.AlmunteBeteendeAB;

                case V2p1.AgencyType.Elmia:
                    return V3p0.AgencyType.Elmia;

                case V2p1.AgencyType.ODling:
                    return V3p0.AgencyType.ODling;

                case V2p1.AgencyType.SingoScandinavia:
                    return V3p0.AgencyType.SingoScandinavia;

                case V2p1.AgencyType.Unknown:
                    return V3p0.AgencyType.Unknown;

                // An undefined numeric value formats as digits, and Enum.Parse accepts a digit
                // string, so such a value comes through as the same number instead of throwing.
                // Only a named member that the target lacks raises ArgumentException.
                default:
                    return Enum.Parse<V3p0.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping. The default case maps by name and throws for a name the target lacks.
        /// </summary>
        public static V3p0.AgencyType ConvertAgencyFromV3p1ToV3p0(V3p1.AgencyType oldType)
        {
            // Enum.Parse is called without ignoreCase, so matching is case-sensitive. A target
            // member that differs from the source name only in letter case is not found, and the
            // call throws.
            switch (oldType)
            {
                case V3p1.AgencyType.AKD:
                    return V3p0.AgencyType.AKD;

                case V3p1.AgencyType.AKDEnt:
                    return V3p0.AgencyType.AKDEnt;

                case V3p1.AgencyType.AlmunteBeteendeAB:
                    return V3p0.AgencyType.AlmunteBeteendeAB;

                case V3p1.AgencyType.Elmia:
                    return V3p0.AgencyType.Elmia;

                case V3p1.AgencyType.ODling:
                    return V3p0.AgencyType.ODling;

                case V3p1.AgencyType.SingoScandinavia:
                    return V3p0.AgencyType.SingoScandinavia;

                case V3p1.AgencyType.Unknown:
                    return V3p0.AgencyType.Unknown;

                default:
                    // A failure shows up only at run time, when an unlisted member is actually
                    // converted; the compiler gives no sign of a source member the target lacks.
                    return Enum.Parse<V3p0.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping. A member without a case is mapped by its name at run time.
        /// </summary>
        public static V3p1.AgencyType ConvertAgencyFromV3p0ToV3p1(V3p0.AgencyType oldType)
        {
            // Chaining V3p0→V3p1→V3p2 runs this switch first. A value that fails at any step stops
            // the whole chain with that step's exception.
            switch (oldType)
            {
                case V3p0.AgencyType.AKD:
                    return V3p1.AgencyType.AKD;

                case V3p0.AgencyType.AKDEnt:
                    return V3p1.AgencyType.AKDEnt;

                case V3p0.AgencyType.AlmunteBeteendeAB:
                    return V3p1.AgencyType.AlmunteBeteendeAB;

                case V3p0.AgencyType.Elmia:
                    return V3p1.AgencyType.Elmia;

                case V3p0.AgencyType.ODling:
                    return V3p1.AgencyType.ODling;

                case V3p0.AgencyType.SingoScandinavia:
                    return V3p1.AgencyType.SingoScandinavia;

                case V3p0.AgencyType.Unknown:
                    return V3p1.AgencyType.Unknown;

                default:
                    return Enum.Parse<V3p1.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping. Unknown maps to Unknown; other members are mapped by name.
        /// </summary>
        public static V3p1.AgencyType ConvertAgencyFromV3p2ToV3p1(V3p2.AgencyType oldType)
        {
            // V3p2 down to V3p1. The seven listed values return directly; only members outside
            // them go through ToString and Enum.Parse.
            switch (oldType)
            {

                case V3p2.AgencyType.AKD:
                    return V3p1.AgencyType.AKD;

                case V3p2.AgencyType.AKDEnt:
                    return V3p1.AgencyType.AKDEnt;

                case V3p2.AgencyType.AlmunteBeteendeAB:
                    return V3p1.AgencyType.AlmunteBeteendeAB;

                case V3p2.AgencyType.Elmia:
                    return V3p1.AgencyType.Elmia;

                case V3p2.AgencyType.ODling:
                    return V3p1.AgencyType.ODling;

                case V3p2.AgencyType.SingoScandinavia:
                    return V3p1.AgencyType.SingoScandinavia;

                case V3p2.AgencyType.Unknown:
                    return V3p1.AgencyType.Unknown;

                default:
                    return Enum.Parse<V3p1.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping; members without a case are mapped by name.
        /// </summary>
        public static V3p2.AgencyType ConvertAgencyFromV3p1ToV3p2(V3p1.AgencyType oldType)
        {
            // The result is the target member with the matching name, not the source's underlying
            // number, so listed members map correctly even if two versions number their members
            // differently.
            switch (oldType)
            {

                case V3p1.AgencyType.AKD:
                    return V3p2.AgencyType.AKD;

                case V3p1.AgencyType.AKDEnt:
                    return V3p2.AgencyType.AKDEnt;

                case V3p1.AgencyType.AlmunteBeteendeAB:
                    return V3p2.AgencyType.AlmunteBeteendeAB;

                case V3p1.AgencyType.Elmia:
                    return V3p2.AgencyType.Elmia;

                case V3p1.AgencyType.ODling:
                    return V3p2.AgencyType.ODling;

                case V3p1.AgencyType.SingoScandinavia:
                    return V3p2.AgencyType.SingoScandinavia;

                case V3p1.AgencyType.Unknown:
                    return V3p2.AgencyType.Unknown;

                default:
                    return Enum.Parse<V3p2.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping; members without a case are mapped by name.
        /// </summary>
        public static V3p2.AgencyType ConvertAgencyFromV3p3ToV3p2(V3p3.AgencyType oldType)
        {
            // Trace for the default branch: if V3p3 had a further member X that V3p2 also defines,
            // the result would be V3p2's X. If V3p2 lacked X, Enum.Parse would throw
            // ArgumentException.
            switch (oldType)
            {

                case V3p3.AgencyType.AKD:
                    return V3p2.AgencyType.AKD;

                case V3p3.AgencyType.AKDEnt:
                    return V3p2.AgencyType.AKDEnt;

                case V3p3.AgencyType.AlmunteBeteendeAB:
                    return V3p2.AgencyType.AlmunteBeteendeAB;

                case V3p3.AgencyType.Elmia:
                    return V3p2.AgencyType.Elmia;

                case V3p3.AgencyType.ODling:
                    return V3p2.AgencyType.ODling;

                case V3p3.AgencyType.SingoScandinavia:
                    return V3p2.AgencyType.SingoScandinavia;

                case V3p3.AgencyType.Unknown:
                    return V3p2.AgencyType.Unknown;

                default:
                    return Enum.Parse<V3p2.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping; members without a case are mapped by name.
        /// </summary>
        public static V3p3.AgencyType ConvertAgencyFromV3p2ToV3p3(V3p2.AgencyType oldType)
        {
            // Unknown is listed explicitly, like the other six, so it maps straight to the
            // target's Unknown without the name lookup.
            switch (oldType)
            {

                case V3p2.AgencyType.AKD:
                    return V3p3.AgencyType.AKD;

                case V3p2.AgencyType.AKDEnt:
                    return V3p3.AgencyType.AKDEnt;

                case V3p2.AgencyType.AlmunteBeteendeAB:
                    return V3p3.AgencyType.AlmunteBeteendeAB;

                case V3p2.AgencyType.Elmia:
                    return V3p3.AgencyType.Elmia;

                case V3p2.AgencyType.ODling:
                    return V3p3.AgencyType.ODling;

                case V3p2.AgencyType.SingoScandinavia:
                    return V3p3.AgencyType.SingoScandinavia;

                case V3p2.AgencyType.Unknown:
                    return V3p3.AgencyType.Unknown;

                default:
                    return Enum.Parse<V3p3.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping; members without a case are mapped by name.
        /// </summary>
        public static V3p3.AgencyType ConvertAgencyFromV3p4ToV3p3(V3p4.AgencyType oldType)
        {
            // V3p4 down to V3p3. Exceptions from Enum.Parse are not caught here and pass to the
            // caller unchanged.
            switch (oldType)
            {

                case V3p4.AgencyType.AKD:
                    return V3p3.AgencyType.AKD;

                case V3p4.AgencyType.AKDEnt:
                    return V3p3.AgencyType.AKDEnt;

                case V3p4.AgencyType.AlmunteBeteendeAB:
                    return V3p3.AgencyType.AlmunteBeteendeAB;

                case V3p4.AgencyType.Elmia:
                    return V3p3.AgencyType.Elmia;

                case V3p4.AgencyType.ODling:
                    return V3p3.AgencyType.ODling;

                case V3p4.AgencyType.SingoScandinavia:
                    return V3p3.AgencyType.SingoScandinavia;

                case V3p4.AgencyType.Unknown:
                    return V3p3.AgencyType.Unknown;

                default:
                    return Enum.Parse<V3p3.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping; members without a case are mapped by name.
        /// </summary>
        public static V3p4.AgencyType ConvertAgencyFromV3p3ToV3p4(V3p3.AgencyType oldType)
        {
            // V3p3 up to V3p4. A source member named in the switch never reaches the default
            // branch, so it cannot throw.
            switch (oldType)
            {

                case V3p3.AgencyType.AKD:
                    return V3p4.AgencyType.AKD;

                case V3p3.AgencyType.AKDEnt:
                    return V3p4.AgencyType.AKDEnt;

                case V3p3.AgencyType.AlmunteBeteendeAB:
                    return V3p4.AgencyType.AlmunteBeteendeAB;

                case V3p3.AgencyType.Elmia:
                    return V3p4.AgencyType.Elmia;

                case V3p3.AgencyType.ODling:
                    return V3p4.AgencyType.ODling;

                case V3p3.AgencyType.SingoScandinavia:
                    return V3p4.AgencyType.SingoScandinavia;

                case V3p3.AgencyType.Unknown:
                    return V3p4.AgencyType.Unknown;

                default:
                    return Enum.Parse<V3p4.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping; members without a case are mapped by name.
        /// </summary>
        public static V3p4.AgencyType ConvertAgencyFromV3p5ToV3p4(V3p5.AgencyType oldType)
        {
            // V3p5 down to V3p4. Like the other agency converters it has no side effects and
            // depends only on its argument.
            switch (oldType)
            {

                case V3p5.AgencyType.AKD:
                    return V3p4.AgencyType.AKD;

                case V3p5.AgencyType.AKDEnt:
                    return V3p4.AgencyType.AKDEnt;

                case V3p5.AgencyType.AlmunteBeteendeAB:
                    return V3p4.AgencyType.AlmunteBeteendeAB;

                case V3p5.AgencyType.Elmia:
                    return V3p4.AgencyType.Elmia;

                case V3p5.AgencyType.ODling:
                    return V3p4.AgencyType.ODling;

                case V3p5.AgencyType.SingoScandinavia:
                    return V3p4.AgencyType.SingoScandinavia;

                case V3p5.AgencyType.Unknown:
                    return V3p4.AgencyType.Unknown;

                default:
                    return Enum.Parse<V3p4.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping; members without a case are mapped by name.
        /// </summary>
        public static V3p5.AgencyType ConvertAgencyFromV3p4ToV3p5(V3p4.AgencyType oldType)
        {
            // V3p4 up to V3p5. Any member beyond the seven listed is resolved by looking its name
            // up among the V3p5 members.
            switch (oldType)
            {

                case V3p4.AgencyType.AKD:
                    return V3p5.AgencyType.AKD;

                case V3p4.AgencyType.AKDEnt:
                    return V3p5.AgencyType.AKDEnt;

                case V3p4.AgencyType.AlmunteBeteendeAB:
                    return V3p5.AgencyType.AlmunteBeteendeAB;

                case V3p4.AgencyType.Elmia:
                    return V3p5.AgencyType.Elmia;

                case V3p4.AgencyType.ODling:
                    return V3p5.AgencyType.ODling;

                case V3p4.AgencyType.SingoScandinavia:
                    return V3p5.AgencyType.SingoScandinavia;

                case V3p4.AgencyType.Unknown:
                    return V3p5.AgencyType.Unknown;

                default:
                    return Enum.Parse<V3p5.AgencyType>(oldType.ToString());
            }
        }
        /// <summary>
        /// Same-name mapping; members without a case are mapped by name.
        /// </summary>
        public static V3p5.AgencyType ConvertAgencyFromV3p6ToV3p5(V3p6.AgencyType oldType)
        {
            // Descending from V3p6 to V2p1 runs seven of these switches in turn. A member defined
            // by name in every version on the way reaches V2p1 with the same name.
            switch (oldType)
            {

                case V3p6.AgencyType.AKD:
                    return V3p5.AgencyType.AKD;

                case V3p6.AgencyType.AKDEnt:
                    return V3p5.AgencyType.AKDEnt;

                case V3p6.AgencyType.AlmunteBeteendeAB:
                    return V3p5.AgencyType.AlmunteBeteendeAB;

                case V3p6.AgencyType.Elmia:
                    return V3p5.AgencyType.Elmia;

                case V3p6.AgencyType.ODling:
                    return V3p5.AgencyType.ODling;

                case V3p6.AgencyType.SingoScandinavia:
                    return V3p5.AgencyType.SingoScandinavia;

                case V3p6.AgencyType.Unknown:
                    return V3p5.AgencyType.Unknown;

                default:
                    return Enum.Parse<V3p5.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// Same-name mapping; members without a case are mapped by name.
        /// </summary>
        public static V3p6.AgencyType ConvertAgencyFromV3p5ToV3p6(V3p5.AgencyType oldType)
        {
            // V3p5 up to V3p6, the last upward agency step; the switch and default follow the same
            // rules as the others.
            switch (oldType)
            {

                case V3p5.AgencyType.AKD:
                    return V3p6.AgencyType.AKD;

                case V3p5.AgencyType.AKDEnt:
                    return V3p6.AgencyType.AKDEnt;

                case V3p5.AgencyType.AlmunteBeteendeAB:
                    return V3p6.AgencyType.AlmunteBeteendeAB;

                case V3p5.AgencyType.Elmia:
                    return V3p6.AgencyType.Elmia;

                case V3p5.AgencyType.ODling:
                    return V3p6.AgencyType.ODling;

                case V3p5.AgencyType.SingoScandinavia:
                    return V3p6.AgencyType.SingoScandinavia;

                case V3p5.AgencyType.Unknown:
                    return V3p6.AgencyType.Unknown;

                default:
                    return Enum.Parse<V3p6.AgencyType>(oldType.ToString());
            }
        }

        /// <summary>
        /// The source must be non-null: the initializer reads oldType.Any at once, so a null
        /// argument throws NullReferenceException. Any is handed over as it is, not inspected or
        /// rebuilt. extensionActionSpecified is carried across separately from the switch below,
        /// which translates Append and UpdateOrInsert by name.
        /// </summary>
        public static V2p1.ExtensionType ConvertExtensionFromV3p0ToV2p1(V3p0.ExtensionType oldType)
        {
            var newType = new V2p1.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            // A value other than these two leaves newType.extensionAction at its default, while
            // the Specified flag still matches the source. Example: source Append with Specified
            // false gives target Append with Specified false.
            switch (oldType.extensionAction)
            {
                case V3p0.ExtensionActionType.Append:
                    newType.extensionAction = V2p1.ExtensionActionType.Append;
                    break;

                case V3p0.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V2p1.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V2p1 up to V3p0. The extension content is not adjusted for the version, so whatever the
        /// source holds in Any is set on the result.
        /// </summary>
        public static V3p0.ExtensionType ConvertExtensionFromV2p1ToV3p0(V2p1.ExtensionType oldType)
        {
            var newType = new V3p0.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V2p1.ExtensionActionType.Append:
                    newType.extensionAction = V3p0.ExtensionActionType.Append;
                    break;

                case V2p1.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p0.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p1 down to V3p0, with the same non-null requirement and the same two translated
        /// actions.
        /// </summary>
        public static V3p0.ExtensionType ConvertExtensionFromV3p1ToV3p0(V3p1.ExtensionType oldType)
        {
            var newType = new V3p0.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p1.ExtensionActionType.Append:
                    newType.extensionAction = V3p0.ExtensionActionType.Append;
                    break;

                case V3p1.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p0.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p2 down to V3p1. The result is a new object, but its Any member is the very value read
        /// from the source.
        /// </summary>
        public static V3p1.ExtensionType ConvertExtensionFromV3p2ToV3p1(V3p2.ExtensionType oldType)
        {
            var newType = new V3p1.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p2.ExtensionActionType.Append:
                    newType.extensionAction = V3p1.ExtensionActionType.Append;
                    break;

                case V3p2.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p1.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p0 up to V3p1, the inverse of the V3p1-to-V3p0 extension converter.
        /// </summary>
        public static V3p1.ExtensionType ConvertExtensionFromV3p0ToV3p1(V3p0.ExtensionType oldType)
        {
            var newType = new V3p1.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p0.ExtensionActionType.Append:
                    newType.extensionAction = V3p1.ExtensionActionType.Append;
                    break;

                case V3p0.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p1.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p1 up to V3p2. The action is set only through the switch, so the result's action and
        /// flag come from two independent assignments.
        /// </summary>
        public static V3p2.ExtensionType ConvertExtensionFromV3p1ToV3p2(V3p1.ExtensionType oldType)
        {
            var newType = new V3p2.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p1.ExtensionActionType.Append:
                    newType.extensionAction = V3p2.ExtensionActionType.Append;
                    break;

                case V3p1.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p2.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p3 down to V3p2. Passing null throws instead of returning null, unlike the
        /// organisation and contact converters.
        /// </summary>
        public static V3p2.ExtensionType ConvertExtensionFromV3p3ToV3p2(V3p3.ExtensionType oldType)
        {
            var newType = new V3p2.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p3.ExtensionActionType.Append:
                    newType.extensionAction = V3p2.ExtensionActionType.Append;
                    break;

                case V3p3.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p2.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p2 up to V3p3; Append and UpdateOrInsert keep their names across the two versions.
        /// </summary>
        public static V3p3.ExtensionType ConvertExtensionFromV3p2ToV3p3(V3p2.ExtensionType oldType)
        {
            var newType = new V3p3.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p2.ExtensionActionType.Append:
                    newType.extensionAction = V3p3.ExtensionActionType.Append;
                    break;

                case V3p2.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p3.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p4 down to V3p3, following the same three steps: construct with Any and flag,
        /// translate the action, return.
        /// </summary>
        public static V3p3.ExtensionType ConvertExtensionFromV3p4ToV3p3(V3p4.ExtensionType oldType)
        {
            var newType = new V3p3.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p4.ExtensionActionType.Append:
                    newType.extensionAction = V3p3.ExtensionActionType.Append;
                    break;

                case V3p4.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p3.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p3 up to V3p4; the source is only read, never modified.
        /// </summary>
        public static V3p4.ExtensionType ConvertExtensionFromV3p3ToV3p4(V3p3.ExtensionType oldType)
        {
            var newType = new V3p4.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p3.ExtensionActionType.Append:
                    newType.extensionAction = V3p4.ExtensionActionType.Append;
                    break;

                case V3p3.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p4.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p5 down to V3p4, mirroring the V3p4-to-V3p5 converter below.
        /// </summary>
        public static V3p4.ExtensionType ConvertExtensionFromV3p5ToV3p4(V3p5.ExtensionType oldType)
        {
            var newType = new V3p4.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p5.ExtensionActionType.Append:
                    newType.extensionAction = V3p4.ExtensionActionType.Append;
                    break;

                case V3p5.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p4.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p4 up to V3p5. An action value outside the two listed members leaves the target at its
        /// default with no exception.
        /// </summary>
        public static V3p5.ExtensionType ConvertExtensionFromV3p4ToV3p5(V3p4.ExtensionType oldType)
        {
            var newType = new V3p5.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p4.ExtensionActionType.Append:
                    newType.extensionAction = V3p5.ExtensionActionType.Append;
                    break;

                case V3p4.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p5.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }
        /// <summary>
        /// V3p6 down to V3p5, the top of the downward extension chain.
        /// </summary>
        public static V3p5.ExtensionType ConvertExtensionFromV3p6ToV3p5(V3p6.ExtensionType oldType)
        {
            var newType = new V3p5.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p6.ExtensionActionType.Append:
                    newType.extensionAction = V3p5.ExtensionActionType.Append;
                    break;

                case V3p6.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p5.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p5 up to V3p6, the last upward extension step.
        /// </summary>
        public static V3p6.ExtensionType ConvertExtensionFromV3p5ToV3p6(V3p5.ExtensionType oldType)
        {
            var newType = new V3p6.ExtensionType()
            {
                Any = oldType.Any,
                extensionActionSpecified = oldType.extensionActionSpecified
            };

            switch (oldType.extensionAction)
            {
                case V3p5.ExtensionActionType.Append:
                    newType.extensionAction = V3p6.ExtensionActionType.Append;
                    break;

                case V3p5.ExtensionActionType.UpdateOrInsert:
                    newType.extensionAction = V3p6.ExtensionActionType.UpdateOrInsert;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// A null source gets a fresh code rather than null: category ISO3166, marked specified,
        /// with its value from GetSystemRegionCode, so the output depends on the host's region.
        /// Otherwise Value and the Specified flag are carried across, and the category is
        /// translated only for the V3p5 member ISO, which becomes the V3p4 member ISO3166.
        /// </summary>
        public static V3p4.CountryCodeType ConvertCountryCodeFromV3p5ToV3p4(V3p5.CountryCodeType oldType)
        {

            if (oldType == null) return new V3p4.CountryCodeType()
                 { countryCodeCategory = V3p4.CountryCodeCategoryType.ISO3166, countryCodeCategorySpecified = true, Value = GetSystemRegionCode() };

            var newType = new V3p4.CountryCodeType
            {
                countryCodeCategorySpecified = oldType.countryCodeCategorySpecified,
                Value = oldType.Value
            };


            // Any other category, the V3p5 member ISO3166 included, leaves
            // newType.countryCodeCategory at its default while countryCodeCategorySpecified stays
            // as copied. When Specified is false the category is not read at all.
            if (oldType.countryCodeCategorySpecified)
            {
                if (oldType.countryCodeCategory == V3p5.CountryCodeCategoryType.ISO)
                {
                    newType.countryCodeCategory = V3p4.CountryCodeCategoryType.ISO3166;
                }
            }

            return newType;
        }

        /// <summary>
        /// Same rules as the V3p5-to-V3p4 direction. A null source becomes an ISO 3166 code for the
        /// current system region, and only the ISO 3166 category is mapped.
        /// </summary>
        public static V3p5.CountryCodeType ConvertCountryCodeFromV3p4ToV3p5(V3p4.CountryCodeType oldType)
        {
            if (oldType == null) return new V3p5.CountryCodeType()
                { countryCodeCategory = V3p5.CountryCodeCategoryType.ISO3166, countryCodeCategorySpecified = true, Value = GetSystemRegionCode() };

            var newType = new V3p5.CountryCodeType
            {
                countryCodeCategorySpecified = oldType.countryCodeCategorySpecified,
                Value = oldType.Value
            };


            if (oldType.countryCodeCategorySpecified)
            {
                // The V3p4 member ISO3166 maps to the V3p5 member of the same name. Trace: V3p4
                // {ISO3166, specified, "SWE"} becomes V3p5 {ISO3166, specified, "SWE"}.
                if (oldType.countryCodeCategory == V3p4.CountryCodeCategoryType.ISO3166)
                {
                    newType.countryCodeCategory = V3p5.CountryCodeCategoryType.ISO3166;
                }
            }

            return newType;
        }
        /// <summary>
        /// Same rules as the other country code converters. A null source yields the system region
        /// code tagged ISO 3166, and any other source keeps its Value and specified flag.
        /// </summary>
        public static V3p5.CountryCodeType ConvertCountryCodeFromV3p6ToV3p5(V3p6.CountryCodeType oldType)
        {

            // The fallback code always has the category set and marked specified, so the output
            // carries an explicit ISO 3166 tag.
            if (oldType == null) return new V3p5.CountryCodeType()
                { countryCodeCategory = V3p5.CountryCodeCategoryType.ISO3166, countryCodeCategorySpecified = true, Value = GetSystemRegionCode() };

            // Value and the Specified flag pass unchanged. Trace: V3p6 {ISO, specified, "NOR"}
            // becomes V3p5 {ISO, specified, "NOR"}. V3p6 {ISO3166, specified, "NOR"} keeps its
            // Value and flag, but its category is left at the V3p5 default.
            var newType = new V3p5.CountryCodeType
            {
                countryCodeCategorySpecified = oldType.countryCodeCategorySpecified,
                Value = oldType.Value
            };


            if (oldType.countryCodeCategorySpecified)
            {
                if (oldType.countryCodeCategory == V3p6.CountryCodeCategoryType.ISO)
                {
                    newType.countryCodeCategory = V3p5.CountryCodeCategoryType.ISO;
                }
            }

            return newType;
        }
        /// <summary>
        /// A null source becomes a V3p6 code tagged ISO3166 with the host's region code. Otherwise
        /// Value and Specified are carried across, and the category is translated only for the
        /// member ISO, which becomes V3p6 ISO.
        /// </summary>
        public static V3p6.CountryCodeType ConvertCountryCodeFromV3p5ToV3p6(V3p5.CountryCodeType oldType)
        {
            if (oldType == null) return new V3p6.CountryCodeType()
                { countryCodeCategory = V3p6.CountryCodeCategoryType.ISO3166, countryCodeCategorySpecified = true, Value = GetSystemRegionCode() };

            var newType = new V3p6.CountryCodeType
            {
                countryCodeCategorySpecified = oldType.countryCodeCategorySpecified,
                Value = oldType.Value
            };


            if (oldType.countryCodeCategorySpecified)
            {
                if (oldType.countryCodeCategory == V3p5.CountryCodeCategoryType.ISO)
                {
                    newType.countryCodeCategory = V3p6.CountryCodeCategoryType.ISO;
                }
            }

            return newType;
        }

        /// <summary>
        /// There is no null check: the source and its Latitude must both be non-null, or the
        /// initializer or the Latitude line throws NullReferenceException. Altitude, CoordinateDate
        /// and CoordinateDateSpecified are assigned as they are. The reference system, latitude
        /// hemisphere and receiver position are translated member by member.
        /// </summary>
        public static V2p1.CoordinatesType ConvertCoordinatesFromV3p0ToV2p1(V3p0.CoordinatesType oldType)
        {
            var newType = new V2p1.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            // Only WGS84 is translated; any other source system leaves the target's
            // coordinateReferenceSystem at its enum default.
            if (oldType.coordinateReferenceSystem == V3p0.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V2p1.CoordinateReferenceSystemType.WGS84;
            }

            // A new LatitudeType is built, so the result does not hold the source's latitude
            // object. Value is set here, before the hemisphere switch below fills in the category.
            newType.Latitude = new V2p1.LatitudeType { Value = oldType.Latitude.Value };

            // V2p1 and V3p0 both name the hemispheres North and South; a value outside these two
            // leaves the target category at its default.
            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p0.LatitudeCategoryType.North:
                    newType.Latitude.latitudeCategory = V2p1.LatitudeCategoryType.North;

                    break;

                case V3p0.LatitudeCategoryType.South:
                    newType.Latitude.latitudeCategory = V2p1.LatitudeCategoryType.South;

                    break;
            }

            // Left and Right are the only receiver positions translated; any other value leaves
            // the target at its default.
            switch (oldType.receiverPosition)
            {
                case V3p0.ReceiverPositionType.Left:
                    newType.receiverPosition = V2p1.ReceiverPositionType.Left;
                    break;

                case V3p0.ReceiverPositionType.Right:
                    newType.receiverPosition = V2p1.ReceiverPositionType.Right;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p1 down to V3p0. V3p1 names the hemispheres N and S while V3p0 uses North and South,
        /// so here N becomes North and S becomes South.
        /// </summary>
        public static V3p0.CoordinatesType ConvertCoordinatesFromV3p1ToV3p0(V3p1.CoordinatesType oldType)
        {
            var newType = new V3p0.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p1.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p0.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p0.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p1.LatitudeCategoryType.N:
                    newType.Latitude.latitudeCategory = V3p0.LatitudeCategoryType.North;

                    break;

                case V3p1.LatitudeCategoryType.S:
                    newType.Latitude.latitudeCategory = V3p0.LatitudeCategoryType.South;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p1.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p0.ReceiverPositionType.Left;
                    break;

                case V3p1.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p0.ReceiverPositionType.Right;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V2p1 up to V3p0. Both sides use North and South, so only the enum type changes; the
        /// source and its Latitude must again be non-null.
        /// </summary>
        public static V3p0.CoordinatesType ConvertCoordinatesFromV2p1ToV3p0(V2p1.CoordinatesType oldType)
        {
            var newType = new V3p0.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V2p1.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p0.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p0.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V2p1.LatitudeCategoryType.North:
                    newType.Latitude.latitudeCategory = V3p0.LatitudeCategoryType.North;

                    break;

                case V2p1.LatitudeCategoryType.South:
                    newType.Latitude.latitudeCategory = V3p0.LatitudeCategoryType.South;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V2p1.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p0.ReceiverPositionType.Left;
                    break;

                case V2p1.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p0.ReceiverPositionType.Right;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p2 down to V3p1. Both versions use the short hemisphere names N and S.
        /// </summary>
        public static V3p1.CoordinatesType ConvertCoordinatesFromV3p2ToV3p1(V3p2.CoordinatesType oldType)
        {
            var newType = new V3p1.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p2.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p1.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p1.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p2.LatitudeCategoryType.N:
                    newType.Latitude.latitudeCategory = V3p1.LatitudeCategoryType.N;

                    break;

                case V3p2.LatitudeCategoryType.S:
                    newType.Latitude.latitudeCategory = V3p1.LatitudeCategoryType.S;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p2.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p1.ReceiverPositionType.Left;
                    break;

                case V3p2.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p1.ReceiverPositionType.Right;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p0 up to V3p1: North becomes N and South becomes S. Reversing with
        /// ConvertCoordinatesFromV3p1ToV3p0 restores the long names.
        /// </summary>
        public static V3p1.CoordinatesType ConvertCoordinatesFromV3p0ToV3p1(V3p0.CoordinatesType oldType)
        {
            var newType = new V3p1.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p0.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p1.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p1.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p0.LatitudeCategoryType.North:
                    newType.Latitude.latitudeCategory = V3p1.LatitudeCategoryType.N;

                    break;

                case V3p0.LatitudeCategoryType.South:
                    newType.Latitude.latitudeCategory = V3p1.LatitudeCategoryType.S;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p0.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p1.ReceiverPositionType.Left;
                    break;

                case V3p0.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p1.ReceiverPositionType.Right;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p3 down to V3p2. V3p3 uses North and South while V3p2 uses N and S, so North maps to N
        /// and South to S.
        /// </summary>
        public static V3p2.CoordinatesType ConvertCoordinatesFromv3p3ToV3p2(V3p3.CoordinatesType oldType)
        {
            var newType = new V3p2.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p3.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p2.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p2.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p3.LatitudeCategoryType.North:
                    newType.Latitude.latitudeCategory = V3p2.LatitudeCategoryType.N;

                    break;
                case V3p3.LatitudeCategoryType.South:
                    newType.Latitude.latitudeCategory = V3p2.LatitudeCategoryType.S;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p3.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p2.ReceiverPositionType.Left;

                    break;
                case V3p3.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p2.ReceiverPositionType.Right;

                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p1 up to V3p2; both use N and S, and the latitude Value is assigned without change.
        /// </summary>
        public static V3p2.CoordinatesType ConvertCoordinatesFromV3p1ToV3p2(V3p1.CoordinatesType oldType)
        {
            var newType = new V3p2.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p1.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p2.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p2.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p1.LatitudeCategoryType.N:
                    newType.Latitude.latitudeCategory = V3p2.LatitudeCategoryType.N;

                    break;

                case V3p1.LatitudeCategoryType.S:
                    newType.Latitude.latitudeCategory = V3p2.LatitudeCategoryType.S;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p1.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p2.ReceiverPositionType.Left;
                    break;

                case V3p1.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p2.ReceiverPositionType.Right;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p4 down to V3p3; both name the hemispheres North and South.
        /// </summary>
        public static V3p3.CoordinatesType ConvertCoordinatesFromV3p4ToV3p3(V3p4.CoordinatesType oldType)
        {
            var newType = new V3p3.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p4.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p3.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p3.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p4.LatitudeCategoryType.North:
                    newType.Latitude.latitudeCategory = V3p3.LatitudeCategoryType.North;

                    break;
                case V3p4.LatitudeCategoryType.South:
                    newType.Latitude.latitudeCategory = V3p3.LatitudeCategoryType.South;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p4.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p3.ReceiverPositionType.Left;

                    break;
                case V3p4.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p3.ReceiverPositionType.Right;

                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p2 up to V3p3: N becomes North and S becomes South. Trace: a latitude with category S
        /// comes out with category South and the same Value.
        /// </summary>
        public static V3p3.CoordinatesType ConvertCoordinatesFromV3p2Tov3p3(V3p2.CoordinatesType oldType)
        {
            var newType = new V3p3.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p2.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p3.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p3.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p2.LatitudeCategoryType.N:
                    newType.Latitude.latitudeCategory = V3p3.LatitudeCategoryType.North;

                    break;

                case V3p2.LatitudeCategoryType.S:
                    newType.Latitude.latitudeCategory = V3p3.LatitudeCategoryType.South;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p2.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p3.ReceiverPositionType.Left;
                    break;

                case V3p2.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p3.ReceiverPositionType.Right;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p5 down to V3p4. Altitude and the coordinate date with its Specified flag are assigned
        /// straight across.
        /// </summary>
        public static V3p4.CoordinatesType ConvertCoordinatesFromV3p5ToV3p4(V3p5.CoordinatesType oldType)
        {
            var newType = new V3p4.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p5.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p4.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p4.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p5.LatitudeCategoryType.North:
                    newType.Latitude.latitudeCategory = V3p4.LatitudeCategoryType.North;

                    break;

                case V3p5.LatitudeCategoryType.South:
                    newType.Latitude.latitudeCategory = V3p4.LatitudeCategoryType.South;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p5.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p4.ReceiverPositionType.Left;
                    break;

                case V3p5.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p4.ReceiverPositionType.Right;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p3 up to V3p4. An unmapped reference system or receiver position produces no error;
        /// the target simply keeps its default.
        /// </summary>
        public static V3p4.CoordinatesType ConvertCoordinatesFromV3p3ToV3p4(V3p3.CoordinatesType oldType)
        {
            var newType = new V3p4.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p3.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p4.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p4.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p3.LatitudeCategoryType.North:
                    newType.Latitude.latitudeCategory = V3p4.LatitudeCategoryType.North;

                    break;
                case V3p3.LatitudeCategoryType.South:
                    newType.Latitude.latitudeCategory = V3p4.LatitudeCategoryType.South;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p3.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p4.ReceiverPositionType.Left;

                    break;
                case V3p3.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p4.ReceiverPositionType.Right;

                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p4 up to V3p5; hemisphere names are North and South on both sides.
        /// </summary>
        public static V3p5.CoordinatesType ConvertCoordinatesFromV3p4ToV3p5(V3p4.CoordinatesType oldType)
        {
            var newType = new V3p5.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p4.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p5.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p5.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p4.LatitudeCategoryType.North:
                    newType.Latitude.latitudeCategory = V3p5.LatitudeCategoryType.North;

                    break;
                case V3p4.LatitudeCategoryType.South:
                    newType.Latitude.latitudeCategory = V3p5.LatitudeCategoryType.South;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p4.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p5.ReceiverPositionType.Left;
                    break;

                case V3p4.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p5.ReceiverPositionType.Right;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p6 down to V3p5, the top of the downward coordinates chain. A null source or a source
        /// without Latitude throws here, not later.
        /// </summary>
        public static V3p5.CoordinatesType ConvertCoordinatesFromV3p6ToV3p5(V3p6.CoordinatesType oldType)
        {
            var newType = new V3p5.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p6.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p5.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p5.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p6.LatitudeCategoryType.North:
                    newType.Latitude.latitudeCategory = V3p5.LatitudeCategoryType.North;

                    break;

                case V3p6.LatitudeCategoryType.South:
                    newType.Latitude.latitudeCategory = V3p5.LatitudeCategoryType.South;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p6.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p5.ReceiverPositionType.Left;
                    break;

                case V3p6.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p5.ReceiverPositionType.Right;
                    break;
            }

            return newType;
        }

        /// <summary>
        /// V3p5 up to V3p6, the last upward coordinates step; it translates the same members by the
        /// same rules as the other steps.
        /// </summary>
        public static V3p6.CoordinatesType ConvertCoordinatesFromV3p5ToV3p6(V3p5.CoordinatesType oldType)
        {
            var newType = new V3p6.CoordinatesType()
            {
                Altitude = oldType.Altitude,
                CoordinateDate = oldType.CoordinateDate,
                CoordinateDateSpecified = oldType.CoordinateDateSpecified
            };

            if (oldType.coordinateReferenceSystem == V3p5.CoordinateReferenceSystemType.WGS84)
            {
                newType.coordinateReferenceSystem = V3p6.CoordinateReferenceSystemType.WGS84;
            }

            newType.Latitude = new V3p6.LatitudeType { Value = oldType.Latitude.Value };

            switch (oldType.Latitude.latitudeCategory)
            {
                case V3p5.LatitudeCategoryType.North:
                    newType.Latitude.latitudeCategory = V3p6.LatitudeCategoryType.North;

                    break;

                case V3p5.LatitudeCategoryType.South:
                    newType.Latitude.latitudeCategory = V3p6.LatitudeCategoryType.South;

                    break;
            }

            switch (oldType.receiverPosition)
            {
                case V3p5.ReceiverPositionType.Left:
                    newType.receiverPosition = V3p6.ReceiverPositionType.Left;
                    break;

                case V3p5.ReceiverPositionType.Right:
                    newType.receiverPosition = V3p6.ReceiverPositionType.Right;
                    break;
            }

            return newType;
        }
    }
}

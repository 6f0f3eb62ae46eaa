/*
 * Builds the schema's string-wrapper values from plain strings, as one part of the partial
 * Transform class.
 */
using System;
using System.Collections.Generic;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5{
    public static partial class Transform
    {
        /// <summary>
        /// Keyed by target type, each function wraps its input in a new instance with Value set to
        /// it, so no two calls share an object.
        /// </summary>
        private static readonly Dictionary<Type, Func<string, object>> _stringTranformers
            =new Dictionary<Type, Func<string, object>>(){
                {typeof(InfoType), x => new InfoType(){ Value = x }},
                {typeof(VersionType),  x => new VersionType(){ Value = x }},
        {typeof(UserIDType), x => new UserIDType(){ Value = x }},
                {typeof(RealEstateIDObjectType), x => new RealEstateIDObjectType(){ Value = x }},
            {typeof(CountryCodeType), x => new CountryCodeType(){ Value = x }},
            };
    }
}

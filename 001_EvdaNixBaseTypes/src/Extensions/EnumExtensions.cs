using System;
using EvdaNix.BaseTypes.Attributes;

namespace EvdaNix.Extensions
{
    /// <summary>
    /// Utökningsmetoder för uppräkningar
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Returnerar värdet i medlemmens EnumStringValueAttribute, eller medlemmens namn om attributet saknas
        /// </summary>
        public static string EnumStringValue(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attributes = (EnumStringValueAttribute[])field?.GetCustomAttributes(typeof(EnumStringValueAttribute), false);
            return attributes != null && attributes.Length > 0 ? attributes[0].EnumStringValue : value.ToString();
        }
    }
}

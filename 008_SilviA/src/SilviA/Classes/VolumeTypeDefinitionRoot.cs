using System;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace SilviA.Classes
{
    /// <summary>
    /// One volume type definition (how volumes and classes are measured), read from an XML file
    /// in the volume type folder by VolumeTypeFileDefinitionHandler. Each setting holds the name
    /// of a StanForD enum member, e.g. &lt;VolumeDiamCategory&gt;Top&lt;/VolumeDiamCategory&gt;.
    /// </summary>
    [XmlRoot("VolumeTypeDefinition")]
    public class VolumeTypeDefinitionRoot
    {
        public string VolumeTypeDefinitionName { get; set; }

        public Setting<DiameterClassAdjustmentType> DiamClassAdjust { get; set; }

        public Setting<VolumeDiameterAdjustmentType> VolumeDiamAdjust { get; set; }

        public Setting<VolumeDiameterCategoryType> VolumeDiamCategory { get; set; }

        public Setting<DiameterClassCategoryType> DiamClassCategory { get; set; }

        public Setting<VolumeLengthCategoryType> VolumeLengthCategory { get; set; }

        public Setting<LengthClassAdjustmentType> LengthClassAdjust { get; set; }

        /// <summary>
        /// A setting: the member name as written in the file, and the member itself.
        /// </summary>
        public class Setting<TEnum> where TEnum : struct, Enum
        {
            [XmlText]
            public string Value { get; set; }

            public TEnum ToEnum()
            {
                return Enum.Parse<TEnum>(Value, true);
            }
        }
    }
}

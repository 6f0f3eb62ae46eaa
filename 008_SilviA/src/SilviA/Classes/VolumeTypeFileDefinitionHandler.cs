/*
 * Loads the volume type definitions once into a lazily created single instance and maps between
 * them and a V4p1 product definition. GetVolumeID finds which definition a product's settings
 * match, and SetVolumeID writes a chosen definition's settings back. Both go through
 * VolumeTypeFileDefinitionHandlerObject, so the first call of either reads the folder. Matching
 * compares enum member names as text, ignoring case. SetVolumeID parses the same stored texts into
 * the V4p1 enums, so each text must be a member name there as well.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.Classes
{
    /// <summary>
    /// The volume type definitions: one XML file each in the folder
    /// Settings.VolumeTypeDefinitionsPath beside the program, in file name order. Read once, when
    /// VolumeTypeFileDefinitionHandlerObject is first used; a file that cannot be read is left
    /// out. A definition's ID is its place in the list.
    /// </summary>
    public class VolumeTypeFileDefinitionHandler
    {
        /// <summary>
        /// Null until the first read of VolumeTypeFileDefinitionHandlerObject, which builds it.
        /// </summary>
        private static VolumeTypeFileDefinitionHandler volumeTypeFileDefinitionHandler;

        private VolumeTypeFileDefinitionHandler()
        {
            VolumeTypeDefinitionFileList = new List<VolumeTypeDefinitionRoot>();
            // The leading slashes are trimmed because Path.Combine returns a rooted second part as
            // it is, which would drop the program folder.
            string folder = Path.Combine(AppContext.BaseDirectory, Properties.Settings.Default.VolumeTypeDefinitionsPath.TrimStart('\\', '/'));
            if (Directory.Exists(folder))
            {
                var serializer = new XmlSerializer(typeof(VolumeTypeDefinitionRoot));
                // Sorting by path fixes the order and with it every definition's ID, since
                // GetFiles gives no set order.
                foreach (string file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f))
                {
                    // XmlSerializer reports bad content as InvalidOperationException, which is
                    // caught so that file is left out. The IDs of all later files then move down
                    // by one. Other exceptions, such as errors on opening, are not caught here.
                    try
                    {
                        using (var stream = File.OpenRead(file))
                        {
                            VolumeTypeDefinitionFileList.Add((VolumeTypeDefinitionRoot)serializer.Deserialize(stream));
                        }
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
        }

        public static VolumeTypeFileDefinitionHandler VolumeTypeFileDefinitionHandlerObject
        {
            get
            {
                if (volumeTypeFileDefinitionHandler == null)
                {
                    volumeTypeFileDefinitionHandler = new VolumeTypeFileDefinitionHandler();
                }
                return volumeTypeFileDefinitionHandler;
            }
        }

        /// <summary>
        /// A definition's index in this list is the ID that GetVolumeID returns and SetVolumeID
        /// takes.
        /// </summary>
        public List<VolumeTypeDefinitionRoot> VolumeTypeDefinitionFileList { get; }

        /// <summary>
        /// The ID of the first definition whose settings are those of the product definition;
        /// 0 when none is.
        /// </summary>
        public static int GetVolumeID(ProductDefinitionProductInstructionType productDefinition)
        {
            // Linear search from ID 0. With three definitions where only the second matches, the
            // result is 1. With none matching, the result is 0, the same as a match on the first.
            var definitions = VolumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList;
            for (int id = 0; id < definitions.Count; id++)
            {
                if (IsSame(definitions[id], productDefinition))
                    return id;
            }
            return 0;
        }

        /// <summary>
        /// Writes the settings of definition ID into the product definition. An ID outside the
        /// list changes nothing.
        /// </summary>
        public static void SetVolumeID(ProductDefinitionProductInstructionType productDefinition, int id)
        {
            var definitions = VolumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList;
            // Also returns without change when productDefinition is null or its Item is not the
            // common-details type.
            if (id < 0 || id >= definitions.Count || !(productDefinition?.Item is ProductDefinitionWithCommonDetailsType details))
                return;
            VolumeTypeDefinitionRoot definition = definitions[id];
            // Each part is written only when the product definition already has it. The exception
            // is VolumeDiameterCategory, which is created when missing inside an existing
            // PriceDefinition.
            if (details.PriceDefinition != null)
            {
                // A setting absent from the file, or a name that is no member, throws here or in a
                // later Parse, and the assignments made before it stay in place.
                details.PriceDefinition.VolumeDiameterAdjustment = Enum.Parse<VolumeDiameterAdjustmentType>(definition.VolumeDiamAdjust.Value, true);
                if (details.PriceDefinition.VolumeDiameterCategory == null)
                    details.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType();
                details.PriceDefinition.VolumeDiameterCategory.Value = Enum.Parse<VolumeDiameterCategoryType>(definition.VolumeDiamCategory.Value, true);
                details.PriceDefinition.VolumeLengthCategory = Enum.Parse<VolumeLengthCategoryType>(definition.VolumeLengthCategory.Value, true);
            }
            if (details.DiameterDefinition?.DiameterClasses != null)
            {
                details.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = Enum.Parse<DiameterClassAdjustmentType>(definition.DiamClassAdjust.Value, true);
                details.DiameterDefinition.DiameterClasses.diameterClassCategory = Enum.Parse<DiameterClassCategoryType>(definition.DiamClassCategory.Value, true);
            }
            if (details.LengthDefinition != null)
            {
                details.LengthDefinition.LengthClassAdjustment = Enum.Parse<LengthClassAdjustmentType>(definition.LengthClassAdjust.Value, true);
            }
        }

        /// <summary>
        /// All six settings must match. A null on either side makes SameName false, so a product
        /// missing any part matches no definition.
        /// </summary>
        private static bool IsSame(VolumeTypeDefinitionRoot definition, ProductDefinitionProductInstructionType productDefinition)
        {
            if (!(productDefinition?.Item is ProductDefinitionWithCommonDetailsType details))
                return false;
            return SameName(details.PriceDefinition?.VolumeDiameterAdjustment, definition.VolumeDiamAdjust?.Value)
                && SameName(details.PriceDefinition?.VolumeDiameterCategory?.Value, definition.VolumeDiamCategory?.Value)
                && SameName(details.PriceDefinition?.VolumeLengthCategory, definition.VolumeLengthCategory?.Value)
                && SameName(details.DiameterDefinition?.DiameterClasses?.DiameterClassAdjustment, definition.DiamClassAdjust?.Value)
                && SameName(details.DiameterDefinition?.DiameterClasses?.diameterClassCategory, definition.DiamClassCategory?.Value)
                && SameName(details.LengthDefinition?.LengthClassAdjustment, definition.LengthClassAdjust?.Value);
        }

        /// <summary>
        /// A null nullable enum arrives as a null Enum. Names compare ignoring case, so Top and top
        /// are equal.
        /// </summary>
        private static bool SameName(Enum value, string name)
        {
            return value != null && string.Equals(value.ToString(), name, StringComparison.OrdinalIgnoreCase);
        }
    }
}

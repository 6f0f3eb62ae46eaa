/*
 * Builds the V4p1 machine header for harvesting quality control from any of five earlier schema
 * versions. The interface-typed To switches on the version interface and forwards to a per-version
 * overload. Each overload copies scalar fields, converts nested objects with their own To calls,
 * and returns null for inputs that the shared IsDefault check flags. A modification date passes
 * from the caller through the array and item overloads, but only the V2p1 path and control-values
 * items use it. Items come back as a plain object array because they mix calibration values and
 * control values.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
	public static partial class Transform
	{
		public static MachineHarvestingQualityControlType To(this IMachineHarvestingQualityControlType x, IModificationDateType modificationDate)
		{

            // The first matching case wins, with the newest version listed first, so order matters
            // when an object implements several version interfaces. An unrecognised version
            // returns null rather than throwing.
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineHarvestingQualityControlType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineHarvestingQualityControlType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineHarvestingQualityControlType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineHarvestingQualityControlType y: return y.To();
                // Only a V2p1 input needs the modification date, which is handed down to its
                // items.
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineHarvestingQualityControlType y: return y.To(modificationDate);
            }

            return null;
        }

		/// <summary>
		/// V2p1 has no BaseMachineManufacturerID, so that target property keeps its default. The
		/// species group definition is not read from a property here but is obtained through the
		/// shared GetSpeciesGroupDefinition helper.
		/// </summary>
		public static MachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineHarvestingQualityControlType x, IModificationDateType modificationDate)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new MachineHarvestingQualityControlType()
				{
					MachineKey = x.MachineKey,
					MachineUserID = x.MachineUserID?.Value,
					MachineOwnerID = x.MachineOwnerID,
					MachineApplicationVersion = x.MachineApplicationVersion,
					MachineBaseManufacturer = x.MachineBaseManufacturer,
					MachineBaseModel = x.MachineBaseModel.To(),
					RegistrationNumber = x.RegistrationNumber,
					MachineOwner = x.MachineOwner.To(true),
					LoggingContractor = x.LoggingContractor.To(true),
					OperatorDefinition = x.OperatorDefinition.To(),
					Extension = x.Extension.To(),
					machineCategory = x.machineCategory.To(),
					MachineAttachmentManufacturer = x.MachineHeadManufacturer,
					MachineAttachmentModel = x.MachineHeadModel.To(),
					Items = x.Items.To(modificationDate),
					SpeciesGroupDefinition = EvdaNix.Schema.StanForD.StanForD2010.Transform.GetSpeciesGroupDefinition(x).To(),
				};
			}
			else
				return null;
		}

		/// <summary>
		/// V3p0, V3p3 and V3p4 map the same set of fields. Like V2p1 they move the head fields into
		/// the attachment fields, but they read SpeciesGroupDefinition directly, add
		/// BaseMachineManufacturerID and convert items without a modification date.
		/// </summary>
		public static MachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new MachineHarvestingQualityControlType()
				{
					MachineKey = x.MachineKey,
					MachineUserID = x.MachineUserID?.Value,
					MachineOwnerID = x.MachineOwnerID,
					MachineApplicationVersion = x.MachineApplicationVersion,
					MachineBaseManufacturer = x.MachineBaseManufacturer,
					MachineBaseModel = x.MachineBaseModel.To(),
					RegistrationNumber = x.RegistrationNumber,
					MachineOwner = x.MachineOwner.To(true),
					LoggingContractor = x.LoggingContractor.To(true),
					OperatorDefinition = x.OperatorDefinition.To(),
					Extension = x.Extension.To(),
					machineCategory = x.machineCategory.To(),
					MachineAttachmentManufacturer = x.MachineHeadManufacturer,
					MachineAttachmentModel = x.MachineHeadModel.To(),
					Items = x.Items.To(),
					SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
					BaseMachineManufacturerID = x.BaseMachineManufacturerID,
				};
			}
			else
				return null;
		}

		/// <summary>
		/// Same mapping as the V3p0 overload, applied to the V3p3 interface.
		/// </summary>
		public static MachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new MachineHarvestingQualityControlType()
				{
					MachineKey = x.MachineKey,
					MachineUserID = x.MachineUserID?.Value,
					MachineOwnerID = x.MachineOwnerID,
					MachineApplicationVersion = x.MachineApplicationVersion,
					MachineBaseManufacturer = x.MachineBaseManufacturer,
					MachineBaseModel = x.MachineBaseModel.To(),
					RegistrationNumber = x.RegistrationNumber,
					MachineOwner = x.MachineOwner.To(true),
					LoggingContractor = x.LoggingContractor.To(true),
					OperatorDefinition = x.OperatorDefinition.To(),
					Extension = x.Extension.To(),
					machineCategory = x.machineCategory.To(),
					MachineAttachmentManufacturer = x.MachineHeadManufacturer,
					MachineAttachmentModel = x.MachineHeadModel.To(),
					Items = x.Items.To(),
					SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
					BaseMachineManufacturerID = x.BaseMachineManufacturerID,
				};
			}
			else
				return null;
		}

		/// <summary>
		/// Same mapping again for V3p4, so a field added to the target has to be added to all three
		/// of these overloads.
		/// </summary>
		public static MachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new MachineHarvestingQualityControlType()
				{
					MachineKey = x.MachineKey,
					MachineUserID = x.MachineUserID?.Value,
					MachineOwnerID = x.MachineOwnerID,
					MachineApplicationVersion = x.MachineApplicationVersion,
					MachineBaseManufacturer = x.MachineBaseManufacturer,
					MachineBaseModel = x.MachineBaseModel.To(),
					RegistrationNumber = x.RegistrationNumber,
					MachineOwner = x.MachineOwner.To(true),
					LoggingContractor = x.LoggingContractor.To(true),
					OperatorDefinition = x.OperatorDefinition.To(),
					Extension = x.Extension.To(),
					machineCategory = x.machineCategory.To(),
					MachineAttachmentManufacturer = x.MachineHeadManufacturer,
					MachineAttachmentModel = x.MachineHeadModel.To(),
					Items = x.Items.To(),
					SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
					BaseMachineManufacturerID = x.BaseMachineManufacturerID,
				};
			}
			else
				return null;
		}

		/// <summary>
		/// V4p0 already uses the attachment field names and a plain user ID, so those fields are
		/// copied without renaming or unwrapping.
		/// </summary>
		public static MachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new MachineHarvestingQualityControlType()
				{
					MachineKey = x.MachineKey,
					MachineUserID = x.MachineUserID,
					MachineOwnerID = x.MachineOwnerID,
					MachineApplicationVersion = x.MachineApplicationVersion,
					MachineBaseManufacturer = x.MachineBaseManufacturer,
					MachineBaseModel = x.MachineBaseModel.To(),
					RegistrationNumber = x.RegistrationNumber,
					MachineOwner = x.MachineOwner.To(true),
					LoggingContractor = x.LoggingContractor.To(true),
					OperatorDefinition = x.OperatorDefinition.To(),
					Extension = x.Extension.To(),
					machineCategory = x.machineCategory.To(),
					MachineAttachmentManufacturer = x.MachineAttachmentManufacturer,
					MachineAttachmentModel = x.MachineAttachmentModel.To(),
					SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
					Items = x.Items.To(),
					BaseMachineManufacturerID = x.BaseMachineManufacturerID,
				};
			}
			else
				return null;
		}

		/// <summary>
		/// The modification date is optional and defaults to null. Callers whose sources are never
		/// V2p1 can leave it out. Each element goes through the interface-typed dispatcher.
		/// </summary>
		public static MachineHarvestingQualityControlType[] To(this IMachineHarvestingQualityControlType[] xs, IModificationDateType modificationDate = null) => xs.To<IMachineHarvestingQualityControlType, MachineHarvestingQualityControlType>(x => x.To(modificationDate));

		/// <summary>
		/// An item is either a calibration value or a control value. Only control values take the
		/// modification date, and any other item type becomes null in the result.
		/// </summary>
		public static object To(this IMachineHarvestingQualityControlItemType x, IModificationDateType modificationDate)
		{

            switch (x)
            {
                case ICalibrationValuesType y: return y.To();
                case IControlValuesType y: return y.To(modificationDate);
            }

            return null;
        }

		/// <summary>
		/// Returns object[] so that both item kinds can share one array, matching the untyped Items
		/// property.
		/// </summary>
		public static object[] To(this IMachineHarvestingQualityControlItemType[] xs, IModificationDateType modificationDate = null) => xs.To<IMachineHarvestingQualityControlItemType, object>(x => x.To(modificationDate));
	}
}

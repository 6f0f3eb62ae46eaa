/*
 * Converts a StanForD 2010 v3.5 product instruction into a v3.4 one by building a new v3.4 object
 * graph field by field, because the nested types and enums differ between the two schemas. The
 * single method sets fixed units and the version on the new root, rebuilds the header, then walks
 * each product definition. For each one it copies scalar values directly and translates every enum
 * through an explicit switch. CommonConverters handles country codes, agencies, logging
 * organisations, contact information and the name-and-version string, and StanForD2010Helpers
 * supplies the version date. Any enum value without a matching case throws
 * ArgumentOutOfRangeException, so the call either returns a complete instruction or nothing.
 */
namespace EvdaNix.StanForD.Converters
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	// v3.4 Transmit Schema
	using EvdaNix.Schema.StanForD.StanForD2010.V3p4;

	// ReSharper disable PossibleNullReferenceException
	public static partial class ProductInstructionConverters
	{
		/// <summary>
		/// Units on the new root are fixed to square metres, millimetres, metres, tonnes and cubic
		/// metres rather than read from the source, and every value copied below is carried across
		/// unscaled. The argument and its ProductDefinition collection are dereferenced without
		/// null checks, so both must be present.
		/// </summary>
		public static ProductInstructionType ConvertPinFromV3P5ToV3P4(Schema.StanForD.StanForD2010.V3p5.ProductInstructionType convertFromPin)
		{
			// We can't do neat copying between the different product instructions as some 
			// things are different.

			// New product instruction that we'll populate from the old one. This one is for the v3.4 schema so that we can transmit it via v3.4 services.
			var newPin = new ProductInstructionType
			{
				areaUnit = AreaUnitType.M2,
				diameterUnit = DiameterUnitType.mm,
				lengthUnit = LengthUnitType.M,
				messageType = MessageCategoryType.pin,
				weightUnit = WeightUnitType.TONNE,
				version = "3.4",
				versionDate = StanForD2010Helpers.GetDateTimeForVersion("3.4"),
				volumeUnit = VolumeUnitType.m3
			};

			// The header is optional; when the source has none, the new instruction gets no header
			// at all.
			if (convertFromPin.ProductInstructionHeader != null)
			{
				// ApplicationVersionCreated is carried over from the source.
				// ApplicationVersionModified is always set from GetNameAndVersion, and the country
				// code goes through the v3.5-to-v3.4 mapping.
				newPin.ProductInstructionHeader = new MessageHeaderType
				{
					ApplicationVersionCreated = convertFromPin.ProductInstructionHeader.ApplicationVersionCreated,
					ApplicationVersionModified = CommonConverters.GetNameAndVersion(),
					CountryCode = CommonConverters.ConvertCountryCodeFromV3p5ToV3p4(convertFromPin.ProductInstructionHeader.CountryCode)
				};

				// CreationDate is assigned only when the source has one; otherwise it stays unset
				// on the new header.
				if (convertFromPin.ProductInstructionHeader.CreationDate != null)
				{
					newPin.ProductInstructionHeader.CreationDate = convertFromPin.ProductInstructionHeader.CreationDate;
				}

				// The header's modification date is the local time of conversion (DateTime.Now,
				// not UTC) rather than any date taken from the source.
				newPin.ProductInstructionHeader.ModificationDate = new ModificationDateType() { Value = DateTime.Now };

				// This is a fallback for a created version that is null, empty or whitespace. In
				// that case it gets the same GetNameAndVersion value as the modified field, so
				// both fields match.
				if (string.IsNullOrWhiteSpace(newPin.ProductInstructionHeader.ApplicationVersionCreated))
				{
					newPin.ProductInstructionHeader.ApplicationVersionCreated = CommonConverters.GetNameAndVersion();
				}
			}

			// Collects the converted definitions in source order; the list is turned into an array
			// on the root after each one is added.
			var productDefList = new List<ProductDefinitionProductInstructionType>();

			// Loop over all our product definitions to convert.
			foreach (var pdpit in convertFromPin.ProductDefinition)
			{
				// New product definition we'll pop details into and then save into our new product instruction.
				var productDef = new ProductDefinitionProductInstructionType();

				// ProductUserID is optional. Its agency is translated through the shared helper,
				// while agencySpecified and Value are copied as they are.
				if (pdpit.ProductUserID != null)
				{
					productDef.ProductUserID = new UserIDType
					{
						agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(pdpit.ProductUserID.agency),
						agencySpecified = pdpit.ProductUserID.agencySpecified,
						Value = pdpit.ProductUserID.Value
					};
				}

				// Item is used without a null check, so every source product definition must carry
				// one.
				var itemOld = pdpit.Item;

				// These are the fields whose types match in both schemas, so they are assigned
				// directly. Every other part of the item is rebuilt separately below.
				var itemNew = new ClassifiedProductDefinitionProductInstructionType
				{
					LongLogButtHeight = itemOld.LongLogButtHeight,
					ManualFreeBuck = itemOld.ManualFreeBuck,
					ProductGroupName = itemOld.ProductGroupName,
					ProductName = itemOld.ProductName,
					ProductPresentationOrder = itemOld.ProductPresentationOrder,
					StemTypeCode = itemOld.StemTypeCode,
					TopLogFreeBuck = itemOld.TopLogFreeBuck,
					ProductClass = itemOld.ProductClass
				};


				// The cutting window is copied only when present. Its lower limit, upper limit and
				// restriction flag pass through unchanged.
				if (itemOld.CuttingWindowDefinition != null)
				{
					itemNew.CuttingWindowDefinition = new CuttingWindowDefinitionType
					{
						LowerLengthLimit = itemOld.CuttingWindowDefinition.LowerLengthLimit,
						modificationRestricted = itemOld.CuttingWindowDefinition.modificationRestricted,
						UpperLengthLimit = itemOld.CuttingWindowDefinition.UpperLengthLimit
					};
				}

				if (itemOld.DiameterDefinition != null)
				{
					int maxButt;
					// TryParse leaves maxButt at 0 when it fails, so null, empty and non-numeric
					// text all reach the zero case below. For example, "abc" gives 0, then "999";
					// "0" gives "999"; "450" stays "450".
					int.TryParse(itemOld.DiameterDefinition.DiameterMAXButt, out maxButt);

					if (maxButt == 0)
					{
						// A zero value is replaced with 999, so DiameterMAXButt is never written
						// out as "0".
						maxButt = 999;
					}

					// The butt maximum is written back as normalised integer text. For example, "
					// 0450" parses to 450 and is stored as "450".
					itemNew.DiameterDefinition = new DiameterDefinitionType
					{
						DiameterMAXButt = maxButt.ToString(),
						DiameterTopPosition = itemOld.DiameterDefinition.DiameterTopPosition,
						modificationRestricted = itemOld.DiameterDefinition.modificationRestricted
					};

					int minTop;
					// DiameterMINTop is set only when it parses to a non-zero integer. "0", empty
					// text or "12.5" leave it unset on the new definition, while "080" becomes
					// "80".
					if (int.TryParse(itemOld.DiameterDefinition.DiameterMINTop, out minTop))
					{
						if (minTop != 0)
						{
							itemNew.DiameterDefinition.DiameterMINTop = minTop.ToString();
						}
					}

					// Diameter classes are optional. The class maximum and the under-bark flag are
					// copied here, and the class list and both enums follow.
					if (itemOld.DiameterDefinition.DiameterClasses != null)
					{
						itemNew.DiameterDefinition.DiameterClasses = new DiameterClassesType
						{
							DiameterClassMAX = itemOld.DiameterDefinition.DiameterClasses.DiameterClassMAX,
							DiameterUnderBark = itemOld.DiameterDefinition.DiameterClasses.DiameterUnderBark
						};

						if (itemOld.DiameterDefinition.DiameterClasses.DiameterClass != null)
						{
							// Each class keeps its lower limit and name, in source order. A null
							// source list leaves DiameterClass unset, while an empty one yields an
							// empty array.
							var diaClasses = new List<DiameterClassType>();

							foreach (var dc in itemOld.DiameterDefinition.DiameterClasses.DiameterClass)
							{
								diaClasses.Add(new DiameterClassType
								{
									DiameterClassLowerLimit = dc.DiameterClassLowerLimit,
									DiameterClassName = dc.DiameterClassName
								});
							}

							itemNew.DiameterDefinition.DiameterClasses.DiameterClass = diaClasses.ToArray();

						}

						// The adjustment is mapped case by case. Any other value throws and aborts
						// the entire conversion, not just this product.
						switch (itemOld.DiameterDefinition.DiameterClasses.DiameterClassAdjustment)
						{
							case Schema.StanForD.StanForD2010.V3p5.DiameterClassAdjustmentType.DiameterClassAdjustment1:
								itemNew.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment1;
								break;
							case Schema.StanForD.StanForD2010.V3p5.DiameterClassAdjustmentType.DiameterClassAdjustment2:
								itemNew.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment2;
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}

						// The class category follows the same rule: only Midpoint and Top are
						// accepted, and anything else throws.
						switch (itemOld.DiameterDefinition.DiameterClasses.diameterClassCategory)
						{
							case Schema.StanForD.StanForD2010.V3p5.DiameterClassCategoryType.Midpoint:
								itemNew.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Midpoint;
								break;
							case Schema.StanForD.StanForD2010.V3p5.DiameterClassCategoryType.Top:
								itemNew.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Top;
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}
					}
				}

				// The length definition is optional. The class maximum and restriction flag are
				// copied first, then the classes and the adjustment.
				if (itemOld.LengthDefinition != null)
				{
					itemNew.LengthDefinition = new LengthDefinitionType
					{
						LengthClassMAX = itemOld.LengthDefinition.LengthClassMAX,
						modificationRestricted = itemOld.LengthDefinition.modificationRestricted
					};

					if (itemOld.LengthDefinition.LengthClass != null)
					{
						var lc = new List<LengthClassType>();

						// Each source length class produces exactly one new class, appended in the
						// same order.
						foreach (var lclassOld in itemOld.LengthDefinition.LengthClass)
						{
							lc.Add(new LengthClassType
							{
								LengthClassLowerLimit = lclassOld.LengthClassLowerLimit,
								LengthClassMargin = lclassOld.LengthClassMargin
							});

							if (lclassOld.LongTimberDefinition != null)
							{
								// Last() returns the class appended just above, so the long-timber
								// butt limits attach to the matching class and not to an earlier
								// one.
								lc.Last().LongTimberDefinition = new LongTimberDefinitionType
								{
									LongLogButtMAX = lclassOld.LongTimberDefinition.LongLogButtMAX,
									LongLogButtMIN = lclassOld.LongTimberDefinition.LongLogButtMIN
								};
							}
						}

						itemNew.LengthDefinition.LengthClass = lc.ToArray();
					}

					// This switch runs even when LengthClass is null, so a length definition
					// without classes still needs a valid adjustment value.
					switch (itemOld.LengthDefinition.LengthClassAdjustment)
					{
						case Schema.StanForD.StanForD2010.V3p5.LengthClassAdjustmentType.LengthClassAdjustment1:
							itemNew.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment1;
							break;
						case Schema.StanForD.StanForD2010.V3p5.LengthClassAdjustmentType.LengthClassAdjustment2:
							itemNew.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment2;
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
				}

				// Distribution settings are copied directly; only the distribution category needs
				// translating below.
				if (itemOld.LengthDistributionDefinition != null)
				{
					itemNew.LengthDistributionDefinition = new LengthDistributionDefinitionType
					{
						DistributionAllowed = itemOld.LengthDistributionDefinition.DistributionAllowed,
						DistributionWithinProduct = itemOld.LengthDistributionDefinition.DistributionWithinProduct,
						MAXDeviation = itemOld.LengthDistributionDefinition.MAXDeviation,
						modificationRestricted = itemOld.LengthDistributionDefinition.modificationRestricted
					};

					// Only number-of-logs and volume-of-logs are accepted; any other category
					// throws.
					switch (itemOld.LengthDistributionDefinition.DistributionCategory)
					{
						case Schema.StanForD.StanForD2010.V3p5.DistributionCategoryType.Numberoflogs:
							itemNew.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Numberoflogs;
							break;
						case Schema.StanForD.StanForD2010.V3p5.DistributionCategoryType.Volumeoflogs:
							itemNew.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Volumeoflogs;
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
				}

				// Only the restriction flag of the limitation definition is copied directly; both
				// enums below are translated.
				if (itemOld.LimitationDefinition != null)
				{
					itemNew.LimitationDefinition = new LimitationDefinitionType
					{
						modificationRestricted = itemOld.LimitationDefinition.modificationRestricted
					};

					// All nine limitation categories map one-to-one by name; an unmatched value
					// throws ArgumentOutOfRangeException.
					switch (itemOld.LimitationDefinition.LimitationCategory)
					{
						case Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Nolimitation:
							itemNew.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
							break;
						case Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Totalnumberquantityperproduct:
							itemNew.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalnumberquantityperproduct;
							break;
						case Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Totalvolumem3perproduct:
							itemNew.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalvolumem3perproduct;
							break;
						case Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberperdiameterclassperproduct:
							itemNew.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperdiameterclassperproduct;
							break;
						case Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumeperdiameterclassperproduct:
							itemNew.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperdiameterclassperproduct;
							break;
						case Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberperlengthclassperproduct:
							itemNew.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperlengthclassperproduct;
							break;
						case Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumeperlengthclassperproduct:
							itemNew.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperlengthclassperproduct;
							break;
						case Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
							itemNew.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
							break;
						case Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
							itemNew.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}

					// The three limitation results map one-to-one; anything else aborts the
					// conversion.
					switch (itemOld.LimitationDefinition.LimitationResult)
					{
						case Schema.StanForD.StanForD2010.V3p5.LimitationResultType.Noaction:
							itemNew.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
							break;
						case Schema.StanForD.StanForD2010.V3p5.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
							itemNew.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
							break;
						case Schema.StanForD.StanForD2010.V3p5.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
							itemNew.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
				}

				if (itemOld.LoggingOrganisation != null)
				{
					// The logging organisation is converted by the shared helper, and only when
					// the source has one.
					itemNew.LoggingOrganisation = CommonConverters.ConvertLoggingOrganisationFromV3p5ToV3p4(itemOld.LoggingOrganisation);
				}

				// Each product item is stamped with the local conversion time. The source item's
				// own modification date is never read.
				itemNew.ModificationDate = new ModificationDateType { Value = DateTime.Now };

				// The grade tolerances and restriction flag are copied first; the list of
				// permitted grade numbers follows when present.
				if (itemOld.PermittedGradesDefinition != null)
				{
					itemNew.PermittedGradesDefinition = new PermittedGradesDefinitionType
					{
						GradeToleranceButt = itemOld.PermittedGradesDefinition.GradeToleranceButt,
						GradeToleranceTop = itemOld.PermittedGradesDefinition.GradeToleranceTop,
						modificationRestricted = itemOld.PermittedGradesDefinition.modificationRestricted

					};

					if (itemOld.PermittedGradesDefinition.PermittedGradeNumber != null)
					{
						// ToArray builds a new array, so the new instruction does not share its
						// grade-number array with the source.
						itemNew.PermittedGradesDefinition.PermittedGradeNumber = itemOld.PermittedGradesDefinition.PermittedGradeNumber.ToArray();
					}
				}

				if (itemOld.PriceDefinition != null)
				{
					itemNew.PriceDefinition = new PriceDefinitionType
					{
						modificationRestricted = itemOld.PriceDefinition.modificationRestricted,
						VolumeUnderBark = itemOld.PriceDefinition.VolumeUnderBark
					};

					// The volume diameter adjustment accepts only the two measured-diameter
					// options, centimetre rounding or millimetres; other values throw.
					switch (itemOld.PriceDefinition.VolumeDiameterAdjustment)
					{
						case Schema.StanForD.StanForD2010.V3p5.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
							itemNew.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
							break;
						case Schema.StanForD.StanForD2010.V3p5.VolumeDiameterAdjustmentType.Measureddiameterinmm:
							itemNew.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterinmm;
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}

					// The volume diameter category is optional. The top-position attribute is
					// copied, and the enum value is translated from five known members.
					if (itemOld.PriceDefinition.VolumeDiameterCategory != null)
					{
						itemNew.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType
						{
							volumeDiameterTopPosition = itemOld.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition
						};

						switch (itemOld.PriceDefinition.VolumeDiameterCategory.Value)
						{
							case Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.Mid:
								itemNew.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Mid;
								break;
							case Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.Alldiameterssolidvolume:
								itemNew.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Alldiameterssolidvolume;
								break;
							case Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.Top:
								itemNew.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Top;
								break;
							case Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.CalculatedNorwegianmid:
								itemNew.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedNorwegianmid;
								break;
							case Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.CalculatedEstonianmid:
								itemNew.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedEstonianmid;
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}
					}

					// The volume length category accepts four known members. It is evaluated
					// whenever a price definition exists, regardless of the diameter category.
					switch (itemOld.PriceDefinition.VolumeLengthCategory)
					{
						case Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.Physicallengthcm:
							itemNew.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Physicallengthcm;
							break;
						case Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
							itemNew.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
							break;
						case Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
							itemNew.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
							break;
						case Schema.StanForD.StanForD2010.V3p5.VolumeLengthCategoryType.Roundedtonearestmiddm:
							itemNew.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundedtonearestmiddm;
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
				}

				if (itemOld.ProductBuyer != null)
				{
					// The buyer goes through the same contact-information helper that is used for
					// each destination below.
					itemNew.ProductBuyer = CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p4(itemOld.ProductBuyer);
				}

				// ProductCondition has no null guard and is always translated. Any value outside
				// the three known cases throws.
				switch (itemOld.ProductCondition)
				{
					case Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Buckalways:
						itemNew.ProductCondition = ProductConditionType.Buckalways;
						break;
					case Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Buckbuttlogonly:
						itemNew.ProductCondition = ProductConditionType.Buckbuttlogonly;
						break;
					case Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Donotbuckbuttlog:
						itemNew.ProductCondition = ProductConditionType.Donotbuckbuttlog;
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

				// The creation date and its Specified flag are copied together, so the presence or
				// absence of the date carries over unchanged.
				itemNew.ProductCreationDate = itemOld.ProductCreationDate;
				itemNew.ProductCreationDateSpecified = itemOld.ProductCreationDateSpecified;

				// Product info keeps both its text value and its restriction flag.
				if (itemOld.ProductInfo != null)
				{
					itemNew.ProductInfo = new InfoType
					{
						modificationRestricted = itemOld.ProductInfo.modificationRestricted,
						Value = itemOld.ProductInfo.Value
					};
				}

				if (itemOld.ProductDestination != null)
				{
					// Each destination is converted with the contact-information helper, and their
					// order is preserved.
					itemNew.ProductDestination = itemOld.ProductDestination.Select(CommonConverters.ConvertContactInformationTypeFromV3p5ToV3p4).ToArray();
				}

				if (itemOld.ProductMatrixes != null)
				{
					// The matrix-level restriction flags are copied first; the individual items
					// are rebuilt in the loop.
					itemNew.ProductMatrixes = new ProductMatrixType
					{
						modificationRestrictedBuckingCriteria = itemOld.ProductMatrixes.modificationRestrictedBuckingCriteria,
						modificationRestrictedDistribution = itemOld.ProductMatrixes.modificationRestrictedDistribution,
						modificationRestrictedLimitation = itemOld.ProductMatrixes.modificationRestrictedLimitation,
						modificationRestrictedLogColorMarking = itemOld.ProductMatrixes.modificationRestrictedLogColorMarking,
						modificationRestrictedPrice = itemOld.ProductMatrixes.modificationRestrictedPrice
					};

					var pmilist = new List<ProductMatrixItemType>();

					// ProductMatrixItem is enumerated without a null check whenever
					// ProductMatrixes is present, so the source must supply an item collection.
					foreach (var oldpmi in itemOld.ProductMatrixes.ProductMatrixItem)
					{
						// The class limits, distribution, limitation, price and
						// BuckingCriteriaSpecified are copied directly; the bucking criteria value
						// is translated below.
						var newPmi = new ProductMatrixItemType
						{
							BuckingCriteriaSpecified = oldpmi.BuckingCriteriaSpecified,
							diameterClassLowerLimit = oldpmi.diameterClassLowerLimit,
							Distribution = oldpmi.Distribution,
							lengthClassLowerLimit = oldpmi.lengthClassLowerLimit,
							Limitation = oldpmi.Limitation,
							Price = oldpmi.Price
						};

						// The four bucking criteria map one-to-one; any other value throws and
						// abandons the whole instruction.
						switch (oldpmi.BuckingCriteria)
						{
							case Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Nolimit:
								newPmi.BuckingCriteria = BuckingCriteriaType.Nolimit;
								break;
							case Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
								newPmi.BuckingCriteria = BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
								break;
							case Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
								newPmi.BuckingCriteria = BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
								break;
							case Schema.StanForD.StanForD2010.V3p5.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
								newPmi.BuckingCriteria = BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}

						if (oldpmi.LogColorMarking != null)
						{
							// A colour marking is kept only if at least one colour is set. For
							// example, if Color1, Color2 and Color3 are all false, LogColorMarking
							// is left unset rather than copied as an all-false element.
							if (oldpmi.LogColorMarking.Color1 || oldpmi.LogColorMarking.Color2 || oldpmi.LogColorMarking.Color3)
							{
								newPmi.LogColorMarking = new LogColorMarkingType
								{
									Color1 = oldpmi.LogColorMarking.Color1,
									Color2 = oldpmi.LogColorMarking.Color2,
									Color3 = oldpmi.LogColorMarking.Color3
								};
							}
						}

						pmilist.Add(newPmi);
					}

					// Replaces the item array with the converted items, keeping the source order.
					itemNew.ProductMatrixes.ProductMatrixItem = pmilist.ToArray();
				}

				if (itemOld.ProductVersion != null)
				{
					// The product version keeps its value and restriction flag unchanged.
					itemNew.ProductVersion = new VersionType
					{
						modificationRestricted = itemOld.ProductVersion.modificationRestricted,
						Value = itemOld.ProductVersion.Value
					};
				}

				if (itemOld.SpeciesGroupUserID != null)
				{
					// The species group ID is handled like ProductUserID: the agency is
					// translated, and the flag and value are copied.
					itemNew.SpeciesGroupUserID = new UserIDType
					{
						agency = CommonConverters.ConvertAgencyFromV3p5ToV3p4(itemOld.SpeciesGroupUserID.agency),
						agencySpecified = itemOld.SpeciesGroupUserID.agencySpecified,
						Value = itemOld.SpeciesGroupUserID.Value
					};
				}

				productDef.Item = itemNew;

				productDefList.Add(productDef);
				// The array is rebuilt after every definition, so after the loop it holds all of
				// them. If the source has no definitions, ProductDefinition on the new root is
				// never assigned.
				newPin.ProductDefinition = productDefList.ToArray();
			}

			// Reached only when every enum along the way matched a known case.
			return newPin;
		}
	}
	// ReSharper restore PossibleNullReferenceException
}

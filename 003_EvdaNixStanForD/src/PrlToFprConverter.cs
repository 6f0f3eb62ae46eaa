/*
 * Converts a production file read through PrlFil into a ForwardedProductionType message in the
 * V2p1 schema. The public method first walks the transport-object variables and fills three fixed
 * 60-slot tables (TranspObj, LocationDef, DeliveryDef), adding a location or delivery place only
 * when it is not already stored. It then fills the header and the machine, operator, species,
 * product, object, location and delivery definitions. Last, it walks the per-load records and
 * groups consecutive records with the same load number into partial loads, whose delivery and
 * location keys are looked up in the TranspObj table. The private helpers build user IDs, look up
 * keys and convert a variable's value lists between numeric and text form.
 */
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Holds no state between calls: every table is created inside ConvertPrl2Fpr_v2p1, so one
    /// instance can convert several files in turn.
    /// </summary>
    public class PrlToFprConverter
    {
        private const int MaxTranspObj = 60;
        private const int MaxDeliveryDef = 60;
        private const int MaxLocationDef = 60;

        /// <summary>
        /// Reads prlFileName and returns the filled message. Variables are addressed as (variable
        /// number, type number) pairs through ExternalGetVariable, and a null result is treated as
        /// absent. Most optional pairs fall back to fixed text. 446/1, 440/1, 12/4 and 16/4 must
        /// exist, as must 441/1 and 441/2 whenever 440/1 is positive, or the method throws.
        /// </summary>
        public ForwardedProductionType ConvertPrl2Fpr_v2p1(string prlFileName)
        {
            // The file is loaded by the PrlFil constructor. Everything below reads from this one
            // instance, including the per-load cursor LoadIndex used in the load loop.
            PrlFil prlFil = new PrlFil(prlFileName);
            // Only the presence of 446/1 is checked; its value is not read anywhere in this
            // method.
            if (prlFil.ExternalGetVariable(446, 1) == null)
            { throw new Exception("Mandantory variable v446_t1 not found!"); }
            // 120/1 is read as text by species index. It names the species groups and forms the
            // first part of each product user ID.
            StanfordVariabel var120TX = prlFil.ExternalGetVariable(120, 1);
            StanfordVariabel var120T3 = prlFil.ExternalGetVariable(120, 3);

            // These tables are filled in the transport-object loop and read again when
            // definitions, partial loads and forwarding statuses are written.
            PrlToFprConverter.TranspObj TranspObj = new PrlToFprConverter.TranspObj();
            PrlToFprConverter.LocationDef Location = new PrlToFprConverter.LocationDef();
            PrlToFprConverter.DeliveryDef Delivery = new PrlToFprConverter.DeliveryDef();

            if (var120T3 == null)
            {
                var120T3 = new StanfordVariabel(120, 3, new List<int>());
                if (var120TX != null)
                {
                    for (int i = 1; i < var120TX.AntalVarden(); i++)
                    {
                        var120T3.NumeriskVardeLista.Add(i);
                    }
                }
            }
            // Product names come from 121/1, with 442/4 as the fallback. Names are indexed by
            // product position, so whichever source is used must hold one entry per product.
            StanfordVariabel var121T1 = prlFil.ExternalGetVariable(121, 1);
            if (var121T1 == null) { var121T1 = prlFil.ExternalGetVariable(442, 4); }
            // 121/2 supplies product info text, with 442/5 as the fallback source.
            StanfordVariabel var121T2 = prlFil.ExternalGetVariable(121, 2);
            if (var121T2 == null) { var121T2 = prlFil.ExternalGetVariable(442, 5); }
            StanfordVariabel var121T6 = prlFil.ExternalGetVariable(121, 6);
            if (var121T6 != null) //Test for duplicates
            {
                for (int i = 0; i <= var121T6.AntalVarden() - 2; i++)
                {
                    if (var121T6 == null) break;
                    int j = i + 1;
                    for (; j <= var121T6.AntalVarden() - 1; j++)
                    {
                        if (var121T6.ArNumerisk)
                        {
                            if (var121T6.NumeriskVardeLista[i] !=
                           var121T6.NumeriskVardeLista[j])
                            { continue; }
                            var121T6 = null;
                            break;
                        }
                        else
                        {
                            if (var121T6.AlfaNumeriskVardeLista[i] !=
                           var121T6.AlfaNumeriskVardeLista[j])
                            { continue; }
                            var121T6 = null;
                            break;
                        }
                    }
                }
            }
            // Initialize arrays
            int TPO, TD, TL;
            // -9 marks a slot as unused. TranspObj slots past the transport-object count keep
            // TranspObjNo -9, so lookups by a positive transport object number skip them. Negative
            // product keys are dropped when the delivery definitions are written.
            for (int index = 0; index <= 59; index++)
            {
                TranspObj.TranspObjNo[index] = -9;
                TranspObj.DeliveryDefKey[index] = -9;
                TranspObj.LocationDefKey[index] = -9;
            }
            for (int index = 0; index <= 59; index++)
            {
                // Unfilled coordinate slots hold -9. Filled slots are written in order from slot
                // 0, and only slots with a user ID reach the output.
                Location.LocationCoordinates[index].Lat = -9;
                Location.LocationCoordinates[index].Long = -9;
            }
            for (int index = 0; index <= 59; index++)
            {
                for (int index2 = 0; index2 <= 59; index2++)
                {
                    // Each of the 60 delivery slots has its own list of 60 product keys, so one
                    // delivery can carry at most 60 product keys.
                    Delivery.Products[index].ProdKey[index2] = -9;
                }
            }

            // The 441 type numbers are per-transport-object lists, all indexed by the transport
            // object position i in the loop below. 441/3 and 441/4 are read together as latitude
            // and longitude, so 441/4 must exist whenever 441/3 does.
            StanfordVariabel var441T1 = prlFil.ExternalGetVariable(441, 1);
            StanfordVariabel var441T2 = prlFil.ExternalGetVariable(441, 2);
            StanfordVariabel var441T3 = prlFil.ExternalGetVariable(441, 3);
            StanfordVariabel var441T4 = prlFil.ExternalGetVariable(441, 4);
            StanfordVariabel var441T5 = prlFil.ExternalGetVariable(441, 5);
            StanfordVariabel var441T6 = prlFil.ExternalGetVariable(441, 6);
            StanfordVariabel var441T7 = prlFil.ExternalGetVariable(441, 7);
            StanfordVariabel var441T8 = prlFil.ExternalGetVariable(441, 8);
            StanfordVariabel var441T10 = prlFil.ExternalGetVariable(441, 10);
            StanfordVariabel var441T11 = prlFil.ExternalGetVariable(441, 11);
            StanfordVariabel var441T12 = prlFil.ExternalGetVariable(441, 12);
            StanfordVariabel var441T13 = prlFil.ExternalGetVariable(441, 13);
            // 442/1 holds the number of product keys for each transport object. 442/8 holds all of
            // those keys in one flat list, in transport-object order.
            StanfordVariabel var442T1 = prlFil.ExternalGetVariable(442, 1);
            StanfordVariabel var442T8 = prlFil.ExternalGetVariable(442, 8);

            // TL and TD count the filled location and delivery slots. TPO is the running total of
            // 442/1 entries, count2 is the read position in 442/8, and count is the suffix used to
            // tell duplicate load keys apart.
            TPO = 0;
            TD = 0;
            TL = 0;
            int count = 0;
            int count2 = 0;

            // 440/1 is the number of transport objects and must be present. Every table has 60
            // slots, so a count above 60 throws IndexOutOfRangeException.
            int var440t1 = prlFil.ExternalGetVariable(440, 1).NumeriskVardeLista[0];
            for (int i = 0; i < var440t1; i++)
            {
                if (var441T12 != null)
                {
                    // Transport object numbers come from 441/12 when it is present; otherwise they
                    // are 1-based positions (1, 2, 3, ...).
                    TranspObj.TranspObjNo[i] = var441T12.NumeriskVardeLista[i];
                }
                else
                {
                    TranspObj.TranspObjNo[i] = i + 1;
                }
                // Numbers of zero or less are shifted by 1000, so 0 becomes 1000 and -3 becomes
                // 997. The load loop applies the same shift to the numbers it reads, which keeps
                // the lookups consistent.
                if (TranspObj.TranspObjNo[i] <= 0)
                {
                    TranspObj.TranspObjNo[i] = TranspObj.TranspObjNo[i] + 1000;
                }

                // Mounting point
                var foundMP = true;
                // A location is added only when no stored slot matches its coordinate text.
                // Without 441/3, foundMP stays true and every transport object gets a new
                // location.
                if (var441T3 != null)
                {
                    string str1 = (var441T3.NumeriskVardeLista[i] + var441T4.NumeriskVardeLista[i]).ToString();
                    for (int index = 0; index <= 59; index++)
                    {
                        string str2 = (Location.LocationCoordinates[index].Lat + Location.LocationCoordinates[index].Long).ToString();
                        if (str1 == str2)
                            foundMP = false;
                    }
                }
                if (foundMP)
                {
                    // Insert new mounting point
                    if (var441T12 != null)
                    {
                        // With 441/12 the location key equals the transport object number;
                        // otherwise it is the 1-based slot number.
                        Location.LocationKey[TL] = TranspObj.TranspObjNo[i];
                    }
                    else
                    {
                        Location.LocationKey[TL] = TL + 1;
                    }
                    // ObjectKey 1 ties every location to the single object definition, whose
                    // ObjectKey is also set to "1".
                    Location.ObjectKey[TL] = 1;
                    // A non-empty LocationUserId is what marks the slot as used when location
                    // definitions and forwarding statuses are emitted.
                    Location.LocationUserId[TL] = (TL + 1).ToString();
                    Location.LocationName[TL] = "Location_" + (TL + 1);
                    if (var441T6 != null)
                    {
                        // The start date is converted whenever 441/6 exists. The end and harvest
                        // dates below are converted only when their text is longer than nine
                        // characters. Otherwise the slot keeps DateTime.MinValue and that field is
                        // left out of the output.
                        Location.StartDate[TL] =
                          StanForDFil.KonverteraStanfordDatumTillDateTime(var441T6.AlfaNumeriskVardeLista[i]);
                    }
                    if ((var441T7 != null))
                    {
                        if (var441T7.AlfaNumeriskVardeLista[i].Length > 9)
                        {
                            Location.EndDate[TL] =
                              StanForDFil.KonverteraStanfordDatumTillDateTime(var441T7.AlfaNumeriskVardeLista[i]);
                        }
                    }
                    if (null != var441T8)
                    {
                        if (var441T8.AlfaNumeriskVardeLista[i].Length > 9)
                        {
                            Location.HarvestDate[TL] =
                              StanForDFil.KonverteraStanfordDatumTillDateTime(var441T8.AlfaNumeriskVardeLista[i]);
                        }
                    }
                    // Altitude and road condition are stored only together with the coordinates,
                    // so 441/5 and 441/13 are ignored when 441/3 is missing.
                    if (var441T3 != null)
                    {
                        Location.LocationCoordinates[TL].Lat = var441T3.NumeriskVardeLista[i];
                        Location.LocationCoordinates[TL].Long = var441T4.NumeriskVardeLista[i];
                        if (null != var441T5)
                            Location.LocationCoordinates[TL].Alt = var441T5.NumeriskVardeLista[i];
                        if (null != var441T13)
                        {
                            Location.RoadCondition[TL] = var441T13.AlfaNumeriskVardeLista[i];
                        }
                    }
                    // TL advances only when a location is inserted, so the filled slots stay
                    // contiguous from slot 0.
                    TL++;
                }
                TranspObj.LocationDefKey[i] = TL;
                // The transport object points to the most recently inserted location. With 441/12
                // that is the location's key; otherwise it is TL, which equals that location's
                // 1-based key.
                if (var441T12 != null)
                {
                    TranspObj.LocationDefKey[i] = Location.LocationKey[TL - 1];
                }
                else
                {
                    TranspObj.LocationDefKey[i] = TL;
                }
                //Delivery place
                var foundDP = true;
                {
                    // A delivery place is identified by its 441/1 name followed by its 441/2 info,
                    // and both variables must be present. Unused slots have empty name and info,
                    // so a transport object whose name and info are both empty matches an unused
                    // slot and adds no delivery.
                    string str1 = var441T1.AlfaNumeriskVardeLista[i] + var441T2.AlfaNumeriskVardeLista[i];
                    for (int index = 0; index <= 59; index++)
                    {
                        string str2 = Delivery.DeliveryDefName[index] + Delivery.DeliveryDefInfo[index];
                        if (str1 == str2)
                            foundDP = false;
                    }
                }
                if (foundDP)
                {
                    // Insert new Delivery place
                    if (prlFil.ExternalGetVariable(441, 12) != null)
                    {
                        // The delivery key follows the same rule as the location key: the
                        // transport object number when 441/12 exists, otherwise the 1-based slot
                        // number.
                        Delivery.DeliveryDefKey[TD] = TranspObj.TranspObjNo[i];
                    }
                    else
                    {
                        Delivery.DeliveryDefKey[TD] = TD + 1;
                    }
                    Delivery.DeliveryDefUserId[TD] = (TD + 1).ToString();
                    Delivery.DeliveryDefInfo[TD] = var441T2.AlfaNumeriskVardeLista[i];
                    Delivery.DeliveryDefName[TD] = var441T1.AlfaNumeriskVardeLista[i];
                    // The modification date is the time of conversion, not a value taken from the
                    // file.
                    Delivery.DeliveryDefModificationDate[TD] = DateTime.Now;
                    if (var441T10 != null)
                    {
                        // Switch structure to set the DeliveryDef. Estimation Unit
                        switch (var441T10.ArNumerisk ? var441T10.NumeriskVardeLista[i].ToString() : var441T10.AlfaNumeriskVardeLista[i])
                        {
                            case "1":
                                Delivery.DeliveryDefEstimationUnit[TD] = DeliveryEstimationUnitType.Volumem3sob; // cubic meter over the bark
                                break;
                            case "2":
                                Delivery.DeliveryDefEstimationUnit[TD] = DeliveryEstimationUnitType.Volumem3sub; // cubic meter under the bark
                                break;
                            case "3":
                                Delivery.DeliveryDefEstimationUnit[TD] = DeliveryEstimationUnitType.cubicmeterwobn; // cubic meter stacked wobn
                                break;
                            case "4":
                                Delivery.DeliveryDefEstimationUnit[TD] = DeliveryEstimationUnitType.cubicmeterwoobn; // cubic meter stacked woobn
                                break;
                            case "5":
                                Delivery.DeliveryDefEstimationUnit[TD] = DeliveryEstimationUnitType.Greenmasskg; // kilogram
                                break;
                            case "6":
                                Delivery.DeliveryDefEstimationUnit[TD] = DeliveryEstimationUnitType.metricton; // metric ton
                                break;
                            case "7":
                                Delivery.DeliveryDefEstimationUnit[TD] = DeliveryEstimationUnitType.meter; // meter
                                break;
                            case "8":
                                Delivery.DeliveryDefEstimationUnit[TD] = DeliveryEstimationUnitType.squaremetere; // sqaremeter
                                break;
                            case "9":
                                Delivery.DeliveryDefEstimationUnit[TD] = DeliveryEstimationUnitType.unit; // innehåll / styck
                                break;
                            default:
                                Delivery.DeliveryDefEstimationUnit[TD] = DeliveryEstimationUnitType.Volumem3sob; // cubic meter over the bark
                                break;
                        }
                    }
                    else
                    {
                        Delivery.DeliveryDefEstimationUnit[TD] = DeliveryEstimationUnitType.Volumem3sob; // cubic meter over the bark
                    }
                    // Estimation measure
                    if (var441T11 != null)
                    {
                        var calculationUtilV2p0 = var441T11.ArNumerisk ? var441T11.NumeriskVardeLista[i].ToString() : var441T11.AlfaNumeriskVardeLista[i];
                        // Codes outside 0 to 3 leave the method set by the DeliveryDef
                        // constructor. That value is load, the same one used when 441/11 is
                        // missing.
                        switch (calculationUtilV2p0)
                        {
                            case "0":
                                Delivery.DeliveryDefEstimationMethod[TD] = DeliveryEstimationMethodType.bilevel;
                                break;
                            case "1":
                                Delivery.DeliveryDefEstimationMethod[TD] = DeliveryEstimationMethodType.load;
                                break;
                            case "2":
                                Delivery.DeliveryDefEstimationMethod[TD] = DeliveryEstimationMethodType.regional;
                                break;
                            case "3":
                                Delivery.DeliveryDefEstimationMethod[TD] = DeliveryEstimationMethodType.punktum;
                                break;
                        }
                    }
                    else
                    {
                        Delivery.DeliveryDefEstimationMethod[TD] = DeliveryEstimationMethodType.load;
                    }

                    if (null != var442T8)
                    {
                        // Copies this transport object's 442/1 count of product keys from 442/8,
                        // starting at position count2. Example: with 442/1 = 2, 3 the first
                        // delivery takes 442/8 entries 0 and 1 and the second takes entries 2 to
                        // 4. 442/1 must exist whenever 442/8 does.
                        for (int vardeX8T1 = 0; vardeX8T1 <= var442T1.NumeriskVardeLista[i] - 1; vardeX8T1++)
                        {
                            Delivery.Products[TD].ProdKey[vardeX8T1] = var442T8.NumeriskVardeLista[count2];
                            count2++;
                        }
                    }
                    // TD advances only when a new delivery place is stored, so the filled slots
                    // stay contiguous from slot 0.
                    TD++;
                }
                if (var442T1 != null)
                {
                    // count2 is reset to the running total after every transport object, including
                    // those that matched an existing delivery. The next new delivery therefore
                    // starts reading 442/8 at its own entries.
                    TPO += var442T1.NumeriskVardeLista[i];
                    count2 = TPO;
                }
                TranspObj.DeliveryDefKey[i] = TD;
                // As with locations, the transport object points to the most recently inserted
                // delivery: its key with 441/12, otherwise TD.
                if (var441T12 != null)
                {
                    TranspObj.DeliveryDefKey[i] = Delivery.DeliveryDefKey[TD - 1];
                }
                else
                {
                    TranspObj.DeliveryDefKey[i] = TD;
                }
            }

            StanfordVariabel var32T2 = prlFil.ExternalGetVariable(32, 2);
            // Max 100 unique species
            int[] AntMtrTPS;
            // Indexes 0 to 100 hold cumulative product counts per species, built below from 116/1.
            // The entries stay zero when 116/1 is not the source of the product counts.
            AntMtrTPS = new int[101];
            for (int i = 1; i <= 100; i++)
            {
                AntMtrTPS[i] = 0;
            }
            // GetLoadCount counts load records. Records that share a load number are merged into
            // one Load later, so this count can be larger than the number of Load entries.
            int AntalLass = prlFil.GetLoadCount();
            // 12/4 and 16/4 are both required. 16/4 gives the start time WTST, and 12/4 gives
            // WTLR, which also becomes the message creation date.
            DateTime WTLR = StanForDFil.KonverteraStanfordDatumTillDateTime(prlFil.ExternalGetVariable(12, 4).AlfaNumeriskVardeLista[0]);
            DateTime WTST = StanForDFil.KonverteraStanfordDatumTillDateTime(prlFil.ExternalGetVariable(16, 4).AlfaNumeriskVardeLista[0]);
            StanfordVariabel var17 = prlFil.ExternalGetVariable(17, 4);
            DateTime WTSPL = DateTime.MinValue;
            // 17/4 is optional; when it is missing or empty, WTSPL keeps DateTime.MinValue.
            if (var17 != null && var17.AlfaNumeriskVardeLista[0] != "")
            {
                WTSPL = StanForDFil.KonverteraStanfordDatumTillDateTime(var17.AlfaNumeriskVardeLista[0]);
            }
            // The gap between unloading times is the span from the 16/4 time to the 12/4 time,
            // divided by the record count. Example: 08:00 to 12:00 with 4 single-record loads
            // gives one hour, so the loads unload at 09:00, 10:00, 11:00 and 12:00. The DateTime
            // constructor throws if the 12/4 time is earlier than the 16/4 time, because the ticks
            // would be negative.
            DateTime unloadingTimeNew = new DateTime(WTLR.Ticks - WTST.Ticks);
            if (AntalLass > 0)
            {
                unloadingTimeNew = new DateTime((WTLR.Ticks - WTST.Ticks) / (long)AntalLass);
            }

            // maskNr is the first 22/1 value, or 0 without 22/1. It prefixes every load key and
            // load number.
            int maskNr = prlFil.ExternalGetVariable(22, 1) != null ? prlFil.ExternalGetVariable(22, 1).NumeriskVardeLista[0] : 0;

            // Units and message type are fixed here, and every volume, length and weight written
            // later is expressed in these units.
            var fpr = new ForwardedProductionType
            {
                weightUnit = WeightUnitType.kg,
                diameterUnit = DiameterUnitType.mm,
                volumeUnit = VolumeUnitType.m3,
                lengthUnit = LengthUnitType.cm,
                areaUnit = AreaUnitType.ha,
                messageType = MessageCategoryType.fpr,
                version = "2.0",
                ForwardedProductionHeader = new MessageHeaderType
                {
                    CreationDate = WTLR,
                    ModificationDate = new ModificationDateType
                    {
                        Value = DateTime.Now
                    }
                }
            };
            // The creating application version comes from 5/2, then 5/1, then fixed text.
            StanfordVariabel var1 = prlFil.ExternalGetVariable(5, 2);
            if (var1 == null)
                var1 = prlFil.ExternalGetVariable(5, 1);
            if (var1 != null)
            {
                fpr.ForwardedProductionHeader.ApplicationVersionCreated = var1.AlfaNumeriskVardeLista[0];
            }
            else
            {
                fpr.ForwardedProductionHeader.ApplicationVersionCreated = "Unkown";
            }
            // The modifying application is this program, named through XmlHelpers.GetAppTitle.
            fpr.ForwardedProductionHeader.ApplicationVersionModified = XmlHelpers.GetAppTitle();
            var1 = prlFil.ExternalGetVariable(6, 1);
            if (var1 != null)
            {
                // FixSVA fills the text list when 6/1 is numeric, so its first value can be read
                // as a string in either case. A missing 6/1 yields "752".
                fpr.ForwardedProductionHeader.CountryCode = FixSVA(var1).AlfaNumeriskVardeLista[0];
            }
            else
            {
                fpr.ForwardedProductionHeader.CountryCode = "752";
            }
            // The machine key joins the 3/2 text and the 16/4 text with two '#' characters. For
            // example, 3/2 = "M7" and 16/4 = "D" give "M7##D", and without 3/2 the key is "#D".
            string msg1 = "";
            string msg2;
            if (prlFil.ExternalGetVariable(3, 2) != null)
            {
                msg1 = msg1 + prlFil.ExternalGetVariable(3, 2).AlfaNumeriskVardeLista[0] + "#";
            }
            Guid mguid = Guid.NewGuid();
            if (prlFil.ExternalGetVariable(16, 4) != null)
            {
                msg2 = msg1 + "#" + prlFil.ExternalGetVariable(16, 4).AlfaNumeriskVardeLista[0];
            }
            else
            {
                msg2 = "Unkown generated " + mguid.ToString();
            }
            // Load and ForwardingStatus start as empty arrays because each later append copies the
            // existing array into a new list, which needs a non-null source.
            var newMachineType = new MachineForwardedProductionType
            {
                machineCategory = MachineCategoryType.Forwarder,
                MachineKey = msg2,
                Load = new LoadType[0],
                ForwardingStatus = new ForwardingStatusType[0]
            };
            fpr.Machine = new MachineForwardedProductionType[] { newMachineType };
            // The nested objects are created first so the assignments below can fill them without
            // null checks.
            fpr.Machine[0].MachineUserID = new UserIDType();
            fpr.Machine[0].MachineBaseModel = new MachineBaseModelType();
            fpr.Machine[0].MachineOwner = new ContactInformationType();
            fpr.Machine[0].LoggingContractor = new ContactInformationType();
            var1 = prlFil.ExternalGetVariable(3, 2);
            if (var1 != null)
            {
                fpr.Machine[0].MachineUserID.Value = var1.AlfaNumeriskVardeLista[0];
            }
            else
            {
                fpr.Machine[0].MachineUserID.Value = "Unkown";
            }
            var1 = prlFil.ExternalGetVariable(3, 1);
            if (var1 != null)
            {
                fpr.Machine[0].MachineOwnerID = var1.AlfaNumeriskVardeLista[0];
            }
            else
            {
                fpr.Machine[0].MachineOwnerID = "Unkown";
            }
            // MachineApplicationVersion uses only 5/1; without it, the header's creating version
            // is copied.
            var1 = prlFil.ExternalGetVariable(5, 1);
            if (var1 != null)
            {
                fpr.Machine[0].MachineApplicationVersion = var1.AlfaNumeriskVardeLista[0];
            }
            else
            {
                fpr.Machine[0].MachineApplicationVersion = fpr.ForwardedProductionHeader.ApplicationVersionCreated;
            }
            if (prlFil.ExternalGetVariable(3, 5) != null)
            {
                fpr.Machine[0].MachineBaseManufacturer = prlFil.ExternalGetVariable(3, 5).AlfaNumeriskVardeLista[0];
            }
            else
            {
                fpr.Machine[0].MachineBaseManufacturer = "XX";
            }
            if (prlFil.ExternalGetVariable(3, 6) != null)
            {
                fpr.Machine[0].MachineBaseModel.Value = prlFil.ExternalGetVariable(3, 6).AlfaNumeriskVardeLista[0];
            }
            else
            {
                fpr.Machine[0].MachineBaseModel.Value = "XX";
            }
            fpr.Machine[0].MachineBaseModel.baseModelYear = "1967";
            fpr.Machine[0].RegistrationNumber = "??? ???";
            // The machine owner and the logging contractor are both filled from the same 34/3 name
            // and 34/2 business ID.
            if (prlFil.ExternalGetVariable(34, 3) != null)
            {
                fpr.Machine[0].MachineOwner.LastName = prlFil.ExternalGetVariable(34, 3).AlfaNumeriskVardeLista[0];
            }
            else
            {
                fpr.Machine[0].MachineOwner.LastName = "Unkown";
            }

            if (prlFil.ExternalGetVariable(34, 2) != null)
            {
                fpr.Machine[0].MachineOwner.BusinessID = prlFil.ExternalGetVariable(34, 2).AlfaNumeriskVardeLista[0];
            }
            else
            {
                fpr.Machine[0].MachineOwner.BusinessID = "Unkown";
            }

            if (prlFil.ExternalGetVariable(34, 3) != null)
            {
                fpr.Machine[0].LoggingContractor.LastName = prlFil.ExternalGetVariable(34, 3).AlfaNumeriskVardeLista[0];
            }
            else
            {
                fpr.Machine[0].LoggingContractor.LastName = "Unkown";
            }

            if (prlFil.ExternalGetVariable(34, 2) != null)
            {
                fpr.Machine[0].LoggingContractor.BusinessID = prlFil.ExternalGetVariable(34, 2).AlfaNumeriskVardeLista[0];
            }
            else
            {
                fpr.Machine[0].LoggingContractor.BusinessID = "Unkown";
            }

            // Operator definition
            List<OperatorDefinitionType> listOdt = new List<OperatorDefinitionType>();
            int no_of_operators;
            // The operator count comes from 211/2 in numeric or text form. Text is parsed with
            // int.Parse, which throws on non-numeric input.
            if (prlFil.ExternalGetVariable(211, 2) != null)
            {
                StanfordVariabel var211T2 = prlFil.ExternalGetVariable(211, 2);
                if (var211T2.ArNumerisk)
                {
                    no_of_operators = var211T2.NumeriskVardeLista[0];
                }
                else
                {
                    no_of_operators = int.Parse(var211T2.AlfaNumeriskVardeLista[0]);
                }
                // 212/1 lists operator IDs by position, and operators beyond its length get
                // "Unkown".
                var1 = prlFil.ExternalGetVariable(212, 1);
                int i1 = 0;
                while (i1 <= no_of_operators - 1)
                {
                    // Operator keys are 1-based positions. Load records refer to operators by
                    // these numbers through field 750.
                    var xx = new OperatorDefinitionType
                    {
                        OperatorUserID = new UserIDType(),
                        ContactInformation = new ContactInformationType(),
                        OperatorKey = (i1 + 1).ToString()
                    };
                    if (var1 != null && (var1.AntalVarden() > i1))
                    {
                        xx.OperatorUserID.Value = var1.AlfaNumeriskVardeLista[i1];
                    }
                    else
                    {
                        xx.OperatorUserID.Value = "Unkown";
                    }
                    // The contact last name repeats the operator's user ID.
                    xx.ContactInformation.LastName = xx.OperatorUserID.Value;
                    listOdt.Add(xx);
                    i1++;
                }
            }
            else
            {
                // Without 211/2 there is exactly one operator, with key 1. That is also the key
                // every load falls back to.
                no_of_operators = 1;
                int i1 = 0;
                var xx = new OperatorDefinitionType
                {
                    OperatorUserID = new UserIDType(),
                    ContactInformation = new ContactInformationType(),
                    OperatorKey = (i1 + 1).ToString()
                };
                xx.OperatorUserID.Value = "Simulator";
                xx.ContactInformation.LastName = "No name";
                listOdt.Add(xx);
            }
            fpr.Machine[0].OperatorDefinition = listOdt.ToArray();

            // Sort Species
            StanfordVariabel var111T1 = prlFil.ExternalGetVariable(111, 1);
            int antal_arter;
            if (var111T1 != null)
            {
                // 111/1 gives the number of species groups. Group i reads entry i of 120/1, so
                // with a positive count 120/1 must be present and hold at least that many entries.
                antal_arter = var111T1.NumeriskVardeLista[0];
            }
            else
            {
                antal_arter = 0;
            }
            List<SpeciesGroupDefinitionMachineForwardedProductionType> sgdl = new List<SpeciesGroupDefinitionMachineForwardedProductionType>();
            int i2 = 0;
            while (i2 <= antal_arter - 1)
            {
                var speciesGroupDefMachFwdType = new SpeciesGroupDefinitionMachineForwardedProductionType
                {
                    SpeciesGroupModificationDate = new ModificationDateType(),
                    SpeciesGroupUserID = new UserIDType
                    {
                        Value = var120TX != null ? var120TX.AlfaNumeriskVardeLista[i2] : i2.ToString()
                    }
                };
                // Species group keys and info are 1-based positions, matching the SpeciesGroupKey
                // that products derive from their species index.
                speciesGroupDefMachFwdType.SpeciesGroupModificationDate.Value = WTST;
                speciesGroupDefMachFwdType.SpeciesGroupName = var120TX.AlfaNumeriskVardeLista[i2];
                speciesGroupDefMachFwdType.SpeciesGroupInfo = (i2 + 1).ToString();
                speciesGroupDefMachFwdType.SpeciesGroupVersion = "Unknown";
                speciesGroupDefMachFwdType.SpeciesGroupKey = (i2 + 1).ToString();
                sgdl.Add(speciesGroupDefMachFwdType);
                i2++;
            }
            // With no species count, one group named "Undefinied" with key 99 is emitted, so the
            // species group list always has an entry.
            if (antal_arter <= 0)
            {
                var speciesGroupDefMachFwdType = new SpeciesGroupDefinitionMachineForwardedProductionType
                {
                    SpeciesGroupModificationDate = new ModificationDateType
                    {
                        Value = WTST
                    },
                    SpeciesGroupUserID = new UserIDType
                    {
                        Value = "0"
                    },
                    SpeciesGroupName = "Undefinied",
                    SpeciesGroupKey = "99"
                };
                sgdl.Add(speciesGroupDefMachFwdType);
            }
            fpr.Machine[0].SpeciesGroupDefinition = sgdl.ToArray();

            // Product definition
            var441T1 = prlFil.ExternalGetVariable(116, 1);
            if (var441T1 == null)
            {
                var441T1 = prlFil.ExternalGetVariable(442, 1);
            }
            int AntalVerkligaPris;
            if (var441T1 != null)
            {
                AntalVerkligaPris = var441T1.NumeriskVardeLista.Sum();
            }
            else
            {
                AntalVerkligaPris = 0;
            }
            // Product version text comes from 121/3, with 442/6 as the fallback.
            StanfordVariabel var121T3 = prlFil.ExternalGetVariable(121, 3);
            if (var121T3 == null)
            {
                var121T3 = prlFil.ExternalGetVariable(442, 6);
            }

            // var442T4 holds 442/3, which is read as a 1-based species number for each product
            // when no cumulative table exists.
            var var442T4 = prlFil.ExternalGetVariable(442, 3);
            // Create and antalvarden array of sort index
            if (var441T1 != null && var441T1.VariabelNummer == 116)
            {
                // Turns the 116/1 counts into cumulative upper bounds, so counts 3, 2, 4 become 3,
                // 5, 9 and species s owns the products up to AntMtrTPS[s].
                AntMtrTPS[0] = var441T1.NumeriskVardeLista[0];
                i2 = 0;
                while (i2 < antal_arter - 1)
                {
                    AntMtrTPS[i2 + 1] = AntMtrTPS[i2] + var441T1.NumeriskVardeLista[i2 + 1];
                    i2++;
                }
            }
            List<ProductDefinitionMachineForwardedProductionType> prodd1 = new List<ProductDefinitionMachineForwardedProductionType>();
            int sii = 0;
            i2 = 0;
            while (i2 < AntalVerkligaPris)
            {
                // Moves to the next species when the 1-based product number passes the current
                // bound. With bounds 3, 5, 9, products 1 to 3 use species 0, products 4 and 5 use
                // species 1, and the rest use species 2. Without a table every bound is 0, so sii
                // rises by one on each product.
                if (i2 + 1 > AntMtrTPS[sii]) { sii++; }
                var pprodm = new ProductDefinitionMachineForwardedProductionType();
                // Without 121/6 the product keys are 1-based positions. With it, each key is that
                // product's 121/6 value, in whichever form the variable holds.
                if (var121T6 == null)
                {
                    pprodm.ProductKey = (i2 + 1).ToString();
                }
                else
                {
                    if (var121T6.ArNumerisk)
                    {
                        pprodm.ProductKey = var121T6.NumeriskVardeLista[i2].ToString();
                    }
                    else
                    {
                        pprodm.ProductKey = var121T6.AlfaNumeriskVardeLista[i2];
                    }
                }
                // Each product's modification date is the 16/4 start time, as with the species
                // groups.
                var subclass = new ClassifiedProductDefinitionMachineType
                {
                    ModificationDate = new ModificationDateType
                    {
                        Value = WTST
                    },
                    ProductUserID = new UserIDType(),
                    ProductName = var121T1.AlfaNumeriskVardeLista[i2],
                    ProductBuyer = new ContactInformationType()
                };
                // Info and version are optional and are set per product only when their variable
                // exists.
                if (var121T2 != null)
                {
                    subclass.ProductInfo = var121T2.AlfaNumeriskVardeLista[i2];
                }
                if (var121T3 != null)
                {
                    subclass.ProductVersion = var121T3.AlfaNumeriskVardeLista[i2];
                }
                subclass.ProductBuyer.LastName = "Unkown Last name";
                if (prlFil.ExternalGetVariable(32, 1) != null)
                {
                    subclass.ProductBuyer.BusinessName = prlFil.ExternalGetVariable(32, 1).AlfaNumeriskVardeLista[0];
                }
                else
                {
                    subclass.ProductBuyer.BusinessName = "Unknown";
                }
                if (var32T2 == null)
                {
                    subclass.ProductBuyer.BusinessID = "Unknown";
                }
                else
                {
                    if (var32T2.AlfaNumeriskVardeLista[i2] != "")
                    {
                        subclass.ProductBuyer.BusinessID = var32T2.AlfaNumeriskVardeLista[i2];
                    }
                    else
                    {
                        subclass.ProductBuyer.BusinessID = "Unknown";
                    }
                }
                subclass.ProductDestination = new ContactInformationType[]
                {
                    new ContactInformationType
                    {
                        LastName = "",
                        BusinessName = "",
                        BusinessID = "",
                    },
                };
                subclass.ProductBuyer.LastName = subclass.ProductDestination[0].LastName;
                subclass.ProductBuyer.BusinessName = subclass.ProductDestination[0].BusinessName;
                subclass.ProductBuyer.BusinessID = subclass.ProductDestination[0].BusinessID;
                int spNoV2p0 = 0;
                string pnameV2p0;
                // A positive cumulative bound means 116/1 supplied the counts, so sii is the
                // species index. Otherwise the species index is the 442/3 value minus one, parsed
                // from text, or 0 when 442/3 is missing.
                if (AntMtrTPS[sii] > 0)
                {
                    // ExtractProductUserID_v2_0 receives 121/3 directly, not the 442/6 fallback
                    // held in var121T3.
                    pnameV2p0 = ExtractProductUserID_v2_0(i2, sii, var120TX, var121T1, var121T2,
                        prlFil.ExternalGetVariable(121, 3), prlFil.ExternalGetVariable(121, 5));
                }
                else
                {
                    if (var442T4 != null)
                    {
                        spNoV2p0 = int.Parse(var442T4.AlfaNumeriskVardeLista[i2]) - 1;
                    }
                    else
                    {
                        spNoV2p0 = 0;
                    }
                    pnameV2p0 = ExtractProductUserID_v2_0(i2, spNoV2p0, var120TX, var121T1, var121T2,
                        prlFil.ExternalGetVariable(121, 3), prlFil.ExternalGetVariable(121, 5));
                }
                subclass.ProductUserID.Value = pnameV2p0;
                subclass.SpeciesGroupKey = (spNoV2p0 + 1).ToString();
                pprodm.Item = subclass;
                prodd1.Add(pprodm);
                i2++;
            }

            // The unclassified product with key "0" is added last. Deliveries that list no product
            // keys point to it.
            var pprodUnclassified = new ProductDefinitionMachineForwardedProductionType
            {
                ProductKey = "0"
            };
            var subclass1 = new UnclassifiedProductDefinitionMachineType
            {
                ProductName = "Unclassified"
            };
            pprodUnclassified.Item = subclass1;
            prodd1.Add(pprodUnclassified);
            fpr.Machine[0].ProductDefinition = prodd1.ToArray();

            // Object definition
            ObjectDefinitionMachineType obd1 = new ObjectDefinitionMachineType
            {
                ObjectUserID = new UserIDType(),
                LoggingForm = new LoggingFormType(),
                LoggingOrganisation = new LoggingOrganisationType
                {
                    ContactInformation = new ContactInformationType()
                },
                ContractNumber = new ContractNumberType()
            };
            // The object user ID is the first non-empty value among 21/1, 35/1 and 35/2.
            obd1.ObjectUserID.Value = ExtractObjectUserID_v2p1(prlFil.ExternalGetVariable(21, 1),
                prlFil.ExternalGetVariable(35, 1), prlFil.ExternalGetVariable(35, 2));
            if (prlFil.ExternalGetVariable(21, 5) != null)
            {
                // FixSVA makes the numeric list available even when 21/5 is text, parsing it with
                // int.Parse. The value 1 maps to FSC and anything else maps to None, as does a
                // missing 21/5.
                if (FixSVA(prlFil.ExternalGetVariable(21, 5)).NumeriskVardeLista[0] == 1)
                {
                    obd1.ForestCertification = new List<ForestCertificationType>
                    {
                        ForestCertificationType.FSC
                    }.ToArray();
                }
                else
                {
                    obd1.ForestCertification = new List<ForestCertificationType>
                    {
                        ForestCertificationType.None
                    }.ToArray();
                }
            }
            else if (prlFil.ExternalGetVariable(21, 5) == null)
            {
                obd1.ForestCertification = new List<ForestCertificationType> { ForestCertificationType.None }.ToArray();
            }
            // Forest manager code
            if (prlFil.ExternalGetVariable(23, 1) != null)
            {
                // The agency is Other in both branches; only the code and the description differ.
                // The 23/2 description is set only when 23/1 exists.
                obd1.LoggingForm.agency = AgencyType.Other;
                obd1.LoggingForm.agencySpecified = true;
                obd1.LoggingForm.LoggingFormCode = prlFil.ExternalGetVariable(23, 1).AlfaNumeriskVardeLista[0];
                //  Forest manager name
                if (prlFil.ExternalGetVariable(23, 2) != null)
                {
                    obd1.LoggingForm.LoggingFormDescription =
                      prlFil.ExternalGetVariable(23, 2).AlfaNumeriskVardeLista[0];
                }
            }
            else
            {
                obd1.LoggingForm.agency = AgencyType.Other;
                obd1.LoggingForm.agencySpecified = true;
                obd1.LoggingForm.LoggingFormCode = "0";
                obd1.LoggingForm.LoggingFormDescription = "Unknown";
            }
            // A blank 23/3 is skipped. Otherwise decimal.Parse reads it with the current culture's
            // number format and throws on text it cannot parse.
            if (prlFil.ExternalGetVariable(23, 3) != null
              && prlFil.ExternalGetVariable(23, 3).AlfaNumeriskVardeLista[0].Trim() != "")
            {
                obd1.ObjectArea = decimal.Parse(prlFil.ExternalGetVariable(23, 3).AlfaNumeriskVardeLista[0]);
            }
            if (prlFil.ExternalGetVariable(31, 6) != null)
            {
                obd1.LoggingOrganisation.ContactInformation.LastName =
                  prlFil.ExternalGetVariable(31, 6).AlfaNumeriskVardeLista[0];
            }
            else
            {
                obd1.LoggingOrganisation.ContactInformation.LastName = "Unkown Last name";
            }
            if (prlFil.ExternalGetVariable(31, 2) != null)
            {
                obd1.LoggingOrganisation.ContactInformation.BusinessName =
                  prlFil.ExternalGetVariable(31, 2).AlfaNumeriskVardeLista[0];
            }
            else
            {
                obd1.LoggingOrganisation.ContactInformation.BusinessName = "Unknown";
            }
            if (prlFil.ExternalGetVariable(31, 1) != null)
            {
                obd1.LoggingOrganisation.ContactInformation.BusinessID =
                  prlFil.ExternalGetVariable(31, 1).AlfaNumeriskVardeLista[0];
            }
            else
            {
                obd1.LoggingOrganisation.ContactInformation.BusinessID = "Unknown";
            }
            // ForestOwner stays null unless at least one of 33/1, 33/2 or 33/3 exists. Each one
            // that is present fills its own field.
            if (prlFil.ExternalGetVariable(33, 1) != null || prlFil.ExternalGetVariable(33, 2) != null ||
              prlFil.ExternalGetVariable(33, 3) != null)
            {
                obd1.ForestOwner = new ContactInformationType();
                if (prlFil.ExternalGetVariable(33, 1) != null)
                {
                    obd1.ForestOwner.BusinessName = prlFil.ExternalGetVariable(33, 1).AlfaNumeriskVardeLista[0];
                }
                if (prlFil.ExternalGetVariable(33, 2) != null)
                {
                    obd1.ForestOwner.BusinessID = prlFil.ExternalGetVariable(33, 2).AlfaNumeriskVardeLista[0];
                }
                if (prlFil.ExternalGetVariable(33, 3) != null)
                {
                    obd1.ForestOwner.LastName = prlFil.ExternalGetVariable(33, 3).AlfaNumeriskVardeLista[0];
                }
            }
            if (prlFil.ExternalGetVariable(35, 2) != null)
            {
                obd1.ContractNumber.Value = prlFil.ExternalGetVariable(35, 2).AlfaNumeriskVardeLista[0];
            }
            else
            {
                obd1.ContractNumber.Value = "Unkown";
            }
            if (prlFil.ExternalGetVariable(25, 1) != null)
            {
                obd1.RealEstateIDObject = new RealEstateIDObjectType
                {
                    Value = prlFil.ExternalGetVariable(35, 1).AlfaNumeriskVardeLista[0]
                };
            }
            var varX21T2T4 = prlFil.ExternalGetVariable(21, 2);
            var varX21T3 = prlFil.ExternalGetVariable(21, 3);
            var varX21T4 = prlFil.ExternalGetVariable(21, 4);
            // One sub-object with key "1" is created when any of 21/2, 21/3 or 21/4 has values.
            // Fields whose variable is empty become "Unknown".
            if (((varX21T2T4 != null && varX21T2T4.AntalVarden() > 0) ||
              (varX21T3 != null && varX21T3.AntalVarden() > 0)) || (varX21T4 != null && varX21T4.AntalVarden() > 0))
            {
                obd1.SubObject = new SubObjectDefinitionMachineType[] { new SubObjectDefinitionMachineType() };
                obd1.SubObject[0].SubObjectKey = "1";
                if (varX21T2T4 != null && varX21T2T4.AntalVarden() > 0)
                {
                    obd1.SubObject[0].SubObjectUserID = new UserIDType { Value = varX21T2T4.AlfaNumeriskVardeLista[0] };
                }
                else
                {
                    obd1.SubObject[0].SubObjectUserID = new UserIDType { Value = "Unknown" };
                }
                if (varX21T3 != null && varX21T3.AntalVarden() > 0)
                {
                    obd1.SubObject[0].SubObjectName = varX21T3.AlfaNumeriskVardeLista[0];
                }
                else
                {
                    obd1.SubObject[0].SubObjectName = "Unknown";
                }
                if (varX21T4 != null && varX21T4.AntalVarden() > 0)
                {
                    obd1.SubObject[0].RealEstateIDSubObject = new RealEstateIDObjectType
                    {
                        Value = varX21T4.AlfaNumeriskVardeLista[0]
                    };
                }
                else
                {
                    obd1.SubObject[0].RealEstateIDSubObject = new RealEstateIDObjectType
                    {
                        Value = "Unknown"
                    };
                }
            }
            // ObjectKey "1" matches the ObjectKey 1 that every location carries, and the object
            // starts at the 16/4 time.
            obd1.ObjectKey = "1";
            obd1.StartDate = WTST;
            if (WTSPL != DateTime.MinValue)
            {
                fpr.Machine[0].ObjectDefinition = new ObjectDefinitionMachineType[]
                {
                    new ObjectDefinitionMachineType(),
                };
                fpr.Machine[0].ObjectDefinition[0].EndDate = WTSPL;
            }
            fpr.Machine[0].ObjectDefinition = new ObjectDefinitionMachineType[] { obd1 };

            // Logloc
            List<LocationDefinitionMachineType> listLDV2p0 = new List<LocationDefinitionMachineType>();
            int iiV2p0 = 0;
            // Emits one location definition for each used slot, in slot order.
            while (iiV2p0 <= 59)
            {
                if (Location.LocationUserId[iiV2p0] != "")
                {
                    var locationDef = new LocationDefinitionMachineType
                    {
                        LocationUserID = new UserIDType(),
                        LocationCoordinates = new CoordinatesType
                        {
                            Latitude = new LatitudeType(),
                            Longitude = new LongitudeType(),
                        },
                        LocationKey = Location.LocationKey[iiV2p0].ToString(),
                        ObjectKey = Location.ObjectKey[iiV2p0].ToString()
                    };
                    locationDef.LocationUserID.Value = Location.LocationUserId[iiV2p0];
                    locationDef.LocationName = Location.LocationName[iiV2p0];
                    if (Location.HarvestDate[iiV2p0] != DateTime.MinValue)
                    {
                        locationDef.HarvestDate = Location.HarvestDate[iiV2p0];
                    }
                    // The receiver position, the reference system and the hemisphere categories
                    // are the same for every location.
                    locationDef.LocationCoordinates.receiverPosition = ReceiverPositionType.searchresult;
                    locationDef.LocationCoordinates.coordinateReferenceSystem = CoordinateReferenceSystemType.ED50;
                    // Coordinates are written only when the latitude is positive; otherwise both
                    // latitude and longitude are written as zero. Altitudes that were never set
                    // stay at the Coord default of 0.
                    if (Location.LocationCoordinates[iiV2p0].Lat > 0)
                    {
                        locationDef.LocationCoordinates.Latitude.Value = Location.LocationCoordinates[iiV2p0].Lat;
                        locationDef.LocationCoordinates.Longitude.Value = Location.LocationCoordinates[iiV2p0].Long;
                    }
                    else
                    {
                        locationDef.LocationCoordinates.Latitude.Value = decimal.Zero;
                        locationDef.LocationCoordinates.Longitude.Value = decimal.Zero;
                    }
                    locationDef.LocationCoordinates.Latitude.latitudeCategory = LatitudeCategoryType.North;
                    locationDef.LocationCoordinates.Longitude.longitudeCategory = LongitudeCategoryType.East;
                    locationDef.LocationCoordinates.Altitude = Location.LocationCoordinates[iiV2p0].Alt;
                    locationDef.RoadCondition = Location.RoadCondition[iiV2p0];
                    listLDV2p0.Add(locationDef);
                }
                iiV2p0++;
            }

            fpr.Machine[0].LocationDefinition = listLDV2p0.ToArray();

            // delivery place
            List<DeliveryDefinitionType> listdel = new List<DeliveryDefinitionType>();
            int ii = 0;
            // Emits one delivery definition for each used slot. Keys, names and estimation
            // settings come from the DeliveryDef table filled in the transport-object loop.
            while (ii < 60)
            {
                if (Delivery.DeliveryDefUserId[ii] != "")
                {
                    var deliveryDef = new DeliveryDefinitionType
                    {
                        DeliveryUserID = new UserIDType(),
                        ModificationDate = new ModificationDateType(),
                        DeliveryEstimation = new DeliveryEstimationType(),
                        DeliveryKey = Delivery.DeliveryDefKey[ii].ToString()
                    };
                    deliveryDef.DeliveryUserID.Value = Delivery.DeliveryDefUserId[ii];
                    deliveryDef.DeliveryName = Delivery.DeliveryDefName[ii];
                    deliveryDef.ModificationDate.Value = Delivery.DeliveryDefModificationDate[ii];
                    deliveryDef.DeliveryInfo = Delivery.DeliveryDefInfo[ii];
                    deliveryDef.DeliveryEstimation.DeliveryEstimationMethod = Delivery.DeliveryDefEstimationMethod[ii];
                    deliveryDef.DeliveryEstimation.DeliveryEstimationUnit = Delivery.DeliveryDefEstimationUnit[ii];
                    List<string> prodkeyList = new List<string>();
                    for (int index = 0; index <= 59; index++)
                    {
                        // Only non-negative product keys are kept, which drops the -9 entries set
                        // at initialisation.
                        if (Delivery.Products[ii].ProdKey[index] >= 0)
                        {
                            prodkeyList.Add(Delivery.Products[ii].ProdKey[index].ToString());
                        }
                    }
                    deliveryDef.ProductKey = prodkeyList.ToArray();
                    // Check for no Product definition
                    if (Delivery.Products[ii].ProdKey[0] < 0)
                    {
                        var pKey = new List<string>(deliveryDef.ProductKey) { "0" };
                        deliveryDef.ProductKey = pKey.ToArray();
                    }
                    listdel.Add(deliveryDef);
                }

                ii++;
            }

            fpr.Machine[0].DeliveryDefinition = listdel.ToArray();
            // Workfile line data
            DateTime dd1 = WTST;
            int load_i = 0;
            int loadNoNext = 0;
            // Each pass builds one Load from the record at load_i and any following records with
            // the same load number. load_i walks the records while loadNoNext counts Loads, and
            // both limit the loop.
            while (loadNoNext <= prlFil.GetLoadCount() - 1)
            {
                // LoadIndex selects which record ExistLoadData and GetLoadData read, so it must be
                // set before each group of reads.
                prlFil.LoadIndex = load_i;
                // Offset 10, WF-v1.0. Offset 21, WF-v2.00
                int transpObjNo;
                if (prlFil.ExistLoadData(21))
                {
                    transpObjNo = prlFil.GetLoadData(21);
                }
                else
                {
                    transpObjNo = prlFil.GetLoadData(10);
                }
                if (transpObjNo <= 0)
                {
                    transpObjNo += 1000;
                }
                // Appends a fresh Load by copying the current array into a list; lasti is the
                // index of the new Load.
                fpr.Machine[0].Load = new List<LoadType>(fpr.Machine[0].Load) { new LoadType { PartialLoad = new PartialLoadType[0] } }.ToArray();
                int lasti = fpr.Machine[0].Load.Count() - 1;
                // Load numbers below 10 are padded to two digits. Example: maskNr 3, transport
                // object 12 and load number 7 give the key and number "31207", while load number
                // 15 gives "31215".
                int loadNo = prlFil.GetLoadData(2);
                string loadNoAsString = loadNo.ToString();
                if (loadNoAsString.Count() == 1)
                {
                    loadNoAsString = "0" + loadNoAsString;
                }
                fpr.Machine[0].Load[lasti].LoadKey = string.Format("{0}{1}{2}", maskNr, transpObjNo, loadNoAsString);
                // Operator number
                if (prlFil.ExistLoadData(750))
                {
                    // An operator number above the defined operator count, or a missing field 750,
                    // falls back to operator key "1".
                    if (prlFil.GetLoadData(750) <= no_of_operators)
                    { fpr.Machine[0].Load[lasti].OperatorKey = prlFil.GetLoadData(750).ToString(); }
                    else
                    { fpr.Machine[0].Load[lasti].OperatorKey = "1"; }
                }
                else
                { fpr.Machine[0].Load[lasti].OperatorKey = "1"; }

                dd1 = new DateTime(dd1.Ticks + unloadingTimeNew.Ticks);
                fpr.Machine[0].Load[lasti].LoadNumber = string.Format("{0}{1}{2}", maskNr, transpObjNo, loadNoAsString);
                fpr.Machine[0].Load[lasti].UnloadingTime = dd1;
                int partialLoadNo = 0;
                // Partial load keys are 1-based within the Load. Delivery and location keys are
                // found in the TranspObj table by transport object number, and are 0 when the
                // number is not listed.
                PartialLoadType pl = new PartialLoadType
                {
                    PartialLoadKey = (partialLoadNo + 1).ToString(),
                    DeliveryKey = FindDeliveryKey(TranspObj, transpObjNo).ToString(),
                    LocationKey = FindLocationKey(TranspObj, transpObjNo).ToString()
                };
                List<LoadVolumeType> lvolL = new List<LoadVolumeType>();
                // Field 401 gives the whole part and field 1401 the thousandths, so 12 and 345
                // give 12.345. A volume category is included only when its total is positive.
                decimal Timber = prlFil.GetLoadData(401) + (decimal)(prlFil.GetLoadData(1401) / (double)1000);
                if (Timber > decimal.Zero)
                {
                    var fvol = new LoadVolumeType
                    {
                        Value = Timber,
                        loadVolumeCategory = LoadVolumeCategoryType.timber
                    };
                    lvolL.Add(fvol);
                }

                decimal NonTimber = prlFil.GetLoadData(402) + (decimal)(prlFil.GetLoadData(1402) / (double)1000);
                if (NonTimber > decimal.Zero)
                {
                    var fvol = new LoadVolumeType
                    {
                        Value = NonTimber,
                        loadVolumeCategory = LoadVolumeCategoryType.nontimber
                    };
                    lvolL.Add(fvol);
                }

                pl.LoadVolume = lvolL.ToArray();
                // Green mass is added only when field 450 exists and is positive.
                if (prlFil.ExistLoadData(450) && prlFil.GetLoadData(450) > 0)
                {
                    pl.LoadGreenMass = new LoadGreenMassType
                    {
                        Value = (decimal)prlFil.GetLoadData(450)
                    };
                }

                List<PartialLoadType> localListEacht = new List<PartialLoadType>(fpr.Machine[0].Load[lasti].PartialLoad) { pl };
                fpr.Machine[0].Load[lasti].PartialLoad = localListEacht.ToArray();
                // PrevLoadNo holds the load number of the record just used. The inner loop keeps
                // taking records while the next one has the same number.
                int PrevLoadNo = prlFil.GetLoadData(2);
                load_i++;
                // Reads the next record's transport object number in advance, so a partial load
                // built in the inner loop gets the right delivery and location keys.
                if (!(load_i > prlFil.GetLoadCount() - 1))
                {
                    prlFil.LoadIndex = load_i;
                    // Offset 10, WF-v1.0. Offset 21, WF-v2.00
                    if (prlFil.ExistLoadData(21))
                    {
                        transpObjNo = prlFil.GetLoadData(21);
                    }
                    else
                    {
                        transpObjNo = prlFil.GetLoadData(10);
                    }
                    if (transpObjNo <= 0)
                    {
                        transpObjNo += 1000;
                    }
                }
                if (!(load_i > prlFil.GetLoadCount() - 1))
                {
                    // Example: records with load numbers 5, 5, 6 produce Load 5 with partial loads
                    // 1 and 2, and the next pass then starts Load 6.
                    while (prlFil.GetLoadData(2) == PrevLoadNo)
                    {
                        partialLoadNo++;
                        pl = new PartialLoadType
                        {
                            PartialLoadKey = (partialLoadNo + 1).ToString(),
                            DeliveryKey = (FindDeliveryKey(TranspObj, transpObjNo).ToString()),
                            LocationKey = (FindLocationKey(TranspObj, transpObjNo).ToString())
                        };
                        lvolL = new List<LoadVolumeType>();
                        Timber = prlFil.GetLoadData(401) + (decimal)(prlFil.GetLoadData(1401) / (double)1000);
                        if (Timber > decimal.Zero)
                        {
                            var fvol = new LoadVolumeType
                            {
                                Value = Timber,
                                loadVolumeCategory = LoadVolumeCategoryType.timber
                            };
                            lvolL.Add(fvol);
                        }

                        NonTimber = prlFil.GetLoadData(402) + (decimal)(prlFil.GetLoadData(1402) / (double)1000);
                        if (NonTimber > decimal.Zero)
                        {
                            var fvol = new LoadVolumeType
                            {
                                Value = NonTimber,
                                loadVolumeCategory = LoadVolumeCategoryType.nontimber
                            };
                            lvolL.Add(fvol);
                        }

                        pl.LoadVolume = lvolL.ToArray();
                        if (prlFil.ExistLoadData(450) && prlFil.GetLoadData(450) > 0)
                        {
                            pl.LoadGreenMass = new LoadGreenMassType
                            {
                                Value = (decimal)prlFil.GetLoadData(450)
                            };
                        }

                        PrevLoadNo = prlFil.GetLoadData(2);
                        load_i++;
                        localListEacht = new List<PartialLoadType>(fpr.Machine[0].Load[lasti].PartialLoad) { pl };
                        fpr.Machine[0].Load[lasti].PartialLoad = localListEacht.ToArray();
                        // The inner loop stops when the records run out. Otherwise the cursor
                        // moves to the next record before the load-number test runs again.
                        if (!(load_i > prlFil.GetLoadCount() - 1))
                        {
                            prlFil.LoadIndex = load_i;
                            // Offset 10, WF-v1.0. Offset 21, WF-v2.00
                            if (prlFil.ExistLoadData(21))
                            {
                                transpObjNo = prlFil.GetLoadData(21);
                            }
                            else
                            {
                                transpObjNo = prlFil.GetLoadData(10);
                            }
                            if (transpObjNo <= 0)
                            {
                                transpObjNo += 1000;
                            }
                        }
                        else if (load_i > prlFil.GetLoadCount() - 1)
                        {
                            break;
                        }
                    }
                }
                // When another Load already has this key, the counter is appended to both the key
                // and the number and then increased; a unique key resets the counter to 1. The
                // first Load's key is always unique, so a first duplicate gets suffix 1 and a
                // directly following duplicate gets 2.
                if (
                  fpr.Machine[0].Load.ToList().Count(x => x.LoadKey == fpr.Machine[0].Load[lasti].LoadKey) > 1)
                {
                    fpr.Machine[0].Load[lasti].LoadKey = string.Format("{0}{1}{2}{3}", maskNr, transpObjNo, loadNoAsString,
                      count);
                    fpr.Machine[0].Load[lasti].LoadNumber = string.Format("{0}{1}{2}{3}", maskNr, transpObjNo, loadNoAsString,
                      count);
                    fpr.Machine[0].Load[lasti].UnloadingTime = dd1;
                    count++;
                }
                else
                {
                    count = 1;
                }
                // Once the number of Loads equals the record count, every used location is paired
                // with every used delivery; for example, 2 locations and 3 deliveries give 6
                // entries. This count is reached only when no two records share a load number.
                // Start and end dates are copied when they are set.
                if (fpr.Machine[0].Load.Count() == AntalLass)
                {
                    // ForwardingStatus
                    List<ForwardingStatusType> forwardingStatusList = new List<ForwardingStatusType>(fpr.Machine[0].ForwardingStatus);
                    ii = 0;
                    while (ii < 60)
                    {
                        int jj = 0;
                        while (jj < 60)
                        {
                            if (Location.LocationUserId[ii] != "" && (Delivery.DeliveryDefUserId[jj] != ""))
                            {
                                var forstatus = new ForwardingStatusType
                                {
                                    LocationKey = Location.LocationKey[ii].ToString(),
                                    DeliveryKey = Delivery.DeliveryDefKey[jj].ToString()
                                };
                                if (Location.StartDate[ii] != DateTime.MinValue)
                                {
                                    forstatus.ForwardStartDate = Location.StartDate[ii];
                                }
                                if (Location.EndDate[ii] != DateTime.MinValue)
                                {
                                    forstatus.ForwardEndDate = Location.EndDate[ii];
                                }
                                forwardingStatusList.Add(forstatus);
                            }
                            jj++;
                        }
                        ii++;
                    }
                    fpr.Machine[0].ForwardingStatus = forwardingStatusList.ToArray();
                }
                // Stops once every record is used, since the inner grouping can move load_i past
                // the last record.
                if (load_i > prlFil.GetLoadCount() - 1)
                { break; }
                loadNoNext++;
            }

            // The forwarding status built in the loop is kept when there are loads. Otherwise,
            // including a file with no load records, the same location-by-delivery pairing is
            // built here.
            if (AntalLass != 0 && fpr.Machine[0].Load != null && fpr.Machine[0].Load.Any())
            {
                return fpr;
            }
            else
            {
                List<ForwardingStatusType> forwardingStatusListV2p1 = new List<ForwardingStatusType>();
                ii = 0;
                while (ii < 60)
                {
                    int jj = 0;
                    while (jj < 60)
                    {
                        if (Location.LocationUserId[ii] != "" && (Delivery.DeliveryDefUserId[jj] != ""))
                        {
                            var forstatus = new ForwardingStatusType
                            {
                                LocationKey = Location.LocationKey[ii].ToString(),
                                DeliveryKey = Delivery.DeliveryDefKey[jj].ToString()
                            };
                            if (Location.StartDate[ii] != DateTime.MinValue)
                            {
                                forstatus.ForwardStartDate = Location.StartDate[ii];
                            }
                            if (Location.EndDate[ii] != DateTime.MinValue)
                            {
                                forstatus.ForwardEndDate = Location.EndDate[ii];
                            }

                            forwardingStatusListV2p1.Add(forstatus);
                        }
                        jj++;
                    }
                    ii++;
                }
                fpr.Machine[0].ForwardingStatus = forwardingStatusListV2p1.ToArray();
            }
            return fpr;
        }

        /// <summary>
        /// Builds the user ID for product n. It starts with the 120/1 text at species index nn and
        /// appends the product's 121/1, 121/2, 121/3 and 121/5 texts, skipping missing variables
        /// and entries that are exactly one space. Example: species "P", name "S" and info " " give
        /// "PS". When nothing is added, the result is "Unknown_" followed by n.
        /// </summary>
        private string ExtractProductUserID_v2_0(int n, int nn, StanfordVariabel var120T1, StanfordVariabel var121T1, StanfordVariabel var121T2,
          StanfordVariabel var121T3, StanfordVariabel var121T5)
        {
            string pname = string.Empty;
            if ((var120T1 != null) && (var120T1.AlfaNumeriskVardeLista[nn] != " "))
            {
                pname = var120T1.AlfaNumeriskVardeLista[nn];
            }
            if ((var121T1 != null) && (var121T1.AlfaNumeriskVardeLista[n] != " "))
            {
                pname += var121T1.AlfaNumeriskVardeLista[n];
            }
            if ((var121T2 != null) && (var121T2.AlfaNumeriskVardeLista[n] != " "))
            {
                pname += var121T2.AlfaNumeriskVardeLista[n];
            }
            if ((var121T3 != null) && (var121T3.AlfaNumeriskVardeLista[n] != " "))
            {
                pname += var121T3.AlfaNumeriskVardeLista[n];
            }
            if ((var121T5 != null) && (var121T5.AlfaNumeriskVardeLista[n] != " "))
            {
                pname += var121T5.AlfaNumeriskVardeLista[n];
            }
            if (pname == string.Empty) { pname = "Unknown_" + n.ToString(); }
            return pname;
        }

        /// <summary>
        /// Changes sv so that both value lists hold the same values. A numeric variable gets a new
        /// text list of its numbers, and a text variable gets a new numeric list parsed with
        /// int.Parse, which throws on non-integer text. Returns the same instance so calls can be
        /// chained.
        /// </summary>
        private StanfordVariabel FixSVA(StanfordVariabel sv)
        {
            if (sv.ArNumerisk)
            {
                sv.AlfaNumeriskVardeLista = new List<string>();
                foreach (int i in sv.NumeriskVardeLista)
                {
                    sv.AlfaNumeriskVardeLista.Add(i.ToString());
                }
            }
            else
            {
                sv.NumeriskVardeLista = new List<int>();
                foreach (string s in sv.AlfaNumeriskVardeLista)
                {
                    sv.NumeriskVardeLista.Add(int.Parse(s));
                }
            }
            return sv;
        }
        /// <summary>
        /// Returns the first value of 21/1, then 35/1, then 35/2, taking the first one that is not
        /// empty, or "Unknown" if all are empty. An empty first entry in 21/1 counts as missing, so
        /// 35/1 is tried next.
        /// </summary>
        private string ExtractObjectUserID_v2p1(StanfordVariabel var21T1, StanfordVariabel var35T1, StanfordVariabel var35T2)
        {
            var path = string.Empty;
            if (var21T1 != null && var21T1.AlfaNumeriskVardeLista.Count > 0)
            {
                // extract path
                path = var21T1.AlfaNumeriskVardeLista[0];
            }
            if (path == string.Empty && var35T1 != null && var35T1.AlfaNumeriskVardeLista.Count > 0)
            {
                // Produktionsplatskod, registreringsskylt
                path += var35T1.AlfaNumeriskVardeLista[0];
            }
            if (path == string.Empty && var35T2 != null && var35T2.AlfaNumeriskVardeLista.Count > 0)
            {
                // Kontraktsnummer
                path += var35T2.AlfaNumeriskVardeLista[0];
            }
            if (path == string.Empty) { path = "Unknown"; }
            return path;
        }

        /// <summary>
        /// Searches the slots in order for the first one whose transport object number matches and
        /// returns its delivery key, or 0 when no slot matches.
        /// </summary>
        private int FindDeliveryKey(PrlToFprConverter.TranspObj transpObj, int transpObjNo)
        {
            int key = 0;
            for (int index = 0; index < 60; index++)
            {
                if (transpObjNo == transpObj.TranspObjNo[index])
                {
                    key = transpObj.DeliveryDefKey[index];
                    break;
                }
            }
            return key;
        }

        /// <summary>
        /// Same search as FindDeliveryKey, but returns the location key.
        /// </summary>
        private int FindLocationKey(PrlToFprConverter.TranspObj transpObj, int transpObjNo)
        {
            int key = 0;
            for (int index = 0; index < 60; index++)
            {
                if (transpObjNo == transpObj.TranspObjNo[index])
                {
                    key = transpObj.LocationDefKey[index];
                    break;
                }
            }
            return key;
        }

        /// <summary>
        /// Coordinates for one location slot, kept as integers exactly as read from 441/3, 441/4
        /// and 441/5.
        /// </summary>
        public class Coord
        {
            public int Alt;
            public int Lat;
            public int Long;
        }

        /// <summary>
        /// Parallel 60-slot arrays: slot i holds the number of transport object i and the keys of
        /// its delivery and location, filled in file order by the transport-object loop.
        /// </summary>
        public class TranspObj
        {
            public int[] DeliveryDefKey = new int[60];
            public int[] LocationDefKey = new int[60];
            public int[] TranspObjNo = new int[60];

            /// <summary>
            /// Sets every slot to zero; the converter then overwrites all slots with -9 before
            /// filling them.
            /// </summary>
            public TranspObj()
            {
                for (int index = 0; index < 60; index++)
                {
                    TranspObjNo[index] = 0;
                    DeliveryDefKey[index] = 0;
                    LocationDefKey[index] = 0;
                }
            }
        }

        /// <summary>
        /// Parallel 60-slot arrays describing the distinct locations; slot k counts as used once
        /// LocationUserId[k] is not empty.
        /// </summary>
        public class LocationDef
        {
            public DateTime[] EndDate = new DateTime[60];
            public DateTime[] HarvestDate = new DateTime[60];
            public Coord[] LocationCoordinates = new Coord[60];
            public string[] LocationInfo = new string[60];
            public int[] LocationKey = new int[60];
            public string[] LocationName = new string[60];
            public string[] LocationUserId = new string[60];
            public string[] LocationVersion = new string[60];
            public int[] ObjectKey = new int[60];
            public string[] RoadCondition = new string[60];
            public DateTime[] StartDate = new DateTime[60];

            /// <summary>
            /// Sets empty strings, zero keys and DateTime.MinValue, so later checks can recognise
            /// unset fields by those values.
            /// </summary>
            public LocationDef()
            {
                for (int index = 0; index < 60; index++)
                {
                    LocationKey[index] = 0;
                    ObjectKey[index] = 0;
                    LocationUserId[index] = string.Empty;
                    LocationName[index] = string.Empty;
                    LocationInfo[index] = string.Empty;
                    LocationVersion[index] = string.Empty;
                    StartDate[index] = DateTime.MinValue;
                    EndDate[index] = DateTime.MinValue;
                    HarvestDate[index] = DateTime.MinValue;
                    LocationCoordinates[index] = new Coord();
                    RoadCondition[index] = string.Empty;
                }
            }
        }

        /// <summary>
        /// Parallel 60-slot arrays describing the distinct delivery places, each with its own
        /// product key list; a slot counts as used once DeliveryDefUserId is not empty.
        /// </summary>
        public class DeliveryDef
        {
            public DeliveryEstimationMethodType[] DeliveryDefEstimationMethod = new DeliveryEstimationMethodType[60];
            public DeliveryEstimationUnitType[] DeliveryDefEstimationUnit = new DeliveryEstimationUnitType[60];
            public string[] DeliveryDefInfo = new string[60];
            public int[] DeliveryDefKey = new int[60];
            public DateTime[] DeliveryDefModificationDate = new DateTime[60];
            public string[] DeliveryDefName = new string[60];
            public string[] DeliveryDefUserId = new string[60];
            public string[] DeliveryDefVersion = new string[60];
            public int[] LocationKey = new int[60];
            public DeliveryProdKey[] Products = new DeliveryProdKey[60];

            /// <summary>
            /// Sets the estimation method to load and the unit to Volumem3sob. The method default
            /// is kept when 441/11 holds a code the converter does not match.
            /// </summary>
            public DeliveryDef()
            {
                for (int index = 0; index < 60; index++)
                {
                    LocationKey[index] = 0;
                    DeliveryDefKey[index] = 0;
                    DeliveryDefUserId[index] = string.Empty;
                    DeliveryDefName[index] = string.Empty;
                    DeliveryDefModificationDate[index] = DateTime.MinValue;
                    DeliveryDefInfo[index] = string.Empty;
                    DeliveryDefVersion[index] = string.Empty;
                    DeliveryDefEstimationMethod[index] = DeliveryEstimationMethodType.load;
                    DeliveryDefEstimationUnit[index] = DeliveryEstimationUnitType.Volumem3sob;
                    Products[index] = new DeliveryProdKey();
                }
            }
        }

        /// <summary>
        /// Up to 60 product keys for one delivery; after the converter initialises them, negative
        /// entries mark positions that are not used.
        /// </summary>
        public class DeliveryProdKey
        {
            public int[] ProdKey = new int[60];

            /// <summary>
            /// Starts every entry at zero; the converter replaces them all with -9 before copying
            /// keys from 442/8.
            /// </summary>
            public DeliveryProdKey()
            {
                for (int index = 0; index < ProdKey.Length; index++)
                {
                    ProdKey[index] = 0;
                }
            }
        }
    }
}

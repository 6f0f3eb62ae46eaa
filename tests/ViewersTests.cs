/*
 * Tests for the view-model handlers behind the total production, quality control, forwarded
 * production, envelope and PRD views. Most tests build a document with the StanForD schema classes
 * and serialize it to a fresh temporary file. They then load that file into a handler and assert
 * on the lists, selections and chart values the views bind to. The PRD test writes raw text
 * instead, and the classic forwarder test reads a data file copied beside the test assembly.
 * Changing a selection property on a loaded handler must recompute its dependent lists, so several
 * tests set a property and assert again.
 */
using System;
using System.IO;
using System.Linq;
using SilviA.ViewModel;
using Xunit;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace Tests
{
    /// <summary>
    /// The viewers' jobs whose classes load without WPF: what the total production, quality
    /// control, forwarded production and envelope views bind to. The files are written by the
    /// schema classes into a temporary folder, under the names the jobs are about.
    /// </summary>
    public class ViewersTests
    {
        /// <summary>
        /// Each call creates its own randomly named folder under the temp path, so tests never
        /// share or overwrite a file. The file can also carry exactly the name and extension the
        /// test is about.
        /// </summary>
        private static string TempFile(string name)
        {
            return Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, name);
        }

        /// <summary>
        /// The THP view's three grids show the operators (all operators first), the selected
        /// operator's species and the selected species' products.
        /// </summary>
        [Fact]
        public void TotalProductionGridsFollowTheSelectedOperatorAndSpecies()
        {
            string path = TempFile("total.thp");
            // Operator key 7 ties the total below to the operator definition, which is how the
            // handler can name the operator "Anna Berg".
            new V4p1.TotalHarvestedProductionType
            {
                version = "4.1",
                Machine = new[]
                {
                    new V4p1.MachineTotalHarvestedProductionType
                    {
                        OperatorDefinition = new[] { new V4p1.OperatorDefinitionType { OperatorKey = 7, ContactInformation = new V4p1.ContactInformationType { FirstName = "Anna", LastName = "Berg" } } },
                        Total = new[]
                        {
                            new V4p1.TotalType
                            {
                                OperatorKey = 7,
                                SpeciesGroupKey = 1,
                                TotalNumberOfStems = "3",
                                TotalStemVolume = new[] { new V4p1.TotalStemVolumeType { totalStemVolumeCategory = V4p1.StemVolumeCategoryType.m3sob, Value = 1.5m } },
                                TotalLogs = new[] { new V4p1.TotalLogsType { ProductKey = 2, TotalProductNumberOfLogs = "5", TotalProductVolume = new[] { new V4p1.TotalProductVolumeType { totalProductVolumeCategory = V4p1.LogVolumeCategoryType.m3sub, Value = 0.9m } } } }
                            }
                        }
                    }
                }
            }.Serialize(path);

            // The constructor both reads the file and builds the operator lists, so the handler is
            // ready to assert on right after construction.
            var handler = new TotalHarvestedProductionHandler(path);

            // The synthetic entry with key "-1" leads the list, and the file's operator keys
            // follow as strings.
            Assert.Equal(new[] { "-1", "7" }, handler.OperatorInformationList.Select(o => o.OperatorKey));
            Assert.Equal("Anna Berg", handler.OperatorInformationList[1].OperatorName);
            // The default selection is that leading entry, so the species and product totals
            // asserted below are the aggregate over all operators.
            Assert.Same(handler.OperatorInformationList[0], handler.SelectedOperatorInformation);
            // With one total of species group 1, the aggregate holds exactly one species, whose
            // stem count is parsed from the string "3" and whose volume comes from the m3sob stem
            // volume.
            var species = Assert.Single(handler.SelectedOperatorInformation.TotalSpecieProductionList);
            Assert.Equal(3, species.TotalNumberOfStems);
            Assert.Equal(1.5m, species.TotalVolumeSob);
            // The selected operator also has a selected species by default, and the product list
            // comes from that species' TotalLogs.
            var product = Assert.Single(handler.SelectedOperatorInformation.SelectedTotalSpecieProduction.TotalProductProductionList);
            Assert.Equal(5, product.TotalNumberOfLogs);
            Assert.Equal(0.9m, product.TotalVolumeSub);
        }

        /// <summary>
        /// A quality control document named .xml loads; the diameter comparison offers the kinds
        /// measured, and the diameter chart and summary hold the chosen kind's deviations (machine
        /// minus operator, at the same position and of the same kind).
        /// </summary>
        [Fact]
        public void QualityControlOfAnyNameComparesTheChosenDiameterKind()
        {
            // Builds one log measurement with an under-bark and an on-bark diameter, both at
            // position 50, so each kind has exactly one machine and operator pair to compare.
            V2p1.LogMeasurementHarvestingQualityControlType Measurement(V2p1.LogMeasurementCategoryType category, string length, string underBark, string onBark)
            {
                return new V2p1.LogMeasurementHarvestingQualityControlType
                {
                    logMeasurementCategory = category,
                    LogLength = length,
                    ControlLogDiameter = new[]
                    {
                        new V2p1.ControlLogDiameterType { diameterPosition = "50", controlLogDiameterCategory = V2p1.ControlLogDiameterCategoryType.ub, Value = underBark },
                        new V2p1.ControlLogDiameterType { diameterPosition = "50", controlLogDiameterCategory = V2p1.ControlLogDiameterCategoryType.ob, Value = onBark }
                    }
                };
            }
            string path = TempFile("quality.xml");
            new V2p1.HarvestingQualityControlType
            {
                version = "2.1",
                Machine = new[]
                {
                    new V2p1.MachineHarvestingQualityControlType
                    {
                        // In 2.1 the machine's content goes into an untyped Items array, and the
                        // control values are one element of it.
                        Items = new object[]
                        {
                            new V2p1.ControlValuesType
                            {
                                Stem = new[]
                                {
                                    new V2p1.StemHarvestingQualityControlType
                                    {
                                        Item = new V2p1.SingleTreeProcessedStemHarvestingQualityControlType
                                        {
                                            Log = new[]
                                            {
                                                new V2p1.LogHarvestingQualityControlType
                                                {
                                                    LogMeasurement = new[]
                                                    {
                                                        Measurement(V2p1.LogMeasurementCategoryType.Operator, "430", "250", "262"),
                                                        Measurement(V2p1.LogMeasurementCategoryType.Machine, "433", "253", "257")
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }.Serialize(path);

            // The handler is built empty and then loaded, so it holds no lists until the load
            // call.
            var handler = new SilviA.ViewModel.StanForD_v2p1.HarvestingQualityControlHandler();
            handler.LoadHarvestingQualityControlDefinition(path);

            // The length deviation is the machine length minus the operator length: 433 − 430 = 3.
            Assert.Equal(new[] { 3 }, handler.LengthYValues);
            // Only the kinds that actually occur in the measurements are offered, in file order.
            Assert.Equal(new[] { V2p1.ControlLogDiameterCategoryType.ub, V2p1.ControlLogDiameterCategoryType.ob }, handler.CompareDiameterList);
            // Before any choice the under-bark kind is compared: 253 − 250 = 3.
            Assert.Equal(new[] { 3 }, handler.DiameterYValues);
            // A deviation of 3 falls in the "2-4" bucket.
            Assert.Equal(1, handler.DiameterControlSummaryList.Single(s => s.Key == "2-4").Value);
            // Setting the chosen kind recomputes the diameter chart and summary, with no reload
            // needed.
            handler.SelectedCompareDiameter = V2p1.ControlLogDiameterCategoryType.ob;
            // The X value is the diameter position, parsed to an integer.
            Assert.Equal(new[] { 50 }, handler.DiameterXValues);
            // On bark: 257 − 262 = −5.
            Assert.Equal(new[] { -5 }, handler.DiameterYValues);
            // The −5 deviation lands in "4-6", so buckets go by size regardless of sign, and the
            // earlier "2-4" count drops back to zero.
            Assert.Equal(1, handler.DiameterControlSummaryList.Single(s => s.Key == "4-6").Value);
            Assert.Equal(0, handler.DiameterControlSummaryList.Single(s => s.Key == "2-4").Value);
        }

        /// <summary>
        /// In both quality control views, the deviations, charts and summaries follow the species
        /// chosen in the species lists; with none chosen they hold all species. A stem's species is
        /// named by the control values' definitions in 2.1 and by the machine's in 3.6.
        /// </summary>
        [Fact]
        public void QualityControlFollowsTheSelectedSpecies()
        {
            // The 2.1 and 3.6 helpers build the same shape in their own schema namespaces. Each
            // stem gets one log with an operator and a machine measurement of one under-bark
            // diameter.
            V2p1.LogMeasurementHarvestingQualityControlType Measurement21(V2p1.LogMeasurementCategoryType category, string length, string position, string diameter)
            {
                return new V2p1.LogMeasurementHarvestingQualityControlType
                {
                    logMeasurementCategory = category,
                    LogLength = length,
                    ControlLogDiameter = new[] { new V2p1.ControlLogDiameterType { diameterPosition = position, controlLogDiameterCategory = V2p1.ControlLogDiameterCategoryType.ub, Value = diameter } }
                };
            }
            V2p1.StemHarvestingQualityControlType Stem21(string species, string operatorLength, string machineLength, string position, string operatorDiameter, string machineDiameter)
            {
                var measurements = new[] { Measurement21(V2p1.LogMeasurementCategoryType.Operator, operatorLength, position, operatorDiameter), Measurement21(V2p1.LogMeasurementCategoryType.Machine, machineLength, position, machineDiameter) };
                return new V2p1.StemHarvestingQualityControlType
                {
                    SpeciesGroupKey = species,
                    Item = new V2p1.SingleTreeProcessedStemHarvestingQualityControlType { Log = new[] { new V2p1.LogHarvestingQualityControlType { LogMeasurement = measurements } } }
                };
            }
            V3p6.LogMeasurementHarvestingQualityControlType Measurement36(V3p6.LogMeasurementCategoryType category, string length, string position, string diameter)
            {
                return new V3p6.LogMeasurementHarvestingQualityControlType
                {
                    logMeasurementCategory = category,
                    LogLength = length,
                    ControlLogDiameter = new[] { new V3p6.ControlLogDiameterType { diameterPosition = position, controlLogDiameterCategory = V3p6.ControlLogDiameterCategoryType.ub, Value = diameter } }
                };
            }
            V3p6.StemHarvestingQualityControlType Stem36(string species, string operatorLength, string machineLength, string position, string operatorDiameter, string machineDiameter)
            {
                var measurements = new[] { Measurement36(V3p6.LogMeasurementCategoryType.Operator, operatorLength, position, operatorDiameter), Measurement36(V3p6.LogMeasurementCategoryType.Machine, machineLength, position, machineDiameter) };
                return new V3p6.StemHarvestingQualityControlType
                {
                    SpeciesGroupKey = species,
                    Item = new V3p6.SingleTreeProcessedStemHarvestingQualityControlType { Log = new[] { new V3p6.LogHarvestingQualityControlType { LogMeasurement = measurements } } }
                };
            }
            string path21 = TempFile("quality21.xml");
            new V2p1.HarvestingQualityControlType
            {
                version = "2.1",
                Machine = new[]
                {
                    new V2p1.MachineHarvestingQualityControlType
                    {
                        Items = new object[]
                        {
                            new V2p1.ControlValuesType
                            {
                                // In 2.1 the species definitions sit inside the control values,
                                // next to the stems that refer to them by key.
                                SpeciesGroupDefinition = new[] { new V2p1.SpeciesGroupDefinitionMachineType { SpeciesGroupKey = "1", SpeciesGroupName = "Tall" }, new V2p1.SpeciesGroupDefinitionMachineType { SpeciesGroupKey = "2", SpeciesGroupName = "Gran" } },
                                Stem = new[] { Stem21("1", "430", "433", "50", "250", "253"), Stem21("2", "500", "495", "100", "300", "301") }
                            }
                        }
                    }
                }
            }.Serialize(path21);
            string path36 = TempFile("quality36.xml");
            new V3p6.HarvestingQualityControlType
            {
                version = "3.6",
                Machine = new[]
                {
                    new V3p6.MachineHarvestingQualityControlType
                    {
                        // In 3.6 the species definitions sit on the machine itself, outside the
                        // control values.
                        SpeciesGroupDefinition = new[] { new V3p6.SpeciesGroupDefinitionWithDetailsAndKeyType { SpeciesGroupKey = "1", SpeciesGroupName = "Tall" }, new V3p6.SpeciesGroupDefinitionWithDetailsAndKeyType { SpeciesGroupKey = "2", SpeciesGroupName = "Gran" } },
                        Items = new object[] { new V3p6.ControlValuesType { Stem = new[] { Stem36("1", "430", "433", "50", "250", "253"), Stem36("2", "500", "495", "100", "300", "301") } } }
                    }
                }
            }.Serialize(path36);

            var handler21 = new SilviA.ViewModel.StanForD_v2p1.HarvestingQualityControlHandler();
            handler21.LoadHarvestingQualityControlDefinition(path21);
            var handler36 = new SilviA.ViewModel.StanForD_v3p6.HarvestingQualityControlHandler();
            handler36.LoadHarvestingQualityControlDefinition(path36);

            // Species are chosen by name, not by key, and each handler must resolve "Gran" to key
            // "2" from wherever its version keeps the definitions.
            handler21.SelectedSpecies = "Gran";
            handler36.SelectedSpecies = "Gran";
            // Both versions must give identical results, so the same assertions run over a tuple
            // of each handler's lists.
            foreach (var (lengthX, lengthY, diameterY, lengthSummary, diameterSummary) in new[]
            {
                (handler21.LengthXValues, handler21.LengthYValues, handler21.DiameterYValues, handler21.LengthControlSummaryList, handler21.DiameterControlSummaryList),
                (handler36.LengthXValues, handler36.LengthYValues, handler36.DiameterYValues, handler36.LengthControlSummaryList, handler36.DiameterControlSummaryList)
            })
            {
                // The length chart's X value is the operator's length of the Gran stem, 500.
                Assert.Equal(new[] { 500 }, lengthX);
                Assert.Equal(new[] { -5 }, lengthY);
                Assert.Equal(new[] { 1 }, diameterY);
                // The Gran stem's length deviation of −5 counts in "4-6", and the Tall stem's +3
                // is left out of "2-4".
                Assert.Equal(1, lengthSummary.Single(s => s.Key == "4-6").Value);
                Assert.Equal(0, lengthSummary.Single(s => s.Key == "2-4").Value);
                // The diameter deviation of +1 counts in "0-2", and Tall's +3 is excluded from
                // "2-4".
                Assert.Equal(1, diameterSummary.Single(s => s.Key == "0-2").Value);
                Assert.Equal(0, diameterSummary.Single(s => s.Key == "2-4").Value);
            }
            // Clearing the selection brings both stems back, in file order: lengths 3 and −5,
            // diameters 3 and 1.
            handler36.SelectedSpecies = null;
            Assert.Equal(new[] { 3, -5 }, handler36.LengthYValues);
            Assert.Equal(new[] { 3, 1 }, handler36.DiameterYValues);
        }

        /// <summary>
        /// The forwarded production view's operator tab lists the machine's operators, the first
        /// chosen; choosing another tells the tab's contact panel.
        /// </summary>
        [Fact]
        public void ForwardedProductionServesItsOperators()
        {
            string path = TempFile("operators.fpr");
            // Header values are set so the document is a complete forwarded production; only the
            // operator definitions are asserted on.
            new V3p6.ForwardedProductionType
            {
                version = "3.6",
                ForwardedProductionHeader = new V3p6.MessageHeaderType { SenderApplication = "Skotare", CreationDate = new DateTime(2024, 5, 2) },
                Machine = new[]
                {
                    new V3p6.MachineForwardedProductionType
                    {
                        OperatorDefinition = new[]
                        {
                            new V3p6.OperatorDefinitionType { OperatorKey = "1", ContactInformation = new V3p6.ContactInformationType { FirstName = "Anna", LastName = "Berg" } },
                            new V3p6.OperatorDefinitionType { OperatorKey = "2", ContactInformation = new V3p6.ContactInformationType { FirstName = "Per", LastName = "Ek" } }
                        }
                    }
                }
            }.Serialize(path);

            // The formatter is built empty and loaded separately.
            var forwarded = new DeliveryEstimationFormatter();
            forwarded.LoadFile(path);

            // The contact list follows the order of the operator definitions.
            Assert.Equal(new[] { "Anna", "Per" }, forwarded.OperatorContactInformation.Select(c => c.FirstName));
            // After load, the first contact is selected.
            Assert.Same(forwarded.OperatorContactInformation[0], forwarded.SelectedOperatorContactInformation);
            // Assert.PropertyChanged passes only if the setter raises PropertyChanged with exactly
            // this property name.
            Assert.PropertyChanged(forwarded, "SelectedOperatorContactInformation", () => forwarded.SelectedOperatorContactInformation = forwarded.OperatorContactInformation[1]);
        }

        /// <summary>
        /// A forwarded production document named .xml loads into the view's data object, whose
        /// machine lists the grids show.
        /// </summary>
        [Fact]
        public void ForwardedProductionOfAnyNameLoads()
        {
            // The .xml name shows that loading does not depend on the .fpr extension.
            string path = TempFile("forwarded.xml");
            new V3p6.ForwardedProductionType
            {
                version = "3.6",
                Machine = new[] { new V3p6.MachineForwardedProductionType { SpeciesGroupDefinition = new[] { new V3p6.SpeciesGroupDefinitionForwardedProductionType { SpeciesGroupKey = "1", SpeciesGroupName = "Tall" } } } }
            }.Serialize(path);

            var forwarded = new DeliveryEstimationFormatter();
            forwarded.LoadFile(path);

            // The loaded document is exposed as the schema object, so the grids read the machine's
            // definitions directly.
            Assert.Equal("Tall", Assert.Single(forwarded.ForwardedProduction.Machine[0].SpeciesGroupDefinition).SpeciesGroupName);
        }

        /// <summary>
        /// A classic forwarder file (.prl) opens in the same view, converted into 2.1 and that into
        /// 3.6: its timber volume stays a volume over bark, its location a machine position.
        /// </summary>
        [Fact]
        public void ClassicForwarderFileOpensAsForwardedProduction()
        {
            var forwarded = new DeliveryEstimationFormatter();
            // The file comes from the test output folder, so it must be copied there with the
            // build.
            forwarded.LoadFile(Path.Combine(AppContext.BaseDirectory, "data", "003", "classic", "forwarding.prl"));

            var machine = forwarded.ForwardedProduction.Machine[0];
            // The second load holds one partial load with one volume, after the conversion chain
            // from the classic format to 3.6.
            var volume = Assert.Single(Assert.Single(machine.Load[1].PartialLoad).LoadVolume);
            Assert.Equal(8.25m, volume.Value);
            // The volume category must stay over bark through both conversions.
            Assert.Equal(V3p6.LoadVolumeCategoryType.Volumem3sob, volume.loadVolumeCategory);
            // The location coordinates carry the base machine position as the receiver position.
            Assert.Equal(V3p6.ReceiverPositionType.Basemachineposition, machine.LocationDefinition[0].LocationCoordinates.receiverPosition);
        }

        /// <summary>
        /// The envelope view lists the documents and attachments by name; Save needs any of them,
        /// Open one of the kinds it opens (a .pdf here).
        /// </summary>
        [Fact]
        public void EnvelopeListsItsMessagesAndEnablesOpenAndSave()
        {
            string path = TempFile("envelope.env");
            new V3p6.StanForD2010EnvelopeType
            {
                version = "3.6",
                StanForD2010Message = new[]
                {
                    new V3p6.StanForD2010MessageType { MessageDocument = new V3p6.MessageType { DocumentName = "production.hpr" } },
                    new V3p6.StanForD2010MessageType { MessageAttachment = new[] { new V3p6.AttachmentType { AttachmentName = "map.pdf" } } }
                }
            }.Serialize(path);

            // The handler takes a FileInfo rather than a path string.
            var envelope = new EnvelopeFilesHandler(new FileInfo(path));

            // Document names and attachment names appear in one list, in message order.
            Assert.Equal(new[] { "production.hpr", "map.pdf" }, envelope.MessageList);
            Assert.True(envelope.SaveButtonEnabled);
            // The attachment's .pdf extension is what makes Open enabled here.
            Assert.True(envelope.OpenButtonEnabled);
        }

        /// <summary>
        /// The PRD view's under-bark volumes of the second species start after all 122,1 entries
        /// of the first species' assortments (two entries of one assortment here), not after as
        /// many entries as the second species has.
        /// </summary>
        [Fact]
        public void PrdSecondSpeciesVolumesStartAfterTheFirstSpeciesEntries()
        {
            string path = TempFile("two.prd");
            // The PRD text is written raw rather than through schema classes. The 236 values are
            // the under-bark volumes that the assertions below pick from.
            File.WriteAllText(path, "1 2 \nprd~111 1 2 ~116 1 1 2 ~117 1 0 0 0 ~118 1 0 0 0 ~122 1 2 1 ~236 5 10 20 30 40 ~");

            var handler = new PrdFileHandler(path);

            // The first species' single assortment takes 30.
            Assert.Equal(30m, Assert.Single(handler.SpecieList[0].AssortmentList).SolidVolumeUb);
            // The second species' two assortments take 30 and 40, which depends on the offset
            // counted from the first species' 122 entries.
            Assert.Equal(new[] { 30m, 40m }, handler.SpecieList[1].AssortmentList.Select(a => a.SolidVolumeUb));
        }

        /// <summary>
        /// A THP whose machine defines no operator opens: its totals count under all operators
        /// and under an entry of their own operator key.
        /// </summary>
        [Fact]
        public void TotalProductionWithoutOperatorDefinitionsOpens()
        {
            string path = TempFile("nooperators.thp");
            new V4p1.TotalHarvestedProductionType
            {
                version = "4.1",
                Machine = new[]
                {
                    new V4p1.MachineTotalHarvestedProductionType
                    {
                        // The machine has a total for operator key 7 but no OperatorDefinition
                        // array at all.
                        Total = new[] { new V4p1.TotalType { OperatorKey = 7, SpeciesGroupKey = 1, TotalNumberOfStems = "3", TotalStemVolume = new[] { new V4p1.TotalStemVolumeType { totalStemVolumeCategory = V4p1.StemVolumeCategoryType.m3sob, Value = 1.5m } } } }
                    }
                }
            }.Serialize(path);

            var handler = new TotalHarvestedProductionHandler(path);

            // Key 7 still gets its own entry, after the all-operators entry.
            Assert.Equal(new[] { "-1", "7" }, handler.OperatorInformationList.Select(o => o.OperatorKey));
            Assert.Equal(3, Assert.Single(handler.SelectedOperatorInformation.TotalSpecieProductionList).TotalNumberOfStems);
        }
    }
}

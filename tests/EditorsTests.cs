using System;
using System.IO;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.StanForD;
using EvdaNix.StanForD.Converters;
using SilviA.ViewModel;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 008's instruction editors, through the view models behind them where these load without
    /// WPF. They read the program's settings, which other tests change, so they share the
    /// SilviCalc collection.
    /// </summary>
    [Collection("SilviCalc")]
    public class EditorsTests
    {
        private static string DataFile(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "data", "008", "editors", name);
        }

        /// <summary>
        /// A 3.6, 3.5, 3.3 or 3.1 forwarding object instruction opens in the FOI editor's view
        /// model, which reads every version as 4.1: the object, the header's country code and the
        /// landing, with its info, description and coordinates, come through 002's transform to
        /// 4.1 (a 3.3 file is first read by its own serializer).
        /// </summary>
        [Theory]
        [InlineData("forwarding36.foi")]
        [InlineData("forwarding35.foi")]
        [InlineData("forwarding33.foi")]
        [InlineData("forwarding31.foi")]
        public void ForwardingObjectInstructionOpensWithItsCountryAndLanding(string file)
        {
            var viewModel = new ForwardingObjectInstructionViewModel(null);

            viewModel.LoadObject(DataFile(file));

            Assert.Equal("FI", viewModel.ObjectInstructionHeader.CountryCode.Value);
            Assert.Equal("FI", viewModel.SelectedCountryCode.ID.ToString());
            var landing = Assert.Single(viewModel.AvläggCollection);
            Assert.Same(landing, viewModel.SelectedAvlägg);
            Assert.Equal(("Vägkanten", "Vid bommen", "Plan yta"), (landing.LocationName, landing.LocationInfo, landing.LocationDescription));
            Assert.True(landing.AngeKoordinatChecked);
            Assert.Equal((63.5m, 19.25m, 210m), (decimal.Parse(landing.Latitude), decimal.Parse(landing.Longitude), decimal.Parse(landing.Altitude)));
        }

        /// <summary>
        /// A 3.5 forwarding object instruction without delivery IDs, opened in the FOI editor, is
        /// saved in 3.3 and in 2.1 as the editor's Save(version) does it: its 3.6 form goes down
        /// the step converters. Each declares its own version and the foi message type and has no
        /// delivery IDs; the 2.1 one keeps the landing.
        /// </summary>
        [Fact]
        public void ForwardingObjectInstructionWithoutDeliveriesSavesIn33And21()
        {
            var viewModel = new ForwardingObjectInstructionViewModel(null);
            viewModel.LoadObject(DataFile("forwarding35.foi"));
            V3p6.ForwardingObjectInstructionType foi = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV3p6(viewModel.ForwardingObjectInstruction);

            var foi33 = ForwardingObjectInstructionConverters.ConvertFoiFromV3p4toV3p3(ForwardingObjectInstructionConverters.ConvertFoiFromV3p5toV3p4(ForwardingObjectInstructionConverters.ConvertFoiFromV3p6toV3p5(foi)));
            var foi21 = ForwardingObjectInstructionConverters.ConvertFoiFromV3p0toV2p1(ForwardingObjectInstructionConverters.ConvertFoiFromV3p1toV3p0(ForwardingObjectInstructionConverters.ConvertFoiFromV3p2toV3p1(ForwardingObjectInstructionConverters.ConvertFoiFromV3p3toV3p2(foi33))));

            Assert.Equal(("3.3", V3p3.MessageCategoryType.foi), (foi33.version, foi33.messageType));
            Assert.Empty(foi33.ObjectDefinition.DeliveryUserID);
            Assert.Equal(("2.1", V2p1.MessageCategoryType.foi), (foi21.version, foi21.messageType));
            Assert.Empty(Assert.Single(foi21.ObjectDefinition).DeliveryUserID);
            Assert.Equal("Vägkanten", Assert.Single(foi21.LocationDefinition).LocationName);
        }

        /// <summary>
        /// A 3.6 object instruction holding FSC and Other opens in the 3.6 OIN editor's handler
        /// with both in the object's certification list, and the editor's list offers the
        /// schema's certifications, so PEFC can be added to the file's certifications.
        /// </summary>
        [Fact]
        public void ObjectInstruction36ShowsItsCertificationsAndTakesAnother()
        {
            var objectInstruction_v3p6 = new ObjectInstructionInterface_v3p6();
            objectInstruction_v3p6.OpenObjectInstruction_v3p6(DataFile("object36.oin"));
            var handler = new SilviA.ViewModel.StanForD_v3p6.ObjectDefinitionHandler();

            handler.Load(objectInstruction_v3p6.ObjectInstruction);

            Assert.Equal(new[] { V3p6.ForestCertificationType.FSC, V3p6.ForestCertificationType.Other }, handler.ObjectCertificationList.Select(c => c.value));
            Assert.Equal(new[] { V3p6.ForestCertificationType.None, V3p6.ForestCertificationType.FSC, V3p6.ForestCertificationType.Notknown, V3p6.ForestCertificationType.PEFC, V3p6.ForestCertificationType.Other }, handler.ForestCertificationList.Select(c => c.value));
            handler.SelectedForestCertification = handler.ForestCertificationList.Single(c => c.value == V3p6.ForestCertificationType.PEFC);
            Assert.True(handler.AddCertificationCommand.CanExecute(null));
            handler.AddCertificationCommand.Execute(null);
            Assert.Equal(new[] { V3p6.ForestCertificationType.FSC, V3p6.ForestCertificationType.Other, V3p6.ForestCertificationType.PEFC }, handler.ObjectInstruction.ObjectDefinition.ForestCertification);
            Assert.Equal(3, handler.ObjectCertificationList.Count);
        }

        /// <summary>
        /// A 3.6 object instruction without certifications, read as the 3.6 OIN editor's handler
        /// reads it (ObjectInstructionInterface_v3p6; its Load with a file name needs WPF here),
        /// opens in the handler with the schema's None, as New gives it; FSC is added beside it
        /// and the file that Save writes (SaveStanForD2010File) holds None and FSC, no added name.
        /// </summary>
        [Fact]
        public void ObjectInstruction36WithoutCertificationsOpensWithNoneAndSavesFsc()
        {
            var objectInstruction_v3p6 = new ObjectInstructionInterface_v3p6();
            objectInstruction_v3p6.OpenObjectInstruction_v3p6(DataFile("object36nocert.oin"));
            var handler = new SilviA.ViewModel.StanForD_v3p6.ObjectDefinitionHandler();

            handler.Load(objectInstruction_v3p6.ObjectInstruction);

            Assert.Equal(V3p6.ForestCertificationType.None, Assert.Single(handler.ObjectCertificationList).value);
            handler.SelectedForestCertification = handler.ForestCertificationList.Single(c => c.value == V3p6.ForestCertificationType.FSC);
            handler.AddCertificationCommand.Execute(null);
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".oin");
            StanForD2010Helpers.SaveStanForD2010File(path, handler.ObjectInstruction);
            string saved = File.ReadAllText(path);
            File.Delete(path);
            Assert.Contains("<ForestCertification>None</ForestCertification>", saved);
            Assert.Contains("<ForestCertification>FSC</ForestCertification>", saved);
            Assert.DoesNotContain("NoValue", saved);
        }

        /// <summary>
        /// A new 3.6 object instruction whose products are all removed is not saved, and the 3.6
        /// OIN editor's Save says so instead of returning as if it had written the file.
        /// </summary>
        [Fact]
        public void ObjectInstruction36WithoutProductsIsRefused()
        {
            var handler = new SilviA.ViewModel.StanForD_v3p6.ObjectDefinitionHandler();
            handler.New();
            handler.Filename = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".oin");

            Assert.Throws<Exception>(() => handler.Save());
            Assert.False(File.Exists(handler.Filename));
        }

        /// <summary>
        /// A new 3.6 forwarding delivery instruction with the on-bark density ticked but no
        /// density typed is saved without a density, as blank density text is read.
        /// </summary>
        [Fact]
        public void ForwardingDelivery36WithTickedEmptyDensitySavesWithoutDensity()
        {
            var viewModel = new SilviA.ViewModel.StanForD_v3p6.ForwardingDeliveryInstructionViewModel_v3p6(null);
            viewModel.CreateNewInstruction();
            viewModel.DensityOnBarkChecked = true;
            viewModel.Filename = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".fdi");

            viewModel.SaveInstruction();

            string saved = File.ReadAllText(viewModel.Filename);
            File.Delete(viewModel.Filename);
            Assert.DoesNotContain("Density", saved);
        }

        /// <summary>
        /// A 3.6 forwarding delivery instruction whose product definition in the file has no
        /// classified definition, as opening it allows, saves with that product kept.
        /// </summary>
        [Fact]
        public void ForwardingDelivery36WithProductDefinitionWithoutItemSaves()
        {
            var viewModel = new SilviA.ViewModel.StanForD_v3p6.ForwardingDeliveryInstructionViewModel_v3p6(null);
            viewModel.CreateNewInstruction();
            viewModel.GetForwardingDeliveryInstruction().ProductDefinition = new[] { new V3p6.ProductDefinitionForwardingDeliveryInstructionType { ProductUserID = new V3p6.UserIDType { Value = "X1" } } };
            viewModel.CurrentProducts.Add(new SilviA.Classes.ProductInstructionInfo { ProductID = "X1" });
            viewModel.Filename = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".fdi");

            viewModel.SaveInstruction();

            string saved = File.ReadAllText(viewModel.Filename);
            File.Delete(viewModel.Filename);
            Assert.Contains("X1", saved);
        }

        /// <summary>
        /// A 2.1 product instruction, as the 3.6 PIN editor opens it (ProductDefinitionHandler:
        /// read with the 2.1 schema, then ConvertPinFromV2P1ToV3P6), declares the schema's message
        /// type and units and keeps its products, their species, their length and diameter classes
        /// and the prices of their matrix cells. Each step maps every schema member of the
        /// product's enumerations to the same member, not only the first: the pulpwood product's
        /// second adjustments, midpoint classes (a calculated Norwegian mid becomes Midpoint from
        /// 3.0 on), mid volume diameter, physical length, its condition and a cell's manual-only
        /// bucking come through, as do the timber's distribution, limitation and the cell it
        /// forbids bucking in.
        /// </summary>
        [Fact]
        public void ProductInstruction21OpensAs36WithItsProductsClassesAndPrices()
        {
            var productInstruction_v2p1 = new ProductInstructionInterface_v2p1();
            productInstruction_v2p1.LoadProductDefinitionFile(DataFile("products21.pin"));

            V3p6.ProductInstructionType pin = ProductInstructionConverters.ConvertPinFromV2P1ToV3P6(productInstruction_v2p1.ProductInstruction);

            Assert.Equal((V3p6.MessageCategoryType.pin, V3p6.AreaUnitType.ha, V3p6.DiameterUnitType.mm, V3p6.LengthUnitType.cm), (pin.messageType, pin.areaUnit, pin.diameterUnit, pin.lengthUnit));
            Assert.Equal(new[] { "TT", "TM" }, pin.ProductDefinition.Select(p => p.ProductUserID.Value));
            var timber = pin.ProductDefinition[0].Item;
            Assert.Equal(("Talltimmer", "SE1_Tall"), (timber.ProductName, timber.SpeciesGroupUserID.Value));
            Assert.Equal(new[] { "370", "430", "490" }, timber.LengthDefinition.LengthClass.Select(l => l.LengthClassLowerLimit));
            Assert.Equal(new[] { "140", "200", "260" }, timber.DiameterDefinition.DiameterClasses.DiameterClass.Select(d => d.DiameterClassLowerLimit));
            Assert.Equal(9, timber.ProductMatrixes.ProductMatrixItem.Length);
            Assert.Equal("520", timber.ProductMatrixes.ProductMatrixItem.Single(m => m.lengthClassLowerLimit == "430" && m.diameterClassLowerLimit == "200").Price);

            var pulpwood = pin.ProductDefinition[1].Item;
            Assert.Equal(V3p6.DiameterClassAdjustmentType.DiameterClassAdjustment2, pulpwood.DiameterDefinition.DiameterClasses.DiameterClassAdjustment);
            Assert.Equal(V3p6.DiameterClassCategoryType.Midpoint, pulpwood.DiameterDefinition.DiameterClasses.diameterClassCategory);
            Assert.Equal(V3p6.LengthClassAdjustmentType.LengthClassAdjustment2, pulpwood.LengthDefinition.LengthClassAdjustment);
            Assert.Equal(V3p6.VolumeDiameterAdjustmentType.Measureddiameterinmm, pulpwood.PriceDefinition.VolumeDiameterAdjustment);
            Assert.Equal(V3p6.VolumeDiameterCategoryType.Mid, pulpwood.PriceDefinition.VolumeDiameterCategory.Value);
            Assert.Equal(V3p6.VolumeLengthCategoryType.Physicallengthcm, pulpwood.PriceDefinition.VolumeLengthCategory);
            Assert.Equal(V3p6.ProductConditionType.Donotbuckbuttlog, pulpwood.ProductCondition);
            Assert.Equal(V3p6.BuckingCriteriaType.Onlylogsbuckedmanuallyallowed, pulpwood.ProductMatrixes.ProductMatrixItem[1].BuckingCriteria);
            Assert.Equal(V3p6.DiameterClassCategoryType.Top, timber.DiameterDefinition.DiameterClasses.diameterClassCategory);
            Assert.Equal(V3p6.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule, timber.PriceDefinition.VolumeLengthCategory);
            Assert.Equal(V3p6.DistributionCategoryType.Volumeoflogs, timber.LengthDistributionDefinition.DistributionCategory);
            Assert.Equal(V3p6.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies, timber.LimitationDefinition.LimitationCategory);
            Assert.Equal(V3p6.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed, timber.LimitationDefinition.LimitationResult);
            Assert.Equal(V3p6.BuckingCriteriaType.Forbiddentobuckthelogevenmanually, timber.ProductMatrixes.ProductMatrixItem[6].BuckingCriteria);
        }

        /// <summary>
        /// A product with a version but no price matrix keeps its version through every step of
        /// the product instruction chain from 2.1 up to 3.6.
        /// </summary>
        [Fact]
        public void ProductVersionWithoutMatrixesSurvivesEveryVersionStep()
        {
            var instruction = new V2p1.ProductInstructionType { ProductDefinition = new[] { new V2p1.ProductDefinitionProductInstructionType { Item = new V2p1.ClassifiedProductDefinitionProductInstructionType { ProductVersion = "7" } } } };

            V3p6.ProductInstructionType pin = ProductInstructionConverters.ConvertPinFromV2P1ToV3P6(instruction);

            Assert.Equal("7", pin.ProductDefinition[0].Item.ProductVersion?.Value);
        }

        /// <summary>
        /// The 2.1 product instruction, opened as 3.6, converts down through every version to 2.1
        /// again, each step mapping the schema's members of the product's enumerations, so its
        /// products keep their conditions and class adjustments, and 3.5 declares pin. A product
        /// of a 2.1 harvested production converts to 3.6 with its condition, a calculated mid
        /// class as Midpoint.
        /// </summary>
        [Fact]
        public void ProductInstruction36ConvertsDownTo21AndAMachineProductTo36WithTheirConditions()
        {
            var productInstruction_v2p1 = new ProductInstructionInterface_v2p1();
            productInstruction_v2p1.LoadProductDefinitionFile(DataFile("products21.pin"));
            V3p6.ProductInstructionType pin = ProductInstructionConverters.ConvertPinFromV2P1ToV3P6(productInstruction_v2p1.ProductInstruction);

            V2p1.ProductInstructionType pin21 = ProductInstructionConverters.ConvertPinFromV3P0ToV2P1(ProductInstructionConverters.ConvertPinFromV3P1ToV3P0(ProductInstructionConverters.ConvertPinFromV3P2ToV3P1(ProductInstructionConverters.ConvertPinFromV3P3ToV3P2(
                ProductInstructionConverters.ConvertPinFromV3P4ToV3P3(ProductInstructionConverters.ConvertPinFromV3P5ToV3P4(ProductInstructionConverters.ConvertPinFromV3P6toV3P5(pin)))))));

            Assert.Equal(new[] { V2p1.ProductConditionType.Buckalways, V2p1.ProductConditionType.Donotbuckbuttlog }, pin21.ProductDefinition.Select(p => p.Item.ProductCondition));
            Assert.Equal(V2p1.LengthClassAdjustmentType.LengthClassAdjustment2, pin21.ProductDefinition[1].Item.LengthDefinition.LengthClassAdjustment);
            Assert.Equal("pin", ProductInstructionConverters.ConvertPinFromV3P6toV3P5(pin).messageType.ToString());
            var machineProduct = new V2p1.ClassifiedProductDefinitionMachineHarvestedProductionType { ProductCondition = V2p1.ProductConditionType.Buckbuttlogonly, DiameterDefinition = new V2p1.DiameterDefinitionType { DiameterClasses = new V2p1.DiameterClassesType { diameterClassCategory = V2p1.DiameterClassCategoryType.CalculatedNorwegianmid } } };
            var product36 = (V3p6.ClassifiedProductDefinitionProductInstructionType)ProductInstructionConverters.ConvertMachinePinFromV2P1ToV3P6(new V2p1.ProductDefinitionMachineMachineHarvestedProductionType { Item = machineProduct }).Item;
            Assert.Equal((V3p6.ProductConditionType.Buckbuttlogonly, V3p6.DiameterClassCategoryType.Midpoint), (product36.ProductCondition, product36.DiameterDefinition.DiameterClasses.diameterClassCategory));
        }

        /// <summary>
        /// A felling-bunching object instruction keeps the name it is opened from or saved as,
        /// folder and .boi included, and only a name without extension gets .xml. Save writes the
        /// instruction to that name through General.Save (Serialize), which cannot load here, and
        /// opening reads it back with Deserialize. A new one, without certifications, holds the
        /// schema's Not known.
        /// </summary>
        [Fact]
        public void FellerBuncherInstructionSavesToItsBoiFile()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                var viewModel = new FellerBuncherObjectDefinitionViewModel();
                viewModel.CreateFellerBuncherInstruction();
                viewModel.FellingBunchingObjectInstruction.ObjectDefinition.ObjectName = "Norrskogen";

                viewModel.Filename = Path.Combine(folder, "skifte.boi");
                viewModel.FellingBunchingObjectInstruction.Serialize(viewModel.Filename);

                Assert.Equal(new[] { Path.Combine(folder, "skifte.boi") }, Directory.GetFiles(folder));
                var saved = FellingBunchingObjectInstructionType.Deserialize(Path.Combine(folder, "skifte.boi")).ObjectDefinition;
                Assert.Equal(("Norrskogen", ForestCertificationType.Notknown), (saved.ObjectName, Assert.Single(saved.ForestCertification)));
                viewModel.Filename = Path.Combine(folder, "ny");
                Assert.Equal(Path.Combine(folder, "ny.xml"), viewModel.Filename);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A new BOI, created in the editor after another object that had a logging organisation,
        /// starts without that organisation's contact details.
        /// </summary>
        [Fact]
        public void FellerBuncherInstructionStartsWithoutThePreviousLoggingOrganisation()
        {
            var viewModel = new FellerBuncherObjectDefinitionViewModel();
            viewModel.CreateFellerBuncherInstruction();
            viewModel.LoggingOrganisation.Team = "Lag 1";
            viewModel.LoggingOrganisation.ContactInformation.BusinessName = "Skogsbolaget";

            viewModel.CreateFellerBuncherInstruction();

            Assert.Equal((null, null), (viewModel.LoggingOrganisation.Team, viewModel.LoggingOrganisation.ContactInformation.BusinessName));
        }
    }
}

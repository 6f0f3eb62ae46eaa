using System;
using System.IO;
using System.Linq;
using EvdaNix.StanForD;
using EvdaNix.StanForD.Converters;
using Xunit;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace Tests
{
    /// <summary>
    /// 008's object instruction editor. Its Load(string) asks General for the file's version, and
    /// General cannot load here (FindVisualParent is constrained to a WPF type), so the test takes
    /// the steps that Load(string) takes for a 2.1 file and goes on through the 3.6 editor.
    /// </summary>
    public class InstructionScreensTests
    {
        /// <summary>
        /// A 2.1 object instruction, read by the 2.1 handler and converted, opens in the 3.6 editor
        /// and is saved as a 3.6 file with its object and products.
        /// </summary>
        [Fact]
        public void A2p1ObjectInstructionIsOpenedAndSavedIn3p6()
        {
            string output = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "object.oin");
            var objectInstruction21 = new SilviA.ViewModel.StanForD_v2p1.ObjectDefinitionHandler();
            objectInstruction21.LoadObjectDefinition(Path.Combine(AppContext.BaseDirectory, "data", "008", "screens", "oin21.oin"));
            var handler = new SilviA.ViewModel.StanForD_v3p6.ObjectDefinitionHandler();

            handler.Load(ObjectInstructionConverters.ConvertOinFromV2P1ToV3P6(objectInstruction21.ObjectInstruction));
            handler.Filename = output;
            handler.Save();

            var saved = StanForD2010Helpers.LoadStanForD2010File<V3p6.ObjectInstructionType>(output);
            Assert.Equal("Skifte 12", saved.ObjectDefinition.ObjectUserID.Value);
            Assert.Equal(new[] { "Tall 43", "Gran 52" }, saved.ObjectDefinition.ProductUserID.Select(p => p.Value));
        }
    }
}

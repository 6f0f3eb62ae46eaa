using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvdaNix.StanForD;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The instruction editors of 008. The APT editor's handler (AptFileHandler) cannot load here:
    /// its products and species hold WPF Visibility fields. Its save hands the species and
    /// product lists to 003's Aptfil as lists of variables and its load reads the products back
    /// through Aptfil.GetAssortments, so the test takes that way through Aptfil.
    /// </summary>
    public class EditorsTests
    {
        /// <summary>
        /// The product list of a price list is changed as the APT editor's save writes it: the
        /// species renamed, a price changed and a second product added, with its classes closed by
        /// its maximum and a cell carrying colour marks and a bucking criterion. The file saved
        /// reads back with the change.
        /// </summary>
        [Fact]
        public void AptProductListChangedAndSavedReadsBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "editors-" + Guid.NewGuid().ToString("N"), "prices.apt");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Copy(Path.Combine(AppContext.BaseDirectory, "data", "003", "classic", "prices.apt"), path);
            try
            {
                var apt = new Aptfil(path);
                apt.ExternalSetVariable(new StanfordVariabel(120, 1, new List<string> { "Fura" }));
                apt.ExternalSetVariable(new StanfordVariabel(116, 1, new List<int> { 2 }));
                apt.ExternalSetVariable(new StanfordVariabel(117, 1, new List<int> { 2, 1 }));
                apt.ExternalSetVariable(new StanfordVariabel(118, 1, new List<int> { 2, 1 }));
                apt.ExternalSetVariable(new StanfordVariabel(119, 1, new List<int> { 0, 0 }));
                apt.ExternalSetVariable(new StanfordVariabel(121, 1, new List<string> { "Talltimmer", "Tallmassa" }));
                apt.ExternalSetVariable(new StanfordVariabel(121, 2, new List<string> { "TT", "TM" }));
                apt.ExternalSetVariable(new StanfordVariabel(121, 3, new List<string> { "1", "2" }));
                apt.ExternalSetVariable(new StanfordVariabel(131, 1, new List<int> { 140, 200, 600, 50, 600 }));
                apt.ExternalSetVariable(new StanfordVariabel(132, 1, new List<int> { 370, 430, 550, 300, 550 }));
                apt.ExternalSetVariable(new StanfordVariabel(135, 1, new List<int> { 0, 0, 10 }));
                foreach (var (variable, type) in new[] { (134, 1), (134, 2), (135, 3), (135, 4), (136, 1), (137, 1), (141, 1), (145, 1), (146, 1), (161, 1), (163, 1), (190, 1) })
                {
                    apt.ExternalSetVariable(new StanfordVariabel(variable, type, new List<int> { 1, 1 }));
                }
                apt.ExternalSetVariable(new StanfordVariabel(152, 1, new List<int> { 0, 0, 0, 0, 5 }));
                apt.ExternalSetVariable(new StanfordVariabel(162, 2, new List<int> { 400, 500, 420, 525, 200 }));
                apt.ExternalSetVariable(new StanfordVariabel(190, 2, new List<int> { 0, 0, 0, 0, -2 }));
                Assert.Equal("OK", apt.SaveToFile());

                var saved = new Aptfil(path);
                Assert.Equal("Fura", saved.GetSpecies().Single().SpeciesName);
                var products = saved.GetAssortments();
                Assert.Equal(new[] { "Talltimmer", "Tallmassa" }, products.Select(p => p.AssortmentName));
                Assert.Equal(525, products[0].PriceMatrix.GetValue(1, 1));
                Assert.Equal(600, products[0].MaxDiameter);
                var added = products[1];
                Assert.Equal(0, added.SpeciesIndex);
                Assert.Equal((300, 50, 550, 600), (added.PriceMatrix.GetLength(0), added.PriceMatrix.GetDiameter(0), added.MaxLength, added.MaxDiameter));
                Assert.Equal((200, 5, -2, 10), (added.PriceMatrix.GetValue(0, 0), added.PriceMatrix.GetColor(0, 0), added.PriceMatrix.GetLimitation(0, 0), added.PriceMatrix.GetLengthOversize(0)));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(path), true);
            }
        }
    }
}

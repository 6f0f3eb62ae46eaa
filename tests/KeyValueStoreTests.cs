using System.Linq;
using System.Text;
using App.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 008's key/value store: the text its writer makes is split back by KeyValueStore into the
    /// same values, a separator inside a value kept by KeyEscaper, an empty value and a missing one
    /// told apart.
    /// </summary>
    public class KeyValueStoreTests
    {
        [Fact]
        public void WrittenValuesAreSplitBackUnchanged()
        {
            string[] values = { "Licens`1", "", null, "värde" };
            var writer = new KeyValueWriter();
            foreach (string value in values)
                writer.AppendString(value);

            var read = KeyValueStore.SplitKeyValues(Encoding.UTF8.GetString(writer.GetBytes()));

            Assert.Equal(values, read.Cast<string>());
        }
    }
}

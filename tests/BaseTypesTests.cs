/*
 * Checks that read and write permission are both denied for "1", and that a missing LED text
 * yields "." once throwing on missing texts is switched off.
 */
using EvdaNix.BaseTypes;
using Xunit;

namespace Tests
{
    public class BaseTypesTests
    {
        [Fact]
        public void HelpersWithNoHookSetDenyAndFallBack()
        {
            Assert.False(GetPermissionHelper.GetReadPermission("1"));
            Assert.False(GetPermissionHelper.GetWritePermission("1"));

            GetLedTextHelper.ThrowExceptionIfLedTextMissing = false;
            try
            {
                Assert.Equal(".", GetLedTextHelper.GetLedText("kalla", "1"));
            }
            finally
            {
                // The flag is static and shared, so it is restored even when the assertion fails.
                GetLedTextHelper.ThrowExceptionIfLedTextMissing = true;
            }
        }
    }
}

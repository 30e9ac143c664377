/*
 * Unit test pinning Common.FormatBytes output for plain bytes, fractional kilobytes and the
 * largest suffix.
 */
using BrinoNix;
using Xunit;

namespace Client.Tests
{
    public class CommonTests
    {
        [Fact]
        public void FormatBytesPicksTheSuffixAndStopsAtTerabytes()
        {
            Assert.Equal("512 B", Common.FormatBytes(512));
            Assert.Equal("1.5 KB", Common.FormatBytes(1536));
            // 2^50 is 1024^5 bytes, so with TB as the top suffix the result is 1024 TB.
            Assert.Equal("1024 TB", Common.FormatBytes(1L << 50));
        }
    }
}

/*
 * Tests decoding of plain and deflated resources and lookups in the string table.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using Resources;
using Xunit;

namespace RescueModV.Tests
{
    public class StringTableTests
    {
        [Fact]
        public void DecodesPlainAndDeflatedResources()
        {
            // A leading 0 byte marks a plain resource, which comes back with that byte stripped.
            Assert.Equal(new byte[] { 5, 0, 7 }, ResourceDecoder.DecodeResource(new MemoryStream(new byte[] { 0, 5, 0, 7 })));

            byte[] text = Encoding.Unicode.GetBytes("Engine 1, respond to Person down at Rockford Hills.");
            var deflated = new MemoryStream();
            // A leading 2 marks a raw Deflate body. leaveOpen true keeps the MemoryStream readable
            // after disposing the DeflateStream flushes it.
            deflated.WriteByte(2);
            using (var deflate = new DeflateStream(deflated, CompressionMode.Compress, true))
                deflate.Write(text, 0, text.Length);
            deflated.Position = 0;
            Assert.Equal(text, ResourceDecoder.DecodeResource(deflated));
        }

        [Fact]
        public void ReadsOneAndTwoByteLengthsAndEmptyEntries()
        {
            Assert.Equal(@"scripts\RescueModV.ini", StringTable.GetString(12121));
            Assert.Equal("You are on duty. Wait for a call or request one from the duty menu.", StringTable.GetString(3627));
            // An empty entry must come back as an empty string, not null.
            Assert.Equal("", StringTable.GetString(10716));
        }
    }
}

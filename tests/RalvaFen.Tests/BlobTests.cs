/*
 * Checks the blob decoder. A leading header byte of 0, 1 or 2 marks raw, deflate or gzip content,
 * and each must decode back to the same payload. An unknown header, or a header with no data,
 * comes back as the same array, and corrupt gzip data gives null.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace RalvaFen.Tests
{
    public class BlobTests
    {
        /// <summary>
        /// 5000 bytes of varied values; i*7 mod 251 repeats only every 251 bytes, so the
        /// compressors have real content to work on.
        /// </summary>
        static readonly byte[] Payload = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7 % 251)).ToArray();

        static byte[] Stored(byte header, Func<Stream, Stream> compressor)
        {
            var ms = new MemoryStream();
            ms.WriteByte(header);
            // Header 0 stores the payload raw. Otherwise the compression stream is opened with
            // leaveOpen, so disposing it flushes the compressed data while ms stays usable for
            // ToArray.
            if (compressor == null)
                ms.Write(Payload, 0, Payload.Length);
            else
                using (var cs = compressor(ms))
                    cs.Write(Payload, 0, Payload.Length);
            return ms.ToArray();
        }

        [Fact]
        public void EachHeaderKindDecodesToThePayload()
        {
            Assert.Equal(Payload, GSIMHelper.ConvertGCoreBlob(Stored(0, null)));
            Assert.Equal(Payload, GSIMHelper.ConvertGCoreBlob(Stored(1, s => new DeflateStream(s, CompressionMode.Compress, true))));
            Assert.Equal(Payload, GSIMHelper.ConvertGCoreBlob(Stored(2, s => new GZipStream(s, CompressionMode.Compress, true))));
        }

        [Fact]
        public void UnknownHeaderShortValueAndBrokenDataAreNotDecoded()
        {
            var unknown = new byte[] { 7, 1, 2, 3 };
            Assert.Same(unknown, GSIMHelper.ConvertGCoreBlob(unknown));
            var headerOnly = new byte[] { 1 };
            Assert.Same(headerOnly, GSIMHelper.ConvertGCoreBlob(headerOnly));
            Assert.Null(GSIMHelper.ConvertGCoreBlob(new byte[] { 2, 9, 9, 9, 9, 9 }));
        }
    }
}

/*
 * GZip-compresses and decompresses whole byte arrays in memory. Each call builds and disposes its
 * own streams, so the two methods share no state and can be called in any order or from several
 * threads at once.
 */
using System.IO;
using System.IO.Compression;

namespace CyleDor.Common
{
    public static class Compression
    {
        public static byte[] Compress(byte[] plainData)
        {
            byte[] resultArray = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Compress))
                {
                    gZipStream.Write(plainData, 0, plainData.Length);
                }
                // This runs only after the inner using has disposed the GZip stream, which writes
                // the last compressed block and the GZip footer into memoryStream; reading the
                // buffer inside that block would return incomplete data.
                resultArray = memoryStream.ToArray();
            }

            return resultArray;
        }

        public static byte[] Decompress(byte[] zippedData)
        {
            byte[] resultArray = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (MemoryStream memoryStreamRead = new MemoryStream(zippedData))
                {
                    using (GZipStream gZipStream = new GZipStream(memoryStreamRead, CompressionMode.Decompress))
                    {
                        // CopyTo reads until the GZip stream reports its end, so the output grows
                        // to whatever size the payload expands to; input that is not valid GZip
                        // data makes the read throw.
                        gZipStream.CopyTo(memoryStream);
                    }
                }
                resultArray = memoryStream.ToArray();
            }

            return resultArray;
        }
    }
}

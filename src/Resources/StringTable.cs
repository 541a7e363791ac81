/*
 * Loads the program's text from an embedded resource and reads its strings at byte offsets. It
 * also holds a check that throws after a stored end time. The StringTable static constructor opens
 * the resource and hands the stream to ResourceDecoder. DecodeResource reads a flag byte,
 * optionally DES-decrypts and then deflate-decompresses the rest, and returns a byte array.
 * GetString then reads a length-prefixed UTF-16 string from that array at the given offset.
 * ExpiryCheck reads its end time and message parts through GetString, so it depends on the same
 * decoded table.
 */
using Resources;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Resources
{
    class StringTable
    {
        /// <summary>
        /// Filled once by the static constructor. Every GetString offset indexes into these decoded
        /// bytes.
        /// </summary>
        internal static readonly byte[] ResourceBytes;


        static StringTable()
        {
            if (ResourceBytes == null)
            {
                Assembly exe = Assembly.GetExecutingAssembly();
                // The resource name is the assembly name written twice, so an assembly named "Foo"
                // reads the resource "FooFoo".
                System.IO.Stream resFilestream = exe.GetManifestResourceStream(exe.GetName().Name + exe.GetName().Name);
                ResourceBytes = ResourceDecoder.DecodeResource(resFilestream);
            }
        }

        /// <summary>
        /// The offset is a byte position that must land on a length prefix, not a string index.
        /// </summary>
        internal static string GetString(int offset)
        {
            Int32 size = 0;
            // A clear top bit means a one-byte prefix holding a length of 0 to 127.
            if ((ResourceBytes[offset] & 128) == 0)
            {
                size = ResourceBytes[offset]; offset += 1;
            }
            else if ((ResourceBytes[offset] & 64) == 0)
            {
                // A prefix starting with bits 10 gives a 14-bit length over two bytes. For
                // example, 0x81 0x04 gives (0x01 << 8) | 0x04 = 260 bytes, which is 130 UTF-16
                // characters.
                size = (ResourceBytes[offset] & ~128) << 8;
                size |= ResourceBytes[offset + 1];
                offset += 2;
            }
            else
            {
                // A prefix starting with bits 11 gives a 30-bit length over four bytes.
                size = (ResourceBytes[offset] & ~192) << 24;
                size |= ResourceBytes[offset + 1] << 16;
                size |= ResourceBytes[offset + 2] << 8;
                size |= ResourceBytes[offset + 3];
                offset += 4;
            }

            // A zero length returns an empty string without decoding anything.
            if (size < 1)
                return string.Empty;

            // The size counts bytes, so each character takes two of them.
            string ret_val = System.Text.Encoding.Unicode.GetString(ResourceBytes, offset, size);
            // Interning makes repeated lookups of the same text share one string instance.
            return String.Intern(ret_val);
        }
    }

    /// <summary>
    /// Decrypts and decompresses an embedded resource at runtime, depending on the flag byte at its start.
    /// </summary>
    internal class ResourceDecoder
    {

        #region FIELDS
        /// <summary>
        /// The output buffers are static and reused across calls. The capacity fields act as
        /// sentinels: int.MaxValue sizes the decrypt buffer from the input length, and int.MinValue
        /// sizes the decompress buffer at twice the decrypted length.
        /// </summary>
        private static MemoryStream decryptedStream;

        private static MemoryStream decompressedStream;

        private static object syncRoot;

        static int decryptCapacity;

        static int decompressCapacity;
        #endregion

        #region METHODS
        static ResourceDecoder()
        {
            decryptCapacity = int.MaxValue;
            decompressCapacity = int.MinValue;
            decryptedStream = null;
            decompressedStream = null;
            syncRoot = new object();
        }

        /// <summary>
        /// Returns the decrypted and/or decompressed bytes of the stream, as flagged by its first byte.
        /// </summary>
        /// <param name="resourceStream">Input stream that represents the resource</param>
        internal static byte[] DecodeResource(Stream resourceStream) 
        {
            // The lock serializes calls because they write to the shared static streams.
            Monitor.Enter(syncRoot);
            try
            {
                Stream x = resourceStream;
                MemoryStream y = null;

                #region perform decryption if flag set
                // Bit 0 of the first byte turns on decryption and bit 1 turns on decompression.
                byte b = (byte)resourceStream.ReadByte();
                if ((b & 1) != 0)
                {
                    #region get desc provider
                    DESCryptoServiceProvider ccp = new DESCryptoServiceProvider();
                    byte[] byte_ = new byte[8];
                    // The next 8 bytes are the DES IV and the 8 after them are the key.
                    resourceStream.Read(byte_, 0, 8);
                    ccp.IV = byte_;
                    byte[] key_ = new byte[8];
                    int ret = resourceStream.Read(key_, 0, 8);
                    bool zero = true;
                    foreach (byte zero_ in key_)
                        if (zero_ != 0)
                        {
                            zero = false;
                            break;
                        }
                    // If all eight key bytes are zero, the assembly's public key token is used as
                    // the key instead.
                    if (zero)
                        key_ = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                    ccp.Key = key_;
                    #endregion get desc provider

                    #region perform memory stream allocation 
                    if (decryptedStream == null)
                        if (decryptCapacity == int.MaxValue)
                            decryptedStream = new MemoryStream((int)resourceStream.Length);
                        else
                            decryptedStream = new MemoryStream(decryptCapacity);
                    decryptedStream.Position = 0;
                    #endregion

                    #region encryptor and loop to transform 
                    ICryptoTransform tr = ccp.CreateDecryptor();
                    int inputBlockSize = tr.InputBlockSize;
                    int size = tr.OutputBlockSize;
                    Byte[] outBytes = new byte[tr.OutputBlockSize];
                    Byte[] inBytes = new byte[tr.InputBlockSize];

                    int index = (int)resourceStream.Position;
                    int amt;
                    // Full blocks are transformed while more than one block remains, which leaves
                    // 1 to 8 bytes for TransformFinalBlock to unpad. For example, with a length of
                    // 57, index runs 17, 25, 33, 41, 49, and the last 8 bytes go to the final
                    // block.
                    while (index + inputBlockSize < resourceStream.Length)
                    {
                        amt = resourceStream.Read(inBytes, 0, inputBlockSize);
                        int z = tr.TransformBlock(inBytes, 0, inputBlockSize, outBytes, 0);
                        decryptedStream.Write(outBytes, 0, z);    
                        index += inputBlockSize;
                    }
                    amt = resourceStream.Read(inBytes, 0, (int)(resourceStream.Length - (long)index));
                    Byte[] outBytes_ = tr.TransformFinalBlock(inBytes, 0, (int)(resourceStream.Length - (long)index));
                    decryptedStream.Write(outBytes_, 0, outBytes_.Length);
                    #endregion

                    //now stream becomes decrypted ms

                    x = decryptedStream;
                    // Decompression, if flagged, then reads from the decrypted bytes instead of
                    // the raw stream.
                    x.Position = 0;
                    y = decryptedStream;

                }
                #endregion
                #region perform decompression if flag set

                if ((b & 2) != 0)
                {
                    try
                    {
                        #region perform memory stream allocation                         
                        if (decompressedStream == null)
                            if (decompressCapacity == int.MinValue)
                                //buffer will expand as needed
                                decompressedStream = new MemoryStream((int)x.Length * 2);
                            else
                                decompressedStream = new MemoryStream(decompressCapacity);
                        decompressedStream.Position = 0;
                        #endregion

                        DeflateStream x_ = new DeflateStream(x, CompressionMode.Decompress);
                        int SectorSize = 1000;
                        byte[] Sector = new byte[SectorSize];
                        int read;
                        // The loop reads 1000-byte chunks and stops at the first read shorter than
                        // a full chunk.
                        do
                        {
                            read = x_.Read(Sector, 0, SectorSize);
                            if (read > 0)
                                decompressedStream.Write(Sector, 0, read);
                        }
                        while (read >= SectorSize);

                        // If decompression throws, the exception is swallowed, and y stays as the
                        // decrypted stream or null.
                        y = decompressedStream;
                    }
                    catch (Exception)
                    {
                    }
                }
                #endregion
                #region return appropriate memory stream
                // With neither flag set, y is null, and the rest of the stream after the flag byte
                // is returned unchanged.
                if(y != null)
                    return y.ToArray();
                else
                {
                    byte[] assembly_byte = new byte[resourceStream.Length - resourceStream.Position];
                    resourceStream.Read(assembly_byte, 0, assembly_byte.Length);
                    return assembly_byte;
                }
                #endregion
            }
            finally
            {
                Monitor.Exit(syncRoot);
            }

        }
        #endregion
    }

    class ExpiryCheck
    {
        internal static void ThrowIfExpired()
        {
            var dt_string = StringTable.GetString(12398); 
            // The stored string is parsed as a tick count. A non-numeric string makes long.Parse
            // throw.
            DateTime end_ = new DateTime(long.Parse(dt_string));

            // The end time is compared with local time, and passing it throws with a message that
            // includes the assembly name and the formatted end date.
            if (DateTime.Now > end_)
            {
                string exeception_string = StringTable.GetString(12435)
                                           + Assembly.GetExecutingAssembly().GetName().Name + StringTable.GetString(12466) +
                                           end_.ToString(StringTable.GetString(12638)) + StringTable.GetString(12661);
                throw new Exception(exeception_string);
            }
        }
    }
}

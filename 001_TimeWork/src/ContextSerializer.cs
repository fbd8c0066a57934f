/*
 * Loads a byte table once from an embedded manifest resource and serves strings out of it by
 * offset. The static constructor fills the shared handlerLength array before any call to
 * FreeOptions can run. FreeOptions reads a length prefix at the given offset and decodes that many
 * following bytes as UTF-16 text.
 */
using System;
using System.Data;
using System.Text;
using System.Reflection;
using System.IO;


namespace TimeWork
{
    class ContextSerializer
    {
        internal static readonly byte[] handlerLength;
        internal readonly int cvLength;

        /// <summary>
        /// The resource name is Base64 text decoded as UTF-8. The resource stream goes with 0x61 to
        /// DomainTree.FreeOptions, and the byte array it returns is kept in the static field for
        /// the rest of the process.
        /// </summary>
        static ContextSerializer()
        {
            if (handlerLength == null)
            {
                string resourceName;
                byte[] nameBytes;
                Stream resourceStream;

                resourceName = "VGltZVdvcmsk";
                nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                handlerLength = DomainTree.FreeOptions(0x61L, resourceStream);
            }
        }

        internal static string FreeOptions(int offset)
        {
            int length;
            string result;

            length = 0;

            // Decode the encoded length
            if ((handlerLength[offset] & 0x80) == 0)
            {
                length = handlerLength[offset];
                offset++;
            }
            else if ((handlerLength[offset] & 0x40) == 0)
            {
                // Prefix bits 10 give a two-byte, 14-bit length, so 0x81 0x04 yields (0x01 << 8) |
                // 0x04 = 260. A clear top bit gives a one-byte length of at most 127, and bits 11
                // give a four-byte, 30-bit length.
                length = ((handlerLength[offset] & ~0x80) << 8);
                length |= handlerLength[offset + 1];
                offset += 2;
            }
            else
            {
                length = ((handlerLength[offset] & ~0xC0) << 24);
                length |= handlerLength[offset + 1] << 16;
                length |= handlerLength[offset + 2] << 8;
                length |= handlerLength[offset + 3];
                offset += 4;
            }

            if (length < 1)
            {
                return String.Empty;
            }

            // The length counts bytes, so 260 bytes become 130 UTF-16 characters. Interning makes
            // repeated reads of one offset return the same string instance.
            result = Encoding.Unicode.GetString(handlerLength, offset, length);
            return String.Intern(result);
        }
    }
}

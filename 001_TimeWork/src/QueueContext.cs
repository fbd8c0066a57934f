/*
 * Holds a byte table loaded once from a second embedded resource and reads typed values out of it
 * by byte offset. The static constructor fills handlerLength the same way ContextSerializer does,
 * with a different Base64 resource name. The readers decode numbers with BitConverter. The last
 * method copies a length-prefixed run of bytes into the caller's array.
 */
using System;
using System.Reflection;
using System.Text;
using System.IO;
using System.Data;


namespace TimeWork
{
    class QueueContext
    {
        internal static readonly byte[] handlerLength;
        internal readonly int recordCount;
        internal readonly int _currentKey;

        static QueueContext()
        {
            if (handlerLength == null)
            {
                string resourceName;
                byte[] nameBytes;
                Stream resourceStream;

                resourceName = "VGltZVdvcmsl";
                nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                handlerLength = DomainTree.FreeOptions(0x61L, resourceStream);
            }
        }

        internal static int FreeOptions(int offset)
        {
            // BitConverter uses the machine's byte order, and this reader needs offset + 4 bytes
            // to lie within the table. The sibling readers need 8, 4 and 8 bytes.
            return BitConverter.ToInt32(handlerLength, offset);
        }

        internal static long nj(int offset)
        {
            return BitConverter.ToInt64(handlerLength, offset);
        }

        internal static float nk(int offset)
        {
            return BitConverter.ToSingle(handlerLength, offset);
        }

        internal static double nl(int offset)
        {
            return BitConverter.ToDouble(handlerLength, offset);
        }

        internal static void FreeOptions(Array buffer, int offset)
        {
            int length;

            length = 0;

            // Uses the same prefix scheme as ContextSerializer: a first byte of 0x05 is a one-byte
            // length of 5, and the copy starts at offset + 1.
            if ((handlerLength[offset] & 0x80) == 0)
            {
                length = handlerLength[offset];
                offset++;
            }
            else if ((handlerLength[offset] & 0x40) == 0)
            {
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

            // A zero length leaves buffer untouched.
            if (length < 0x1)
            {
                return;
            }

            // Copies length bytes to the start of buffer. The buffer must be an array of a
            // primitive type holding at least that many bytes, or BlockCopy throws.
            Buffer.BlockCopy(handlerLength, offset, buffer, 0, length);
        }
    }
}

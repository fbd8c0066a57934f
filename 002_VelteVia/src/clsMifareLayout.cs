using System;
using System.Linq;

namespace VelteVia
{
    [Serializable]
    public class clsMifareLayout
    {
        /// <summary>
        /// in valid values are 1, 4 (kilo bytes)
        /// only needed in write action
        /// </summary>
        public CUDP.MifareCapacity Capacity;

        /// <summary>
        /// refer to CUDP.MifareAuthType
        /// </summary>
        public CUDP.MifareAuthType AuthType;

        /// <summary>
        /// sector zero based
        /// </summary>
        public byte Sector;

        /// <summary>
        /// block zero based
        /// </summary>
        public byte Block;

        /// <summary>
        /// refer to CUDP.MifareKeyType
        /// </summary>
        public CUDP.MifareKeyType KeyType;

        /// <summary>
        /// character string represented in Hex format of 6 bytes
        /// e.g. FFFFFFFFFFFF
        /// </summary>
        public string KeyValue;

        /// <summary>
        /// zero based index where data is start writing to (or reading from)
        /// another way, how many bytes of start of block to keep unchanged
        /// In 16 byte Block this can be any number below 16
        /// </summary>
        public byte DataStartIndex;

        /// <summary>
        /// How many bytes from this block to read or write
        /// </summary>
        public byte DataLength;

        /// <summary>
        /// Card format mode
        /// refer to CUDP.MifareFormat
        /// </summary>
        public CUDP.MifareFormat Format;

        /// <summary>
        /// Builds a 15-byte record: capacity, auth type, sector, block, key type, six key bytes,
        /// start index, length, format. SetFromByteArray reads the same order.
        /// </summary>
        public byte[] GetByteArray()
        {
            byte[] BA = new byte[15];
            // KeyValue must be hex; non-hex text throws.
            Int64 i64 = Convert.ToInt64(KeyValue, 16);
            int index = 0;
            BA[index++] = Convert.ToByte(Capacity);
            BA[index++] = Convert.ToByte(AuthType);
            BA[index++] = Convert.ToByte(Sector);
            BA[index++] = Convert.ToByte(Block);
            BA[index++] = Convert.ToByte(KeyType);
            // Writes the low six bytes most significant first, e.g. "A0A1A2A3A4A5" gives A0, A1,
            // …, A5.
            for (int i = 5; i >= 0; i--)
                BA[index++] = Convert.ToByte((i64 >> (i * 8)) % 256);
            BA[index++] = Convert.ToByte(DataStartIndex);
            BA[index++] = Convert.ToByte(DataLength);
            BA[index++] = Convert.ToByte(Format);
            return BA;
        }

        /// <summary>
        /// Expects at least 15 bytes in GetByteArray's order; a shorter array throws.
        /// </summary>
        public void SetFromByteArray(byte[] BA)
        {
            int index = 0;
            Capacity = (CUDP.MifareCapacity)BA[index++];
            AuthType = (CUDP.MifareAuthType)BA[index++];
            Sector = BA[index++];
            Block = BA[index++];
            KeyType = (CUDP.MifareKeyType)BA[index++];
            Int64 i64 = 0;
            for (int i = 5; i >= 0; i--)
                i64 = i64 * (Int64)256 + (Int64)BA[index++];
            // Leading zeros are dropped, e.g. a key ending 0x0A with zeros before it becomes "A".
            KeyValue = i64.ToString("X");
            DataStartIndex = BA[index++];
            DataLength = BA[index++];
            Format = (CUDP.MifareFormat)BA[index++];
        }
    }
}

/*
 * Turns a byte stream into its payload, first undoing DES encryption and then deflate compression
 * when a flag byte in the header asks for each. Decode(Stream) takes syncRoot and calls the object
 * overload, which does the work. That overload reads the header, then decrypts into decryptBuffer
 * and inflates from there into inflateBuffer. Both buffers are static and reused by each call, so
 * the work runs under the lock.
 */
using System;
using System.IO;
using System.Reflection;
using System.IO.Compression;
using System.Globalization;
using System.Security.Cryptography;

namespace TimeWork
{
	internal class ResourceDecoder
	{
		/// <summary>
		/// Lock taken by Decode(Stream) around the shared static buffers.
		/// </summary>
		private static readonly object syncRoot;
		private static readonly int decryptCapacity;
		private static readonly int inflateCapacity;
		private static MemoryStream decryptBuffer;
		private static MemoryStream inflateBuffer;
		private static readonly byte reserved;

		static ResourceDecoder()
		{
			// These values are the markers tested before a buffer is created: the decrypt buffer
			// is then sized from the input length, and the inflate buffer from twice the data
			// length.
			decryptCapacity = int.MaxValue;
			inflateCapacity = int.MinValue;
			decryptBuffer = new MemoryStream(0);
			inflateBuffer = new MemoryStream(0);
			syncRoot = new object();
		}

		/// <summary>
		/// Returns the text before the first comma of the full name, e.g. "Lib, Culture=neutral"
		/// gives "Lib", or the whole name if it has no comma.
		/// </summary>
		private static string GetShortName(Assembly assembly)
		{
			string name = assembly.FullName;
			int commaIndex = name.IndexOf(',');
			if (commaIndex >= 0)
			{
				name = name.Substring(0, commaIndex);
			}
			return name;
		}

		private static byte[] GetPublicKeyToken(Assembly assembly)
		{
			try
			{
				string name = assembly.FullName;
				int index = name.IndexOf("PublicKeyToken=");
				if (index < 0)
				{
					index = name.IndexOf("publickeytoken=");
				}
				if (index < 0)
				{
					return null;
				}
				// Skips the 15 characters of the marker text itself; an 'n' here means the token
				// reads null.
				index += 15;
				if (name[index] == 'n' || name[index] == 'N')
				{
					return null;
				}
				string tokenText = name.Substring(index, 16);
				long token = long.Parse(tokenText, NumberStyles.HexNumber);
				byte[] tokenBytes = BitConverter.GetBytes(token);
				// On a little-endian machine, text "0123456789abcdef" gives bytes ef cd … 01, so
				// reversing puts them in text order 01 23 … ef.
				Array.Reverse(tokenBytes);
				return tokenBytes;
			}
			catch
			{
			}
			return null;
		}

		internal static byte[] Decode(Stream input)
		{
			byte[] result;
			lock (syncRoot)
			{
				result = Decode(97L, (object)input);
			}
			return result;
		}

		internal static byte[] Decode(long key, Stream input)
		{
			try
			{
				return Decode(input);
			}
			catch
			{
				return Decode(97L, (object)input);
			}
		}

		internal static byte[] Decode(long key, object source)
		{
			Stream input = (Stream)source, data = input;
			MemoryStream output = null;
			// Runs three times, skipping the first three header bytes.
			for (int index = 1; index < 4; index++)
			{
				input.ReadByte();
			}
			ushort flags = (ushort)input.ReadByte();
			// The fourth byte is stored complemented, e.g. 0xF5 becomes 0xFF0A, which sets both
			// bit 2 (decrypt) and bit 8 (inflate).
			flags = (ushort)~flags;

			if ((flags & 2) != 0)
			{
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				byte[] iv = new byte[8];
				// After the header come an 8-byte IV and an 8-byte key, so ciphertext starts at
				// position 20.
				input.Read(iv, 0, 8);
				des.IV = iv;
				byte[] keyBytes = new byte[8];
				input.Read(keyBytes, 0, 8);
				// Stays true only if all eight key bytes read are zero, in which case the key
				// comes from the assembly token below.
				bool keyIsEmpty = true;

				for (int position = 0; position < keyBytes.Length; position++)
				{
					byte value = keyBytes[position];
					if (value != 0)
					{
						keyIsEmpty = false;
						break;
					}
				}

				if (keyIsEmpty)
				{
					keyBytes = GetPublicKeyToken(Assembly.GetExecutingAssembly());
				}
				des.Key = keyBytes;
				if (decryptBuffer == null)
				{
					if (decryptCapacity == int.MaxValue)
					{
						decryptBuffer = new MemoryStream((int)input.Length);
					}
					else
					{
						decryptBuffer = new MemoryStream(decryptCapacity);
					}
				}
				decryptBuffer.Seek(0L, SeekOrigin.Begin);
				ICryptoTransform decryptor = des.CreateDecryptor();
				int inputBlockSize = decryptor.InputBlockSize;
				int outputBlockSize = decryptor.OutputBlockSize;
				byte[] outputBlock = new byte[outputBlockSize];
				byte[] inputBlock = new byte[inputBlockSize];

				int offset = (int)input.Position;
				// Every block but the last goes through TransformBlock, and TransformFinalBlock
				// handles the tail. For example, with an 8-byte block, length 44 and offset 20,
				// blocks at 20 and 28 loop and the one at 36 is final.
				while (offset + inputBlockSize < input.Length)
				{
					input.Read(inputBlock, 0, inputBlockSize);
					int written = decryptor.TransformBlock(inputBlock, 0, inputBlockSize, outputBlock, 0);
					// Writes only the returned count, which can be less than a block because the
					// decryptor may hold one back until the final call.
					decryptBuffer.Write(outputBlock, 0, written);
					offset += inputBlockSize;
				}
				input.Read(inputBlock, 0, (int)(input.Length - offset));
				byte[] finalBlock = decryptor.TransformFinalBlock(inputBlock, 0, (int)(input.Length - offset));
				decryptBuffer.Write(finalBlock, 0, finalBlock.Length);
				data = decryptBuffer;
				data.Seek(0L, SeekOrigin.Begin);
				output = decryptBuffer;
			}
			if ((flags & 8) != 0)
			{
				if (inflateBuffer == null)
				{
					if (inflateCapacity == int.MinValue)
					{
						inflateBuffer = new MemoryStream((int)data.Length * 2);
					}
					else
					{
						inflateBuffer = new MemoryStream(inflateCapacity);
					}
				}
				inflateBuffer.Seek(0L, SeekOrigin.Begin);
				DeflateStream inflater = new DeflateStream(data, CompressionMode.Decompress);
				int chunkSize = 1000;
				byte[] chunk = new byte[chunkSize];
				int read;
				do
				{
					read = inflater.Read(chunk, 0, chunkSize);
					if (read > 0)
					{
						inflateBuffer.Write(chunk, 0, read);
					}
				}
				while (read >= chunkSize);
				output = inflateBuffer;
			}
			if (output != null)
			{
				return output.ToArray();
			}

			// With neither flag set, the bytes after the four header bytes are returned as they
			// are.
			byte[] remaining = new byte[checked((int)(input.Length - input.Position))];
			input.Read(remaining, 0, remaining.Length);
			return remaining;
		}
	}
}

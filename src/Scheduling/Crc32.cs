/*
 * Computes a table-driven CRC-32 over bytes fed one at a time or in ranges. The static constructor
 * builds the 256-entry table with eight shift-and-xor steps per byte value. Update and UpdateRange
 * fold bytes into value, and GetDigest returns value inverted. Reset must run before an instance
 * is reused.
 */
namespace App.Scheduling
{
	internal class Crc32
	{
		public static readonly uint[] Table;

		private uint value = uint.MaxValue;

		static Crc32()
		{
			Crc32.Table = new uint[256];
			for (uint index = 0u; index < 256u; index += 1u)
			{
				uint entry = index;
				for (int i = 0; i < 8; i++)
				{
					if ((entry & 1u) != 0u)
					{
						entry = (entry >> 1 ^ 3988292384u);
					}
					else
					{
						entry >>= 1;
					}
				}
				Crc32.Table[index] = entry;
			}
		}

		public void Reset()
		{
			this.value = uint.MaxValue;
		}

		public void Update(byte b)
		{
			// The low byte of value xor the input picks the table entry while value shifts right,
			// so bits are processed least-significant first.
			this.value = (Crc32.Table[(byte)this.value ^ b] ^ this.value >> 8);
		}

		public void UpdateRange(byte[] data, uint offset, uint size)
		{
			for (uint i = 0u; i < size; i += 1u)
			{
				this.value = (Crc32.Table[(byte)this.value ^ data[offset + i]] ^ this.value >> 8);
			}
		}

		public uint GetDigest()
		{
			return this.value ^ uint.MaxValue;
		}

		private static uint CalculateDigest(byte[] data, uint offset, uint size)
		{
			Crc32 crc = new Crc32();
			crc.UpdateRange(data, offset, size);
			return crc.GetDigest();
		}

		private static bool VerifyDigest(uint digest, byte[] data, uint offset, uint size)
		{
			return Crc32.CalculateDigest(data, offset, size) == digest;
		}
	}
}

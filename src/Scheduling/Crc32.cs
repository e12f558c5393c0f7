namespace App.Scheduling
{
	/// <summary>
	/// Table-driven CRC processed least significant bit first. The register starts at all ones and
	/// the digest inverts it, so empty input gives 0.
	/// </summary>
	internal class Crc32
	{
		public static readonly uint[] Table;

		private uint value = uint.MaxValue;

		static Crc32()
		{
			Crc32.Table = new uint[256];
			for (uint num = 0u; num < 256u; num += 1u)
			{
				uint num2 = num;
				for (int i = 0; i < 8; i++)
				{
					if ((num2 & 1u) != 0u)
					{

						num2 = (num2 >> 1 ^ 3988292384u);
					}
					else
					{

						num2 >>= 1;
					}
				}
				Crc32.Table[(int)num] = num2;
			}
		}

		public void Reset()
		{

			this.value = uint.MaxValue;
		}

		public void Update(byte b)
		{

			// The table index is the low byte of the register XORed with the input byte.
			this.value = (Crc32.Table[(int)((byte)this.value) ^ (int)b] ^ this.value >> 8);
		}

		/// <summary>
		/// offset + size must not exceed data.Length.
		/// </summary>
		public void UpdateRange(byte[] data, uint offset, uint size)
		{
			for (uint num = 0u; num < size; num += 1u)
			{

				this.value = (Crc32.Table[(int)((byte)this.value) ^ (int)data[offset + num]] ^ this.value >> 8);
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

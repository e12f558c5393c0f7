using System.IO;
namespace App.Scheduling
{
	internal class RangeDecoder
	{
		public const uint TopValue = 16777216u;

		public uint code;

		public uint range;

		public Stream stream;

		public void Init(Stream stream)
		{
			this.stream = stream;
			this.code = 0u;
			this.range = uint.MaxValue;
			// Five bytes are read but code holds only four, so the encoder's leading zero byte is
			// shifted out. At end of stream ReadByte returns -1, which the byte cast turns into
			// 0xFF.
			for (int i = 0; i < 5; i++)
			{
				this.code = (this.code << 8 | (byte)this.stream.ReadByte());
			}
		}

		public void ReleaseStream()
		{
			this.stream = null;
		}

		public uint DecodeDirectBits(int numTotalBits)
		{
			uint range = this.range;
			uint code = this.code;
			uint result = 0u;
			int i = numTotalBits;
			while (i > 0)
			{
				unchecked
				{
					range >>= 1;
					// zeroFlag is 1 when code is below range, because the subtraction wraps and sets
					// bit 31. range is therefore subtracted only for a 1 bit.
					uint zeroFlag = code - range >> 31;
					code -= (range & zeroFlag - 1u);
					result = (result << 1 | 1u - zeroFlag);
					if (range < TopValue)
					{
						code = (code << 8 | (byte)this.stream.ReadByte());
						range <<= 8;
					}
					i--;
				}
			}
			this.range = range;
			this.code = code;
			return result;
		}
	}
}

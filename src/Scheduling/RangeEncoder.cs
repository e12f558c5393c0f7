/*
 * Writes an arithmetic-coded byte stream. Callers narrow range and add to low, through
 * BitEncoder.Encode or EncodeDirectBits. Once range falls below TopValue, it is scaled by 256 and
 * ShiftLow emits low's top byte. SetStream must precede Init, which reads the stream position, and
 * FlushLow must follow the last symbol.
 */
using System.IO;
namespace App.Scheduling
{
	internal class RangeEncoder
	{
		public const uint TopValue = 16777216u;

		private byte cache;

		private uint cacheSize;

		public ulong low;

		public uint range;

		private long startPosition;

		private Stream stream;

		public void SetStream(Stream stream)
		{
			this.stream = stream;
		}

		public void ReleaseStream()
		{
			this.stream = null;
		}

		public void Init()
		{
			this.startPosition = this.stream.Position;
			this.low = 0uL;
			this.range = uint.MaxValue;
			this.cacheSize = 1u;
			this.cache = 0;
		}

		public void FlushLow()
		{
			for (int i = 0; i < 5; i++)
			{
				this.ShiftLow();
			}
		}

		public void Flush()
		{
			this.stream.Flush();
		}

		public void ShiftLow()
		{
			// A byte goes out only when no carry can still change it: either the low 32 bits are
			// below 4278190080 (top byte under 255) or a carry has set bit 32. The cached byte
			// plus the carry is written, then cacheSize-1 bytes of 255 plus the carry. Otherwise
			// cacheSize just counts another pending byte.
			if ((uint)this.low < 4278190080u || (uint)(this.low >> 32) == 1u)
			{
				byte temp = this.cache;
				while (true)
				{
					this.stream.WriteByte((byte)(temp + (this.low >> 32)));
					temp = byte.MaxValue;
					if (--this.cacheSize == 0u)
						break;
				}
				this.cache = (byte)((uint)this.low >> 24);
			}
			this.cacheSize++;
			this.low = (uint)this.low << 8;
		}

		public void EncodeDirectBits(uint value, int numTotalBits)
		{
			for (int i = numTotalBits - 1; i >= 0; i--)
			{
				this.range >>= 1;
				if ((value >> i & 1u) == 1u)
				{
					this.low += this.range;
				}
				if (this.range < TopValue)
				{
					this.range <<= 8;
					this.ShiftLow();
				}
			}
		}

		public long GetProcessedSize()
		{
			return this.cacheSize + this.stream.Position - this.startPosition + 4L;
		}
	}
}

/*
 * Encodes adaptive bits into a RangeEncoder using the same probability update as BitDecoder, which
 * keeps both sides in step. It also prices bits: the static constructor fills ProbPrices once, and
 * the GetPrice methods index that table with the bit's probability shifted down by
 * NumMoveReducingBits.
 */
namespace App.Scheduling
{
	internal struct BitEncoder
	{
		public const uint BitModelTotal = 2048u;

		public const int NumBitModelTotalBits = 11;

		public const int BitPriceShiftBits = 6;

		private const int NumMoveBits = 5;

		private const int NumMoveReducingBits = 2;

		private static readonly uint[] ProbPrices;

		private uint prob;

		static BitEncoder()
		{
			BitEncoder.ProbPrices = new uint[512];
			int wholeBits = 8;
			while (wholeBits >= 0)
			{
				uint bandStart = 1u << 9 - wholeBits - 1;
				uint bandEnd = 1u << 9 - wholeBits;
				uint index = bandStart;
				while (index < bandEnd)
				{
					// The indexes from 2^(8-w) up to 2^(9-w) cost w*64 plus a linear fraction, so
					// the price rises about 64 each time the index halves. Example: index 511
					// gives 0, 256 gives 64 and 128 gives 128.
					BitEncoder.ProbPrices[index] = (uint)(wholeBits << BitPriceShiftBits) + (bandEnd - index << BitPriceShiftBits >> 9 - wholeBits - 1);
					index += 1u;
				}
				wholeBits--;
			}
		}

		public void Init()
		{
			this.prob = 1024u;
		}

		public void Encode(RangeEncoder encoder, uint symbol)
		{
			uint bound = (encoder.range >> NumBitModelTotalBits) * this.prob;
			if (symbol == 0u)
			{
				encoder.range = bound;
				this.prob += BitModelTotal - this.prob >> NumMoveBits;
			}
			else
			{
				encoder.low += bound;
				encoder.range -= bound;
				this.prob -= this.prob >> NumMoveBits;
			}
			if (encoder.range < RangeEncoder.TopValue)
			{
				encoder.range <<= 8;
				encoder.ShiftLow();
			}
		}

		public uint GetPrice(uint symbol)
		{
			// The mask yields prob for symbol 0 and 2048 - prob for symbol 1, matching GetPrice0
			// and GetPrice1. Example: prob 1024 with symbol 1 gives (1023 ^ -1) & 2047 = 1024,
			// which is index 256.
			return BitEncoder.ProbPrices[(((long)(this.prob - symbol) ^ -(int)symbol) & 2047L) >> NumMoveReducingBits];
		}

		public uint GetPrice0()
		{
			return BitEncoder.ProbPrices[this.prob >> NumMoveReducingBits];
		}

		public uint GetPrice1()
		{
			return BitEncoder.ProbPrices[BitModelTotal - this.prob >> NumMoveReducingBits];
		}
	}
}

namespace App.Scheduling
{
	/// <summary>
	/// Adaptive bit model: prob is the chance of a 0 in units of 1/2048, starting at even odds.
	/// Each coded bit moves it 1/32 of the way toward that bit. The shift binds looser than the
	/// minus. Example: 1024 becomes 1056 after a 0 and 992 after a 1.
	/// </summary>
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
			// ProbPrices[prob >> 2] holds the cost in 1/64 bit, linear within each power-of-two
			// band. Example: index 256 gives 64 (one bit) and index 1 gives 576 (nine bits).
			int wholeBits = 8;
			while (wholeBits >= 0)
			{

				uint bandStart = 1u << 9 - wholeBits - 1;
				uint bandEnd = 1u << 9 - wholeBits;
				uint index = bandStart;
				while (index < bandEnd)
				{

					BitEncoder.ProbPrices[(int)index] = (uint)((int)wholeBits << 6) + (bandEnd - index << 6 >> 9 - wholeBits - 1);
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
			// A 0 takes the lower part of the range, split in proportion to prob.
			uint bound = (encoder.range >> 11) * this.prob;
			if (symbol == 0u)
			{

				encoder.range = bound;
				this.prob += 2048u - this.prob >> 5;
			}
			else
			{

				encoder.low += (ulong)bound;
				encoder.range -= bound;
				this.prob -= this.prob >> 5;
			}
			if (encoder.range < 16777216u)
			{

				encoder.range <<= 8;
				encoder.ShiftLow();
			}
		}

		public uint GetPrice(uint symbol)
		{
			// Branch-free choice: symbol 0 indexes by prob and symbol 1 by 2048 - prob. symbol
			// must be 0 or 1.
			return BitEncoder.ProbPrices[(((long)(this.prob - symbol) ^ -(int)symbol) & 2047L) >> 2];
		}

		public uint GetPrice0()
		{
			return BitEncoder.ProbPrices[this.prob >> 2];
		}

		public uint GetPrice1()
		{
			return BitEncoder.ProbPrices[2048u - this.prob >> 2];
		}
	}
}

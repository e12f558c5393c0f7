/*
 * Decodes adaptive bits from a RangeDecoder. Decode splits range at bound in proportion to prob,
 * the odds of a 0 out of BitModelTotal, and returns 0 when code is below bound. It then moves prob
 * a 32nd of the way toward the decoded bit and shifts in a byte whenever range drops below
 * TopValue.
 */
namespace App.Scheduling
{
	internal struct BitDecoder
	{
		public const uint BitModelTotal = 2048u;

		public const int NumBitModelTotalBits = 11;

		private const int NumMoveBits = 5;

		private uint prob;

		public void Init()
		{
			this.prob = 1024u;
		}

		public uint Decode(RangeDecoder rangeDecoder)
		{
			uint bound = (rangeDecoder.range >> NumBitModelTotalBits) * this.prob;
			if (rangeDecoder.code < bound)
			{
				rangeDecoder.range = bound;
				this.prob += BitModelTotal - this.prob >> NumMoveBits;
				if (rangeDecoder.range < RangeDecoder.TopValue)
				{
					rangeDecoder.code = (rangeDecoder.code << 8 | (byte)rangeDecoder.stream.ReadByte());
					rangeDecoder.range <<= 8;
				}
				return 0u;
			}
			rangeDecoder.range -= bound;
			rangeDecoder.code -= bound;
			this.prob -= this.prob >> NumMoveBits;
			if (rangeDecoder.range < RangeDecoder.TopValue)
			{
				rangeDecoder.code = (rangeDecoder.code << 8 | (byte)rangeDecoder.stream.ReadByte());
				rangeDecoder.range <<= 8;
			}
			return 1u;
		}
	}
}

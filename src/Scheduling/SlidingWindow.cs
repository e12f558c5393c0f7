/*
 * Keeps a circular byte window that output is written into and flushed to a stream. PutByte and
 * CopyMatch append bytes, and GetByte and CopyMatch read back by distance from pos. FlushWindow
 * writes the bytes added since the last flush whenever the window fills or the stream is released.
 * Create must run before Init or ReadBlock.
 */
using System.IO;
namespace App.Scheduling
{
	internal class SlidingWindow
	{
		private byte[] buffer;

		private uint pos;

		private Stream stream;

		private uint streamPos;

		private uint windowSize;

		public uint readSize;

		public void Create(uint windowSize)
		{
			if (this.windowSize != windowSize)
			{
				this.buffer = new byte[windowSize];
			}
			this.windowSize = windowSize;
			this.pos = 0u;
			this.streamPos = 0u;
		}

		public void Init(Stream stream, bool solid)
		{
			this.ReleaseStream();
			this.stream = stream;
			if (!solid)
			{
				this.streamPos = 0u;
				this.pos = 0u;
				this.readSize = 0u;
			}
		}

		public bool ReadBlock(Stream stream)
		{
			long length = stream.Length;
			// Preloads the last min(Length, windowSize) bytes of stream into the buffer from index
			// 0, and returns false if the stream ends early. Example: length 10000 with window
			// 4096 reads bytes 5904..9999. pos and streamPos advance together, so nothing is left
			// pending to flush.
			uint remaining = (length < this.windowSize) ? ((uint)length) : this.windowSize;
			this.readSize = remaining;
			stream.Position = length - remaining;
			this.streamPos = (this.pos = 0u);
			while (remaining > 0u)
			{
				uint chunk = this.windowSize - this.pos;
				if (remaining < chunk)
				{
					chunk = remaining;
				}
				int bytesRead = stream.Read(this.buffer, (int)this.pos, (int)chunk);
				if (bytesRead == 0)
				{
					return false;
				}
				remaining -= (uint)bytesRead;
				this.pos += (uint)bytesRead;
				this.streamPos += (uint)bytesRead;
				if (this.pos == this.windowSize)
				{
					this.streamPos = (this.pos = 0u);
				}
			}
			return true;
		}

		public void ReleaseStream()
		{
			this.FlushWindow();
			this.stream = null;
		}

		public void FlushWindow()
		{
			uint pending = this.pos - this.streamPos;
			if (pending == 0u)
			{
				return;
			}
			this.stream.Write(this.buffer, (int)this.streamPos, (int)pending);
			if (this.pos >= this.windowSize)
			{
				this.pos = 0u;
			}
			this.streamPos = this.pos;
		}

		public void CopyMatch(uint distance, uint len)
		{
			// Distance 0 means the previous byte. The uint subtraction may wrap, and adding
			// windowSize brings it back into range. Example: pos 2, distance 4 and window 16 give
			// 13. Copying byte by byte lets len exceed distance + 1, which repeats the latest
			// bytes.
			uint sourcePos = this.pos - distance - 1u;
			if (sourcePos >= this.windowSize)
			{
				sourcePos += this.windowSize;
			}
			while (len > 0u)
			{
				if (sourcePos >= this.windowSize)
				{
					sourcePos = 0u;
				}
				this.buffer[this.pos++] = this.buffer[sourcePos++];
				if (this.pos >= this.windowSize)
				{
					this.FlushWindow();
				}
				len -= 1u;
			}
		}

		public void PutByte(byte b)
		{
			this.buffer[this.pos++] = b;
			if (this.pos >= this.windowSize)
			{
				this.FlushWindow();
			}
		}

		public byte GetByte(uint distance)
		{
			uint sourcePos = this.pos - distance - 1u;
			if (sourcePos >= this.windowSize)
			{
				sourcePos += this.windowSize;
			}
			return this.buffer[sourcePos];
		}
	}
}

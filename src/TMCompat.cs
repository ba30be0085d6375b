/*
 * Stores TM and HM flags as a 64-bit bitfield in eight bytes, with TMs 1–50 in bits 0–49 and HMs
 * 1–8 in bits 50–57, lowest bit of each byte first. FromByteArray loads the bytes, and ToByteArray
 * returns the same backing array, so edits made through the accessors show in it directly.
 */
using System;

namespace YAPE
{
	internal class TMCompat
	{
		public const int DataSize = 8;

		public const int NumTMs = 50;
		public const int NumHMs = 8;

		private byte[] _data;

		public TMCompat()
		{
			_data = new byte[DataSize];
		}

		#region Accessors
		// tm # betwen 1 & 50
		public bool GetTMStatus(int tm)
		{
			if (tm < 1 || tm > TMCompat.NumTMs)
			{
				throw new ArgumentException();
			}
			// Converts to a zero-based bit number: TM 10 becomes bit 9, which is byte 9 / 8 = 1,
			// bit 9 % 8 = 1.
			tm--;
			// don't need to offset tm number like with HMs
			return (((_data[tm / 8] >> (tm % 8)) & 1) == 1);
		}

		public void SetTMStatus(int tm, bool set)
		{
			if (tm < 1 || tm > TMCompat.NumTMs)
			{
				throw new ArgumentException();
			}
			tm--;
			// don't need to offset tm number like with HMs
			if (set)
			{
				_data[tm / 8] |= (byte)(1 << (tm % 8));
			}
			else
			{
				_data[tm / 8] &= (byte)~(1 << (tm % 8));
			}
		}

		// hm # between 1 and 8
		public bool GetHMStatus(int hm)
		{
			if (hm < 1 || hm > TMCompat.NumHMs)
			{
				throw new ArgumentException();
			}
			hm--;
			// HM bits follow the 50 TM bits, so HM 3 is bit 52, which is byte 6, bit 4.
			hm += NumTMs;
			return (((_data[hm / 8] >> (hm % 8)) & 1) == 1);
		}

		public void SetHMStatus(int hm, bool set)
		{
			if (hm < 1 || hm > TMCompat.NumHMs)
			{
				throw new ArgumentException();
			}
			hm--;
			hm += NumTMs;
			if (set)
			{
				_data[hm / 8] |= (byte)(1 << (hm % 8));
			}
			else
			{
				_data[hm / 8] &= (byte)~(1 << (hm % 8));
			}
		}

		/// <summary>
		/// The index is the raw bit number 0–57, covering TMs and then HMs, so index 50 is HM 1.
		/// </summary>
		public bool GetStatusAtIndex(int index)
		{
			if (index < 0 || index >= NumTMs + NumHMs)
			{
				throw new ArgumentException();
			}
			return (((this._data[index / 8] >> (index % 8)) & 1) == 1);
		}

		public void SetStatusAtIndex(int index, bool set)
		{
			if (index < 0 || index >= NumTMs + NumHMs)
			{
				throw new ArgumentException();
			}
			if (set)
			{
				this._data[index / 8] |= (byte)(1 << (index % 8));
			}
			else
			{
				this._data[index / 8] &= (byte)~(1 << (index % 8));
			}
		}
		#endregion

		public bool FromByteArray(byte[] data, int offset)
		{
			// If fewer than DataSize bytes remain after offset, the current flags stay unchanged
			// and the method returns false.
			if ((data.Length - offset) < DataSize)
			{
				return false;
			}
			for (int i = 0; i < DataSize; i++)
			{
				_data[i] = data[i + offset];
			}
			return true;
		}

		public byte[] ToByteArray()
		{
			return _data;
		}
	}
}

namespace YAPE
{
    using System;

    /**
     * Static class full of conversion utilities:
     */
    internal static class ConversionUtil
    {
        /**
         * Forms 2 bytes in to a 16-bit int
         */
        internal static UInt16 BuildUInt16FromBytes(byte b0, byte b1)
        {
            // Little-endian: b0 is the low byte. Bytes 0x2C, 0x01 give 0x012C, which is 300.
            return (UInt16)((b1 * 256) + b0);
        }

        /**
         * Forms an ROM from address from a byte in the array. Throws an exception
         * if the right-most byte of the address isn't 0x08 (expected)
         */
        internal static int BuildAddressFromBytes(byte[] data, int offset)
        {
            // A pointer takes four bytes, so fewer than four remaining is rejected before any
            // read.
            if ((data.Length - offset) < 4)
            {
                throw new ArgumentException();
            }

            // The top byte must be 0x08; anything else is refused as not a ROM pointer.
            if (data[offset + 3] != 0x08)
            {
                throw new FormatException();
            }

            // Only the low three bytes form the result, so the returned value is an offset into
            // the image with the 0x08 top byte removed. Bytes 0x00, 0x12, 0x34, 0x08 give
            // 0x341200.
            int address = data[offset];
            address += data[offset + 1] * 256;
            address += data[offset + 2] * 65536;

            return address;
        }

        /**
         * writes out a valid ROM address to the given offset
         */
        internal static void SetBytesFromAddress(byte[] data, int offset, int address)
        {
            if ((data.Length - offset) < 4)
            {
                throw new ArgumentException();
            }

            // Writes the low three bytes little-endian and always forces 0x08 as the top byte, so
            // any address bits above 24 are dropped.
            data[offset] = (byte)(address % 0x0100);
            data[offset + 1] = (byte)((address / 0x0100) % 0x0100);
            data[offset + 2] = (byte)((address / 0x010000) % 0x0100);
            data[offset + 3] = 0x08;
        }
    }
}

using System;

namespace QUADATRA
{
    /// <summary>
    /// Byte-order helpers: the unit sends multi-byte values big-endian (Motorola), the PC reads
    /// them little-endian (Intel).
    /// </summary>
    public static class MyFunctions
    {
        public static UInt16 motorolaToInterlFormat(UInt16 value)
        {
            return (UInt16)((value >> 8) | (value << 8));
        }

        public static UInt32 motorolaToInterlFormat(UInt32 value)
        {
            return ((UInt32)motorolaToInterlFormat((UInt16)value) << 16) | motorolaToInterlFormat((UInt16)(value >> 16));
        }

        public static UInt64 motorolaToInterlFormat(UInt64 value)
        {
            return ((UInt64)motorolaToInterlFormat((UInt32)value) << 32) | motorolaToInterlFormat((UInt32)(value >> 32));
        }

        /// <summary>
        /// Reads a signed big-endian 24-bit sample at offset. The result is a long, so callers
        /// that scale it by 2500 do not overflow.
        /// </summary>
        public static long motorolaToInterlFormatFromInt24(byte[] buffer, int offset)
        {
            int value = (buffer[offset] << 16) | (buffer[offset + 1] << 8) | buffer[offset + 2];
            if ((value & 0x800000) != 0)
            {
                value -= 0x1000000;
            }
            return value;
        }
    }
}

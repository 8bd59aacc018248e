/*
 * Converts integer and floating-point values between the host's byte order and a fixed big- or
 * little-endian order, as binary data in a set layout needs. Each public GetBigEndian or
 * GetLittleEndian overload checks BitConverter.IsLittleEndian and either returns the value
 * unchanged or passes it to the matching private swapByteOrder overload, which reverses its bytes.
 * A swap is its own inverse, so the same call converts host order to the target order and back.
 */
using System;

public class Converter
{
    /// <summary>
    /// On a little-endian host the bytes are reversed, so the result written out in host order
    /// gives big-endian bytes; on a big-endian host the value is already in that order.
    /// </summary>
    public static int GetBigEndian(int value)
    {
        if (BitConverter.IsLittleEndian)
            return swapByteOrder(value);
        else
            return value;
    }

    public static UInt16 GetBigEndian(UInt16 value)
    {
        if (BitConverter.IsLittleEndian)
            return swapByteOrder(value);
        else
            return value;
    }

    public static UInt32 GetBigEndian(UInt32 value)
    {
        if (BitConverter.IsLittleEndian)
            return swapByteOrder(value);
        else
            return value;
    }

    public static Int64 GetBigEndian(Int64 value)
    {
        if (BitConverter.IsLittleEndian)
            return swapByteOrder(value);
        else
            return value;
    }

    public static double GetBigEndian(double value)
    {
        if (BitConverter.IsLittleEndian)
            return swapByteOrder(value);
        else
            return value;
    }

    public static float GetBigEndian(float value)
    {
        if (BitConverter.IsLittleEndian)
            return swapByteOrder(value);
        else
            return value;
    }

    public static int GetLittleEndian(int value)
    {
        if (BitConverter.IsLittleEndian)
            return value;
        else
            return swapByteOrder(value);
    }

    public static UInt32 GetLittleEndian(UInt32 value)
    {
        if (BitConverter.IsLittleEndian)
            return value;
        else
            return swapByteOrder(value);
    }

    public static UInt16 GetLittleEndian(UInt16 value)
    {
        if (BitConverter.IsLittleEndian)
            return value;
        else
            return swapByteOrder(value);
    }

    public static double GetLittleEndian(double value)
    {
        if (BitConverter.IsLittleEndian)
            return value;
        else
            return swapByteOrder(value);
    }

    /// <summary>
    /// Moves each of the four bytes to its mirrored position, so 0x12345678 becomes 0x78563412; the
    /// mask after each shift drops the sign bits that a right shift of a negative value brings in.
    /// </summary>
    static int swapByteOrder(int value)
    {
        int result = (int)(
            (value >> 24) & 0xFF |
            (value >> 8) & 0xFF00 |
            (value << 8) & 0xFF0000 |
            (value << 24) & 0xFF000000);

        return result;
    }

    static Int64 swapByteOrder(Int64 value)
    {
        // Reading the value as unsigned makes the right shifts fill with zeros instead of copying
        // the sign bit.
        UInt64 svalue = (UInt64)value;
        UInt64 result =
                                (svalue >> 56) & 0xFF |
                               (svalue >> 40) & 0xFF00 |
                               (svalue >> 24) & 0xFF0000 |
                               (svalue >> 8) & 0xFF000000 |
                               (svalue << 8) & 0xFF00000000L |
                               (svalue << 24) & 0xFF0000000000L |
                               (svalue << 40) & 0xFF000000000000L |
                               (svalue << 56) & 0xFF00000000000000L;

        return (long)result;
    }

    static UInt16 swapByteOrder(UInt16 value)
    {
        return (UInt16)((value >> 8 & 0xFF) | (value << 8 & 0xFF00));
    }

    static UInt32 swapByteOrder(UInt32 value)
    {
        UInt32 result = (UInt32)(
             (value >> 24) & 0xFF |
             (value >> 8) & 0xFF00 |
             (value << 8) & 0xFF0000 |
             (value << 24) & 0xFF000000);

        return result;
    }

    /// <summary>
    /// Reverses the bytes that BitConverter.GetBytes gives in host order, so bytes b0 to b7 come
    /// back as b7 to b0 and are read again as a double.
    /// </summary>
    static double swapByteOrder(double value)
    {
        byte[] x = BitConverter.GetBytes(value);

        Array.Reverse(x, 0, x.Length);

        return BitConverter.ToDouble(x, 0);
    }

    static float swapByteOrder(float value)
    {
        byte[] x = BitConverter.GetBytes(value);

        Array.Reverse(x, 0, x.Length);

        return BitConverter.ToSingle(x, 0);
    }
}

// Stand-in for the Tss SDK's value-guard helpers: a small working replacement that draws random XOR keys and encodes numbers with them.
using System;

public static class TssSdtDataTypeFactory
{
    private const int VALUE_ARRAY_SIZE = 3;
    private static readonly Random s_random = new Random();

    public static int GetValueArraySize()
    {
        return VALUE_ARRAY_SIZE;
    }

    public static int GetRandomValueIndex()
    {
        lock (s_random)
            return s_random.Next(0, int.MaxValue);
    }

    public static ushort GetUshortXORKey()
    {
        lock (s_random)
            return (ushort)s_random.Next(0, ushort.MaxValue + 1);
    }

    public static byte GetByteXORKey()
    {
        lock (s_random)
            return (byte)s_random.Next(0, byte.MaxValue + 1);
    }

    public static uint GetFloatEncValue(float v, byte key)
    {
        return (uint)BitConverter.SingleToInt32Bits(v) ^ (key * 0x01010101u);
    }

    public static float GetFloatDecValue(uint v, byte key)
    {
        return BitConverter.Int32BitsToSingle((int)(v ^ (key * 0x01010101u)));
    }

    public static ulong GetDoubleEncValue(double v, byte key)
    {
        return (ulong)BitConverter.DoubleToInt64Bits(v) ^ (key * 0x0101010101010101ul);
    }

    public static double GetDoubleDecValue(ulong v, byte key)
    {
        return BitConverter.Int64BitsToDouble((long)(v ^ (key * 0x0101010101010101ul)));
    }
}

/// <summary>
/// Decrypts data in place and returns the same array. Each byte is XORed with key[1], with the
/// previous encrypted byte plus 3, and with one byte from a linear congruential generator. The
/// generator is seeded from key[0], key[2] and a value derived from the length and key[1], and each
/// generator step yields two bytes, low first.
/// </summary>
internal static class PayloadDecoder
{
    public static byte[] Decrypt(byte[] key, byte[] data)
    {
        byte keyByte = key[1];
        int length = data.Length;
        byte previous = (byte) ((length + 11) ^ (keyByte + 7));
        uint state = (uint) (key[0] | ((uint) key[2] << 8)) + ((uint) previous << 3);
        ushort stream = 0;
        for (int index = 0; index < length; index++)
        {
            if ((index & 1) == 0)
            {
                state = state * 214013 + 2531011;
                stream = (ushort) (state >> 16);
            }
            byte mask = (byte) stream;
            stream >>= 8;
            byte current = data[index];
            data[index] = (byte) (current ^ keyByte ^ (previous + 3) ^ mask);
            previous = current;
        }
        return data;
    }
}

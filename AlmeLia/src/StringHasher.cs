/*
 * Hashes a string by XOR-ing each UTF-16 char into the running value, then multiplying. Returns 0
 * for null.
 */
using System;

internal sealed class StringHasher
{
    internal static UInt32 ComputeStringHash(String s)
    {
        uint num = 0;
        if (s != null)
        {
            num = 0x811c9dc5;
            for (int i = 0; i < s.Length; i++)
            {
                num = (s[i] ^ num) * 0x1000193;
            }
        }
        return num;
    }
}

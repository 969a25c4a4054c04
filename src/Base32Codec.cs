/*
 * Converts between bytes and text in the 32-character alphabet A–Z, 2–7, at five bits per
 * character. The static constructor builds the alphabet, a character-to-value map, a mask of 31
 * and a shift of 5, and both Decode and Encode read these. Decode packs characters into bytes most
 * significant bit first. Encode does the reverse, zero-fills the last character and can pad the
 * result with '='.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;

public static class Base32Codec
{
    private static readonly char[] Alphabet;
    private static readonly int Mask;
    private static readonly int Shift;
    /// <summary>
    /// Maps each alphabet character to its index 0–31; Decode uses it to reject any character
    /// outside the alphabet.
    /// </summary>
    private static Dictionary<char, int> CharMap = new Dictionary<char, int>();

    static Base32Codec()
    {
        Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567".ToCharArray();
        // With 32 entries, Mask is 31, and the trailing-zero count makes Shift 5, the number of
        // bits each character carries.
        Mask = Alphabet.Length - 1;
        Shift = NumberOfTrailingZeros(Alphabet.Length);
        for (int i = 0; i < Alphabet.Length; i++)
            CharMap[Alphabet[i]] = i;
    }

    /// <summary>
    /// Counts the zero bits below the lowest set bit by testing halves of the remaining width; for
    /// 32 the steps leave n at 5.
    /// </summary>
    private static int NumberOfTrailingZeros(int value)
    {
        if (value == 0)
            return 32;

        int n = 31;
        int y = value << 16;
        if (y != 0)
        {
            n -= 16;
            value = y;
        }

        y = value << 8;
        if (y != 0)
        {
            n -= 8;
            value = y;
        }

        y = value << 4;
        if (y != 0)
        {
            n -= 4;
            value = y;
        }

        y = value << 2;
        if (y != 0)
        {
            n -= 2;
            value = y;
        }

        return n - (int)((uint)(value << 1) >> 31);
    }

    public static byte[] Decode(string input)
    {
        input = input.Trim().Replace("-", string.Empty);
        // Strips any run of trailing '=' padding so it is not read as data; uppercasing afterwards
        // lets lowercase input match the map.
        input = System.Text.RegularExpressions.Regex.Replace(input, "[=]*$", string.Empty);
        input = input.ToUpper();
        if (input.Length == 0)
            return new byte[0];

        int length = input.Length;
        // Only whole bytes are allocated: "74" gives 2*5/8 = 1 byte, and leftover bits are
        // dropped.
        int byteCount = length * Shift / 8;
        byte[] result = new byte[byteCount];

        int buffer = 0;
        int index = 0;
        int bitsLeft = 0;

        foreach (char c in input.ToCharArray())
        {
            if (!CharMap.ContainsKey(c))
                throw new InvalidBase32Exception("Char " + c + " is not a valid Base32 char.");

            buffer <<= Shift;
            buffer |= CharMap[c] & Mask;
            bitsLeft += Shift;
            // Tracing "74": 31 and then 28 give buffer 1020 with 10 bits, so the byte 1020>>2 =
            // 255 is written and 2 bits remain.
            if (bitsLeft >= 8)
            {
                result[index++] = (byte)(buffer >> (bitsLeft - 8));
                bitsLeft -= 8;
            }
        }

        return result;
    }

    public static string Encode(byte[] data, bool padOutput)
    {
        if (data.Length == 0)
            return string.Empty;

        // Rejecting lengths from 2^28 up keeps data.Length * 8 within int range.
        if (data.Length >= 268435456)
            throw new ArgumentOutOfRangeException("buff");

        // Now we know the length of the final string
        int outputLength = (data.Length * 8 + Shift - 1) / Shift;
        StringBuilder builder = new StringBuilder(outputLength);
        int buffer = data[0];
        int next = 1;
        int bitsLeft = 8;

        while (bitsLeft > 0 || next < data.Length)
        {
            // We'll fill up Shift bits at a time
            if (bitsLeft < Shift)
            {
                if (next < data.Length)
                {
                    buffer <<= 8;
                    buffer |= data[next++] & 0xff;
                    bitsLeft += 8;
                }
                else
                {
                    // If there is data missing in the int, add it as 0s
                    int missing = Shift - bitsLeft;
                    buffer <<= missing;
                    bitsLeft += missing;
                }
            }

            // Takes the top Shift bits still held: for byte 0xFF, (255>>3) & 31 = 31 gives '7',
            // then the 3 remaining bits shifted up by 2 give 28, '4'.
            int charIndex = Mask & (buffer >> (bitsLeft - Shift));
            // And remove these bits from the int
            bitsLeft -= Shift;
            builder.Append(Alphabet[charIndex]);
        }

        if (padOutput)
        {
            // And now we pad the string, so its length is a multiple of 8
            int padCount = 8 - builder.Length % 8;

            if (padCount > 0)
                builder.Append(new string('=', padCount == 8 ? 0 : padCount));
        }

        return builder.ToString();
    }

    private sealed class InvalidBase32Exception : Exception
    {
        public InvalidBase32Exception(string message) : base(message)
        {
        }
    }
}

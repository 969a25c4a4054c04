/*
 * Checks Base32Codec against known vectors: encoding with and without '=' padding, decoding that
 * ignores dashes, letter case and padding, rejection of a character outside the alphabet, and
 * empty input in both directions.
 */
using System;
using System.Text;
using Xunit;

public class Base32CodecTests
{
    [Fact]
    public void EncodeFollowsRfc4648()
    {
        byte[] foob = Encoding.ASCII.GetBytes("foob");
        Assert.Equal("MZXW6YQ=", Base32Codec.Encode(foob, true));
        Assert.Equal("MZXW6YQ", Base32Codec.Encode(foob, false));
        // One byte 0xFF is 8 bits, padded with zeros to 10 bits as 11111 11100, giving indexes 31
        // ('7') and 28 ('4'), then six '=' to fill the group of eight.
        Assert.Equal("74======", Base32Codec.Encode(new byte[] { 0xFF }, true));
    }

    [Fact]
    public void DecodeDropsDashesCaseAndPadding()
    {
        Assert.Equal(Encoding.ASCII.GetBytes("foobar"), Base32Codec.Decode("MZXW6-YTB-OI======"));
        Assert.Equal(Encoding.ASCII.GetBytes("foob"), Base32Codec.Decode("mzxw6yq="));
    }

    [Fact]
    public void DecodeRejectsACharOutsideTheAlphabet()
    {
        Assert.ThrowsAny<Exception>(() => Base32Codec.Decode("MZ1W"));
    }

    [Fact]
    public void EmptyInputGivesEmptyOutput()
    {
        Assert.Equal(string.Empty, Base32Codec.Encode(new byte[0], true));
        Assert.Empty(Base32Codec.Decode(string.Empty));
    }
}

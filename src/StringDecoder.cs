/// <summary>
/// Stand-in for the decoder of the program's hidden strings: it decodes nothing and hands each id
/// back as its own decimal text, so 1666681873 gives "1666681873".
/// </summary>
internal static class StringDecoder
{
    public static string cz(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}

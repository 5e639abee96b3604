/// <summary>
/// Stand-in for the decoder of the client's hidden strings: it hands each text back as it is
/// written. Decode and a are one thing under two names.
/// </summary>
internal static class StringDecoder
{
    public static string Decode(string text)
    {
        return text;
    }

    public static string a(string text)
    {
        return Decode(text);
    }
}

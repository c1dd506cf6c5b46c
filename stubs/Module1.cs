// Stand-in for the host program's string-hiding helper Module1.SERT. It hands the hidden text on
// unchanged and decodes nothing.
internal static class Module1
{
    internal static string SERT(string text, int key)
    {
        return text;
    }
}

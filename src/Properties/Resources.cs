namespace dorrimex.Properties
{
    /// <summary>
    /// The word lists that WordNormalizer and ContentFilter.LoadWords read line by line. Like the string table, the
    /// resources are hidden: each list is empty here.
    /// </summary>
    internal class Resources
    {
        internal static string Cw() { return string.Empty; }
        internal static string CY() { return string.Empty; }
        internal static string Cx() { return string.Empty; }
        internal static string CW() { return string.Empty; }
        internal static string CX() { return string.Empty; }
    }
}

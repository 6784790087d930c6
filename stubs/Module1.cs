// Stand-in for the module that hides the program's strings: it hands the text back as given.
internal static class Module1
{
    public static string SERT(string text, int key) => text;
}

// Stand-in for the string table of the tool that hid the program's strings (that tool is not
// here). It decodes nothing: each call gives back the number it was asked for, as text.
namespace StringTable
{
    internal static class StringDecoder
    {
        public static string Decode(int id)
        {
            return id.ToString();
        }
    }
}

namespace Runtime2
{
    // Stand-in for the start-up hook of the same tool: there is nothing to prepare.
    internal static class Bootstrapper
    {
        public static void Initialize()
        {
        }
    }
}

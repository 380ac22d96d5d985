namespace Config
{
    internal static class Global
    {
        /// <summary>
        /// The help document, relative to the program folder; the same file FormMain's help item
        /// opens.
        /// </summary>
        public static string HelpFile = @"\Docs\Help\راهنمای نرم افزار.pdf";
    }
}

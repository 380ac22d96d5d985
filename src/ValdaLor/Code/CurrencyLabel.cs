namespace ValdaLor.Code
{
    /// <summary>The currency name that replaces "ریال" in captions; DisplayInfo sets it from its settings.</summary>
    public static class CurrencyLabel
    {
        public static string Currency = "ریال";
    }
}

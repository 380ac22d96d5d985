namespace LineKinds
{
    /// <summary>The kind of a receipt cell: its part of the receipt, or the style its text is printed in.</summary>
    public enum CellKind
    {
        Normal,
        Bold,
        Italic,
        UnderLine,
        BoldItalic,
        BoldUnderLine,
        ItalicUnderLine,
        U8,
        U16,
        U32,
        U64,
        U128,
        UB,
        Title,
        Header,
        Body,
        Value,
        Blank,
        SignWith,
        SignWithPrint
    }
}

namespace ValdaLor.Code
{
    /// <summary>The paper a report is printed on.</summary>
    public enum PrintTypes
    {
        A4,
        A5,
        Thermal
    }
}

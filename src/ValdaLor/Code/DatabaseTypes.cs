namespace ValdaLor.Code
{
    /// <summary>The kinds of value a DBQueryField holds; Date and DateTime are kept apart.</summary>
    public enum DBDataType
    {
        String,
        Integer,
        Double,
        Date,
        Boolean,
        DateTime
    }

    /// <summary>A field of a table, found by its SubID.</summary>
    public class DBField
    {
        public int SubID;
    }

    /// <summary>A column name, its value and its kind, for the insert and update queries.</summary>
    public class DBQueryField
    {
        public string Name;
        public object Value;
        public DBDataType DataType;
    }

    public enum FinanceTypes
    {
        Received,
        Pay,
        Fund,
        Harvest,
        Income,
        Cost,
        BuyCheck,
        SellCheck,
        Transfer
    }

    public enum DocTypes
    {
        Received,
        Pay,
        Fund,
        Harvest,
        Income,
        Cost,
        BuyCheck,
        SellCheck,
        Transfer
    }
}

namespace CyneTra
{
    /// <summary>
    /// The Persian texts that the code writes into its controls: the heirs' names (suffix 2 for
    /// full kin, A for paternal, O for maternal), the combo item prefix, the expiry message and
    /// the estate label of the new and the old law.
    /// </summary>
    static class FarsiUnmanaged
    {
        public const string Zoj = "زوج";
        public const string Zoje = "زوجه";

        public const string Pedar = "پدر";
        public const string Madar = "مادر";
        public const string Pesar = "پسر";
        public const string Doxtar = "دختر";
        public const string NavePesar = "نوه پسری";
        public const string NaveDoxtar = "نوه دختری";

        public const string JadA = "جد ابی";
        public const string JadeA = "جده ابی";
        public const string JadO = "جد امی";
        public const string JadeO = "جده امی";
        public const string Baradar2 = "برادر ابوینی";
        public const string Xahar2 = "خواهر ابوینی";
        public const string BaradarA = "برادر ابی";
        public const string XaharA = "خواهر ابی";
        public const string BaradarO = "برادر امی";
        public const string XaharO = "خواهر امی";

        public const string Amu2 = "عمو ابوینی";
        public const string Ame2 = "عمه ابوینی";
        public const string AmuA = "عمو ابی";
        public const string AmeA = "عمه ابی";
        public const string AmuO = "عمو امی";
        public const string AmeO = "عمه امی";
        public const string Dayi2 = "دایی ابوینی";
        public const string Xale2 = "خاله ابوینی";
        public const string DayiA = "دایی ابی";
        public const string XaleA = "خاله ابی";
        public const string DayiO = "دایی امی";
        public const string XaleO = "خاله امی";

        /// <summary>A right-to-left mark, so that a digit alone is laid out right to left.</summary>
        public const string ComboItemPrefix = "\u200F";

        public const string ExpireDaysPrefix = "اعتبار نرم افزار: ";
        public const string ExpireDaysSuffix = " روز باقی مانده است";

        public const string ArseJadid = "مَن تَرَكَ :";
        public const string ArseQadim = "ترکه بدون عرصه :";
    }
}

/*
 * Gathers shared application constants: a palette of fixed RGB colors and three enums of numeric
 * identifiers for invoice patterns, software groups and software products. Every member is static,
 * so values are read through the nested types without an instance.
 */
using ValdaLor.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Classes
{
    /// <summary>
    /// کلاس ثوابت
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Color is a struct and cannot be const, so these are public static fields; assigning to
        /// one changes it for every later reader.
        /// </summary>
        public static class SoftwareColors
        {
            public static Color Red = Color.FromArgb(224, 64, 6);
            public static Color Blue = Color.FromArgb(65, 105, 225);
            public static Color Orange = Color.FromArgb(247, 147, 26);
            public static Color Green = Color.FromArgb(52, 168, 83);
            public static Color Purple = Color.FromArgb(200, 100, 255);

            /// <summary>
            /// The light variants are independent literal values, not derived from the base colors
            /// above.
            /// </summary>
            public static Color LightRed = Color.FromArgb(234, 67, 53);
            public static Color LightBlue = Color.FromArgb(66, 192, 251);
            public static Color LightOrange = Color.FromArgb(255, 165, 0);
            public static Color LightGreen = Color.FromArgb(0, 128, 0);
            public static Color LightPurple = Color.FromArgb(224, 33, 138);
        }

        /// <summary>
        /// شناسه تعرفه های نرم افزاری
        /// </summary>
        #region Factor Patterns
        public enum FactorPatterns
        {
            /// <summary>
            /// Values are explicit, so members can be reordered without changing their numbers;
            /// changing a number would break any stored value that used the old one.
            /// </summary>
            Buy = 0,
            Sell = 1,
            SellBack = 2,
            BuyBack = 3,
            Entry = 4,
            Exit = 5,
            Transfer = 6,
            Order = 7,
            InBack = 8,
            OutBack = 9,
            InvRequest = 10,
            Manufacture = 11,
            Member = 12,
            Coach = 13
        }
        #endregion


        /// <summary>
        /// گروه های نرم افزاری 
        /// </summary>
        #region Softwares Groups
        public enum SoftwareGroups
        {
            /// <summary>
            /// Numbering starts at 1, so default(SoftwareGroups), which is 0, matches no named
            /// member.
            /// </summary>
            Accounting = 1,
            Salary = 2,
            Club = 3,
            Charge = 4,
            Exchange = 5,
            Guard = 6,
            AccountingSalary = 7,
            Game = 8,
            Tools = 9
        }
        #endregion


        /// <summary>
        /// شماره شناسه نرم افزاری
        /// </summary>
        #region Softwares Id
        public enum Softwares
        {
            /// <summary>
            /// Also starts at 1 and runs consecutively to 27, so a zero value is unnamed and
            /// Enum.IsDefined can tell whether a cast integer is one of these.
            /// </summary>
            Accounting = 1,
            Transfer = 2,
            Rollcall = 3,
            Formula = 4,
            Salary = 5,
            Inventory = 6,
            AccountingPlus = 7,
            Order = 8,
            Ers = 9,
            SalaryPlus = 10,
            Check = 11,
            Loan = 12,
            Club = 13,
            Queue = 14,
            Charge = 15,
            Factor = 16,
            GameClub = 17,
            Bourse = 18,
            Finance = 19,
            Coin = 20,
            Guard = 21,
            Apartment = 22,
            Building = 23,
            Academy = 24,
            AS = 25,
            Fitness = 26,
            Password = 27
        }
        #endregion
    }
}

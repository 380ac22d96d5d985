using CyneTra;
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace EasyLock
{
    //
    // Summary:
    //     Determines whether software is activate or not.
    internal enum CodeValidator
    {
        /// <summary>
        /// OK is the last member (5), so default(CodeValidator) is ActiveError, not OK.
        /// </summary>
        ActiveError,
        SystemError,
        CustomerError,
        DateError,
        EndDateError,
        OK
    }
    //
    // Summary:
    //     Determines dialog result of a window.
    public enum IBFDialogResult
    {
        None,
        OK,
        Cancel
    }
    //
    // Summary:
    //     Determines authentication code to activate/extend software.
    public enum ActivationType
    {
        Activation,
        Extension
    }
    //
    // Summary:
    //     Show Gregorian Months as String : Character String
    public enum GregorianMonths : byte
    {
      /// <summary>
      /// Starts at 1, so DateTime.Month (1 to 12) casts directly. A value of 0 has no name.
      /// </summary>
      January = 1,
      February,
      March,
      April,
      May,
      June,
      July,
      August,
      September,
      October,
      November,
      Desember
    }
    //
    // Summary:
    //     Show Gregorian Weeks as String : Character String
    public enum EnglishWeekDays : byte
    {
      /// <summary>
      /// Order matches System.DayOfWeek (Sunday = 0), so a direct cast maps correctly.
      /// </summary>
      Sunday,
      Monday,
      Tuesday,
      Wednesday,
      Thursday,
      Friday,
      Saturday
    }
    //
    // Summary:
    //     Show Shamsi Months as String : Character String
    public enum ShamsiMonths : byte
    {
       /// <summary>
       /// Starts at 1, like GregorianMonths; 0 has no name.
       /// </summary>
       فروردين = 1,
       ارديبهشت,
       خرداد,
       تير,
       مرداد,
       شهريور,
       مهر,
       آبان,
       آذر,
       دي,
       بهمن,
       اسفند
    }
    //
    // Summary:
    //     Show Shamsi Weeks as String : Character String
    public enum FarsiWeekDays : byte
    {
      /// <summary>
      /// Starts with Saturday at 0, so DayOfWeek needs shifting: (d + 1) % 7, e.g. Saturday 6 gives
      /// 0.
      /// </summary>
      شنبه,
      يكشنبه,
      دوشنبه,
      سه_شنبه,
      چهارشنبه,
      پنجشنبه,
      جمعه
    }

    public enum DateFormats
    {
       ShortDate,
       LongDate
    }
    //
    // Summary:
    //     Determines button(s) to display in the Message Box.
    public enum MessageBoxFaButtons
    {
        AbortRetryIgnore,
        OK,
        OKCancel,
        RetryCancel,
        YesNo,
        YesNoCancel
    }
    //
    // Summary:
    //     Determines icons to display in the Message Box.
    public enum MessageBoxFaIcon
    {
        /// <summary>
        /// These values differ from System.Windows.Forms.MessageBoxIcon, so the two do not cast
        /// into each other.
        /// </summary>
        None = 0,
        Asterisk = 1,
        Error = 2,
        Exclamation = 3,
        Hand = 4,
        Information = 5,
        Question = 6,
        Stop = 7,
        Warning = 8
    }
    //
    // Summary:
    //     Determines dialog result of a window.
    public enum MBFDialogResult
    {
        /// <summary>
        /// Order and values 0 to 7 match System.Windows.Forms.DialogResult, so the two cast
        /// directly.
        /// </summary>
        None,
        OK,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No
    }
    //
    // Summary:
    //     Determines default button in a message box
    public enum MessageBoxFaDefaultButton
    {
        Button1,
        Button2,
        Button3
    }
    //
    // Summary:
    //     Determines the maximum number of allowed characters.
    public enum InputBoxTextSize
    {
        /// <summary>
        /// Character limits, e.g. Medium allows 160 characters.
        /// </summary>
        Short = 80,
        Medium = 160,
        Long = 240
    }
    //
    // Summary:
    //     Determines validation mode.
    public enum InputBoxValidateType
    {
        None,
        Integer,
        Fractional,
        Date,
        Time
    }
    //
    // Summary:
    //     Contains input value, character set and validation mode.
    public struct IBFOutput
    {
        /// <summary>
        /// A default instance has Result None and a null ReturnedText.
        /// </summary>
        public string ReturnedText;
        public IBFDialogResult Result;
    }

}

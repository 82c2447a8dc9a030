/*
 * Bit flag enums that describe when a schedule runs: which week of the month, which weekdays,
 * which days of the month and which months. Each member is one bit, so any set of choices combines
 * into a single value with a bitwise or.
 */
using System;
using System.ComponentModel;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    #region Weeks
    /// <summary>
    /// 按周执行的时候选择哪一周
    /// </summary>
    [Flags]
    public enum WeekIndex
    {
        /// <summary>
        /// First | Last gives 17, which selects the first and last occurrence in a month.
        /// </summary>
        [Description("第一个")]
        First = 1,
        [Description("第二个")]
        Second = 2,
        [Description("第三个")]
        Third = 4,
        [Description("第四个")]
        Fourth = 8,
        [Description("最后一个")]
        Last = 16
    }
    #endregion
    #region Days
    /// <summary>
    /// 按周执行的时候选择多少天(星期几)执行
    /// </summary>
    [Flags]
    public enum DaysOfWeek : int
    {
        /// <summary>
        /// Each day is 1 shifted left by its System.DayOfWeek number. Sunday is 0 there and 1 here,
        /// and Saturday is 6 there and 0x40 here. Monday to Friday combine to 0x3E.
        /// </summary>
        [Description("星期日")]
        Sunday = 1,
        [Description("星期一")]
        Monday = 2,
        [Description("星期二")]
        Tuesday = 4,
        [Description("星期三")]
        Wednesday = 8,
        [Description("星期四")]
        Thursday = 0x10,
        [Description("星期五")]
        Friday = 0x20,
        [Description("星期六")]
        Saturday = 0x40
    }
    #endregion
    #region DaysOfMonth
    /// <summary>
    /// /当月的第几天执行
    /// </summary>
    [Flags]
    public enum DaysOfMonth : uint
    {
        /// <summary>
        /// Day n is 1 shifted left by n - 1. Last takes bit 31, 2147483648, which exceeds
        /// int.MaxValue and is why the underlying type is uint. Days 1 and 15 combine to 1 | 16384
        /// = 16385.
        /// </summary>
        [Description("1")]
        D1=1,
        [Description("2")]
        D2=2,
        [Description("3")]
        D3=4,
        [Description("4")]
        D4 = 8,
        [Description("5")]
        D5 = 16,
        [Description("6")]
        D6 = 32,
        [Description("7")]
        D7 = 64,
        [Description("8")]
        D8 = 128,
        [Description("9")]
        D9 = 256,
        [Description("10")]
        D10 = 512,
        [Description("11")]
        D11 = 1024,
        [Description("12")]
        D12 = 2048,
        [Description("13")]
        D13 = 4096,
        [Description("14")]
        D14 = 8192,
        [Description("15")]
        D15 = 16384,
        [Description("16")]
        D16 = 32768,
        [Description("17")]
        D17 = 65536,
        [Description("18")]
        D18 = 131072,
        [Description("19")]
        D19 = 262144,
        [Description("20")]
        D20 = 524288,
        [Description("21")]
        D21 = 1048576,
        [Description("22")]
        D22 = 2097152,
        [Description("23")]
        D23 = 4194304,
        [Description("24")]
        D24 = 8388608,
        [Description("25")]
        D25 = 16777216,
        [Description("26")]
        D26 = 33554432,
        [Description("27")]
        D27 = 67108864,
        [Description("28")]
        D28 = 134217728,
        [Description("29")]
        D29 = 268435456,
        [Description("30")]
        D30 = 536870912,
        [Description("31")]
        D31 = 1073741824,
        [Description("最后一个")]
        Last = 2147483648,
        
    }
    #endregion
    #region Months
    /// <summary>
    ///  按月选择
    /// </summary>
    [Flags]
    public enum Months
    {
        /// <summary>
        /// Month n is 1 shifted left by n - 1, so January is 1, December is 2048, and all twelve
        /// combine to 4095.
        /// </summary>
        [Description("一月")]
        January = 1,
        [Description("二月")]
        February = 2,
        [Description("三月")]
        March = 4,
        [Description("四月")]
        April = 8,
        [Description("五月")]
        May = 16,
        [Description("六月")]
        June= 32,
        [Description("七月")]
        July= 64,
        [Description("八月")]
        August= 128,
        [Description("九月")]
        September = 256,
        [Description("十月")]
        October= 512,
        [Description("十一月")]
        November= 1024,
        [Description("十二月")]
        December= 2048
        
    }
    #endregion
}

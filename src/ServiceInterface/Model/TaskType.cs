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
        [Description("第一个")]
        First = 0,
        [Description("第二个")]
        Second = 1,
        [Description("第三个")]
        Third = 2,
        [Description("第四个")]
        Fourth = 4,
        [Description("最后一个")]
        Last = 8
    }
    #endregion
    #region Days
    /// <summary>
    /// 按周执行的时候选择多少天(星期几)执行
    /// </summary>
    [Flags]
    public enum DaysOfWeek : int
    {
        [Description("星期日")]
        Sunday = 0,
        [Description("星期一")]
        Monday = 1,
        [Description("星期二")]
        Tuesday = 2,
        [Description("星期三")]
        Wednesday = 4,
        [Description("星期四")]
        Thursday = 8,
        [Description("星期五")]
        Friday = 0x10,
        [Description("星期六")]
        Saturday = 0x20
    }
    #endregion
    #region DaysOfMonth
    /// <summary>
    /// /当月的第几天执行
    /// </summary>
    [Flags]
    public enum DaysOfMonth
    {
        [Description("1")]
        D1=0,
        [Description("2")]
        D2=1,
        [Description("3")]
        D3=2,
        [Description("4")]
        D4 = 4,
        [Description("5")]
        D5 = 8,
        [Description("6")]
        D6 = 16,
        [Description("7")]
        D7 = 32,
        [Description("8")]
        D8 = 64,
        [Description("9")]
        D9 = 128,
        [Description("10")]
        D10 = 256,
        [Description("11")]
        D11 = 512,
        [Description("12")]
        D12 = 1024,
        [Description("13")]
        D13 = 2048,
        [Description("14")]
        D14 = 4096,
        [Description("15")]
        D15 = 8192,
        [Description("16")]
        D16 = 16384,
        [Description("17")]
        D17 = 32768,
        [Description("18")]
        D18 = 65536,
        [Description("19")]
        D19 = 131072,
        [Description("20")]
        D20 = 262144,
        [Description("21")]
        D21 = 524288,
        [Description("22")]
        D22 = 1048576,
        [Description("23")]
        D23 = 2097152,
        [Description("24")]
        D24 = 4194304,
        [Description("25")]
        D25 = 8388608,
        [Description("26")]
        D26 = 16777216,
        [Description("27")]
        D27 = 33554432,
        [Description("28")]
        D28 = 67108864,
        [Description("29")]
        D29 = 134217728,
        [Description("30")]
        D30 = 268435456,
        [Description("31")]
        D31 = 536870912,
        [Description("最后一个")]
        Last = 1073741824,
        
    }
    #endregion
    #region Months
    /// <summary>
    ///  按月选择
    /// </summary>
    [Flags]
    public enum Months
    {
        [Description("一月")]
        January = 0,
        [Description("二月")]
        February = 1,
        [Description("三月")]
        March = 2,
        [Description("四月")]
        April = 4,
        [Description("五月")]
        May = 8,
        [Description("六月")]
        June= 16,
        [Description("七月")]
        July= 32,
        [Description("八月")]
        August= 64,
        [Description("九月")]
        September = 128,
        [Description("十月")]
        October= 256,
        [Description("十一月")]
        November= 512,
        [Description("十二月")]
        December= 1024
        
    }
    #endregion
}

/*
 * Enums for authorization, purchase and license kinds.
 */
using System;
using System.ComponentModel;
using System.Web;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
   /// <summary>
   /// Try is 0, so it is the value when no other flag is set. The other members are distinct bits
   /// that can be combined.
   /// </summary>
   [Flags]
   public enum AuthType
    {
        [TypeConverter]
        [Description("试用")]
        Try = 0,
        [Description("正版")]
        Formal = 1,
        [Description("旗舰版")]
        NoLimit = 2,
        [Description("限次")]
        Limit = 4
    }
public enum BuyType
    {
        [Description("试用")]
        Try = 0,
        [Description("已购")]
        Formal = 1
    }
    public enum LicenseType
    {
        NA = 0,
        Normal = 1,
        Trial = 1
    }
}

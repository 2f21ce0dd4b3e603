/*
 * Holds one sc_vip_cashback row as a data contract, with one property per column in DataMember
 * Order 1 to 16. A static mapper builds such an object from the current row of a data reader.
 * Non-nullable columns map to value types. The nullable bigint and date columns, CashBackAmount
 * and CashBackEndDate, map to nullable types. The varchar columns map to strings that may hold
 * null. Because every column is read by name, a query may return the columns in any order, but it
 * must include all sixteen.
 */
using System.Data;
using System.Runtime.Serialization;
using TinyFx.Data;

namespace Jalvonia.DAL;

/// <summary>
/// 会员反水记录（sc_vip_cashback的一行）
/// </summary>
[DataContract]
public partial class Sc_vip_cashbackEO
{
    #region Columns
    /// <summary>订单id,PayOrder.DetailID</summary>
    [DataMember(Order = 1)]
    public string DetailID { get; set; }
    /// <summary>开启用户ID</summary>
    [DataMember(Order = 2)]
    public string UserID { get; set; }
    /// <summary>用户类型</summary>
    [DataMember(Order = 3)]
    public int UserKind { get; set; }
    /// <summary>来源ID</summary>
    [DataMember(Order = 4)]
    public string FromId { get; set; }
    /// <summary>来源类型</summary>
    [DataMember(Order = 5)]
    public int FromMode { get; set; }
    /// <summary>操作人</summary>
    [DataMember(Order = 6)]
    public string OperatorID { get; set; }
    /// <summary>所属国家</summary>
    [DataMember(Order = 7)]
    public string CountryID { get; set; }
    /// <summary>开启用户钱包货币</summary>
    [DataMember(Order = 8)]
    public string CurrencyID { get; set; }
    /// <summary>VIP等级</summary>
    [DataMember(Order = 9)]
    public int VipGrade { get; set; }
    /// <summary>金额</summary>
    [DataMember(Order = 10)]
    public long RewardAmount { get; set; }
    /// <summary>返水金额</summary>
    [DataMember(Order = 11)]
    public long? CashBackAmount { get; set; }
    /// <summary>奖励类型</summary>
    [DataMember(Order = 12)]
    public int RewardType { get; set; }
    /// <summary>流水倍数</summary>
    [DataMember(Order = 13)]
    public float FlowMultip { get; set; }
    /// <summary>返水开始日期</summary>
    [DataMember(Order = 14)]
    public DateTime CashBackBeginDate { get; set; }
    /// <summary>返水结束日期，null不限</summary>
    [DataMember(Order = 15)]
    public DateTime? CashBackEndDate { get; set; }
    /// <summary>记录时间</summary>
    [DataMember(Order = 16)]
    public DateTime RecDate { get; set; }
    #endregion

    #region MapDataReader
    /// <summary>
    /// 按列名读取一行；可为NULL的列读出null。
    /// </summary>
    public static Sc_vip_cashbackEO MapDataReader(IDataReader reader)
    {
        // Each call makes a fresh entity and fills it column by column. The two nullable
        // non-string columns are tested for DBNull before conversion, so a NULL becomes null
        // instead of going to ToInt64 or ToDateTime.
        var entity = new Sc_vip_cashbackEO();
        //## DetailID:varchar(50),PK
        entity.DetailID = reader.ToString("DetailID");
        //## UserID:varchar(50)
        entity.UserID = reader.ToString("UserID");
        //## UserKind:int,NON
        entity.UserKind = reader.ToInt32("UserKind");
        //## FromId:varchar(50)
        entity.FromId = reader.ToString("FromId");
        //## FromMode:int,NON
        entity.FromMode = reader.ToInt32("FromMode");
        //## OperatorID:varchar(50)
        entity.OperatorID = reader.ToString("OperatorID");
        //## CountryID:varchar(50)
        entity.CountryID = reader.ToString("CountryID");
        //## CurrencyID:varchar(50)
        entity.CurrencyID = reader.ToString("CurrencyID");
        //## VipGrade:int,NON
        entity.VipGrade = reader.ToInt32("VipGrade");
        //## RewardAmount:bigint,NON
        entity.RewardAmount = reader.ToInt64("RewardAmount");
        //## CashBackAmount:bigint
        entity.CashBackAmount = reader["CashBackAmount"] is DBNull ? null : reader.ToInt64("CashBackAmount");
        //## RewardType:int,NON
        entity.RewardType = reader.ToInt32("RewardType");
        //## FlowMultip:float,NON
        entity.FlowMultip = reader.ToSingle("FlowMultip");
        //## CashBackBeginDate:date,NON
        entity.CashBackBeginDate = reader.ToDateTime("CashBackBeginDate");
        //## CashBackEndDate:date
        entity.CashBackEndDate = reader["CashBackEndDate"] is DBNull ? null : reader.ToDateTime("CashBackEndDate");
        //## RecDate:datetime,NON
        entity.RecDate = reader.ToDateTime("RecDate");
        // The reader is neither advanced nor closed here. The caller loops over Read() and calls
        // this once per row.
        return entity;
    }
    #endregion
}

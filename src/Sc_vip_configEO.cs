/*
 * Holds one row of the VIP configuration table and builds instances from database rows. The
 * constructor gives fresh instances column defaults. MapDataReader creates an instance through
 * that constructor and then overwrites all 26 columns from the reader, so the defaults only
 * survive on instances built in code. Reading a row also copies VipID into OriginalVipID, which
 * raises HasOriginal, while GetPrimaryKeys and GetPrimaryKeysJson report the current VipID. The
 * DataMember orders fix the serialized member sequence to declaration order 1 to 26.
 */
using System.Data;
using System.Runtime.Serialization;
using TinyFx;
using TinyFx.Data;

namespace Jalvonia.DAL;

[Obsolete]
[DataContract]
public partial class Sc_vip_configEO : IRowMapper<Sc_vip_configEO>
{
    #region Constructors
    /// <summary>
    /// Only numeric and date columns get defaults here. The two flow multipliers start at 1, every
    /// other number is 0, and RecDate is the local time of construction (DateTime.Now, not UTC).
    /// OperatorID, CountryID and CurrencyID stay null.
    /// </summary>
    public Sc_vip_configEO()
    {
        #region Set ColumnDefaultValue
        //## GradeFlowMultip
        GradeFlowMultip = 1f;
        //## WeekFlowMultip
        WeekFlowMultip = 1f;
        //## CashRate
        CashRate = 0f;
        //## DayCashNumLimit
        DayCashNumLimit = 0;
        //## DayCashAmountLimit
        DayCashAmountLimit = 0L;
        //## IsHighlight
        IsHighlight = 0;
        //## PayMinAmount
        PayMinAmount = 0L;
        //## PayMaxAmount
        PayMaxAmount = 0L;
        //## CashBackDayRate
        CashBackDayRate = 0f;
        //## CashBackDayLossMin
        CashBackDayLossMin = 0L;
        //## CashBackDayRewardMax
        CashBackDayRewardMax = 0L;
        //## CashBackDayFlowMultip
        CashBackDayFlowMultip = 0f;
        //## CashBackWeekRate
        CashBackWeekRate = 0f;
        //## CashBackWeekLossMin
        CashBackWeekLossMin = 0L;
        //## CashBackWeekRewardMax
        CashBackWeekRewardMax = 0L;
        //## CashBackWeekFlowMultip
        CashBackWeekFlowMultip = 0f;
        //## RecDate
        RecDate = DateTime.Now;
        #endregion
    }
    #endregion

    #region Primary Keys
    /// <summary>
    /// False on a new instance and set to true only by assigning OriginalVipID. The protected
    /// setter lets subclasses change it, but outside code cannot.
    /// </summary>
    public bool HasOriginal { get; protected set; }
    private int _originalVipID;
    public int OriginalVipID
    {
        get { return _originalVipID; }
        // Assigning any value marks the entity as having an original key, even 0 or the same value
        // again.
        set { HasOriginal = true; _originalVipID = value; }
    }

    /// <summary>
    /// Builds a new dictionary on each call, keyed by column name, from the current VipID rather
    /// than OriginalVipID. A row loaded with VipID 3 and then changed to 5 yields {VipID: 5} here,
    /// while OriginalVipID stays 3.
    /// </summary>
    public Dictionary<string, object?> GetPrimaryKeys() => new()
        {
            ["VipID"] = VipID,
        };
    /// <summary>
    /// Serializes the same one-entry dictionary to JSON through SerializerUtil, so it also reflects
    /// the current VipID.
    /// </summary>
    public string GetPrimaryKeysJson() => SerializerUtil.SerializeJson(GetPrimaryKeys());
    #endregion

    #region Columns
    /// <summary>VipID</summary>
    [DataMember(Order = 1)]
    public int VipID { get; set; }
    /// <summary>运营商ID</summary>
    [DataMember(Order = 2)]
    public string? OperatorID { get; set; }
    /// <summary>国家ID</summary>
    [DataMember(Order = 3)]
    public string? CountryID { get; set; }
    /// <summary>币种ID</summary>
    [DataMember(Order = 4)]
    public string? CurrencyID { get; set; }
    /// <summary>VIP等级</summary>
    [DataMember(Order = 5)]
    public int VipGrade { get; set; }
    /// <summary>入会时最小投注额</summary>
    [DataMember(Order = 6)]
    public long BetMinAmount { get; set; }
    /// <summary>入会时最大投注额</summary>
    [DataMember(Order = 7)]
    public long BetMaxAmount { get; set; }
    /// <summary>升级棋牌VIP奖金</summary>
    [DataMember(Order = 8)]
    public long GradeReward { get; set; }
    /// <summary>升级棋牌VIP奖金流水倍数</summary>
    [DataMember(Order = 9)]
    public float GradeFlowMultip { get; set; }
    /// <summary>晋级棋牌周奖金</summary>
    [DataMember(Order = 10)]
    public long WeekReward { get; set; }
    /// <summary>晋级棋牌周奖金流水倍数</summary>
    [DataMember(Order = 11)]
    public float WeekFlowMultip { get; set; }
    /// <summary>提现手续费比率</summary>
    [DataMember(Order = 12)]
    public float CashRate { get; set; }
    /// <summary>提现每天次数</summary>
    [DataMember(Order = 13)]
    public int DayCashNumLimit { get; set; }
    /// <summary>提现每日金额</summary>
    [DataMember(Order = 14)]
    public long DayCashAmountLimit { get; set; }
    /// <summary>日/周返水是否高亮</summary>
    [DataMember(Order = 15)]
    public int IsHighlight { get; set; }
    /// <summary>单笔最小充值额度</summary>
    [DataMember(Order = 16)]
    public long PayMinAmount { get; set; }
    /// <summary>单笔最大充值额度</summary>
    [DataMember(Order = 17)]
    public long PayMaxAmount { get; set; }
    /// <summary>日返水比例</summary>
    [DataMember(Order = 18)]
    public float CashBackDayRate { get; set; }
    /// <summary>日返水条件，亏损额度</summary>
    [DataMember(Order = 19)]
    public long CashBackDayLossMin { get; set; }
    /// <summary>日返水最大奖励额</summary>
    [DataMember(Order = 20)]
    public long CashBackDayRewardMax { get; set; }
    /// <summary>日返水流水倍数</summary>
    [DataMember(Order = 21)]
    public float CashBackDayFlowMultip { get; set; }
    /// <summary>周返水比例</summary>
    [DataMember(Order = 22)]
    public float CashBackWeekRate { get; set; }
    /// <summary>周返水条件，亏损额度</summary>
    [DataMember(Order = 23)]
    public long CashBackWeekLossMin { get; set; }
    /// <summary>周返水最大奖励额</summary>
    [DataMember(Order = 24)]
    public long CashBackWeekRewardMax { get; set; }
    /// <summary>周返水流水倍数</summary>
    [DataMember(Order = 25)]
    public float CashBackWeekFlowMultip { get; set; }
    /// <summary>添加日期</summary>
    [DataMember(Order = 26)]
    public DateTime RecDate { get; set; }
    #endregion

    #region IRowMapper<Sc_vip_configEO>
    /// <summary>
    /// This is the instance form that IRowMapper needs. It ignores the instance's own values and
    /// returns a new entity from the static mapper.
    /// </summary>
    public Sc_vip_configEO MapRow(IDataReader reader) => MapDataReader(reader);
    /// <summary>
    /// Reads each column by name with the reader helper that matches its type: float columns
    /// through ToSingle, bigint through ToInt64, and the tinyint IsHighlight widened through
    /// ToInt32. The reader must already be positioned on a row.
    /// </summary>
    public static Sc_vip_configEO MapDataReader(IDataReader reader)
    {
        // All of the constructor's defaults, including its DateTime.Now, are replaced below, so a
        // mapped entity carries only database values.
        var entity = new Sc_vip_configEO();
        //## VipID:int,PK
        entity.VipID = reader.ToInt32("VipID");
        // Records the key as loaded and sets HasOriginal to true, so later edits to VipID can be
        // told apart from the stored key.
        entity.OriginalVipID = entity.VipID;
        //## OperatorID:varchar(50)
        entity.OperatorID = reader.ToString("OperatorID");
        //## CountryID:varchar(50)
        entity.CountryID = reader.ToString("CountryID");
        //## CurrencyID:varchar(50)
        entity.CurrencyID = reader.ToString("CurrencyID");
        //## VipGrade:int,NON
        entity.VipGrade = reader.ToInt32("VipGrade");
        //## BetMinAmount:bigint,NON
        entity.BetMinAmount = reader.ToInt64("BetMinAmount");
        //## BetMaxAmount:bigint,NON
        entity.BetMaxAmount = reader.ToInt64("BetMaxAmount");
        //## GradeReward:bigint,NON
        entity.GradeReward = reader.ToInt64("GradeReward");
        //## GradeFlowMultip:float,NON
        entity.GradeFlowMultip = reader.ToSingle("GradeFlowMultip");
        //## WeekReward:bigint,NON
        entity.WeekReward = reader.ToInt64("WeekReward");
        //## WeekFlowMultip:float,NON
        entity.WeekFlowMultip = reader.ToSingle("WeekFlowMultip");
        //## CashRate:float,NON
        entity.CashRate = reader.ToSingle("CashRate");
        //## DayCashNumLimit:int,NON
        entity.DayCashNumLimit = reader.ToInt32("DayCashNumLimit");
        //## DayCashAmountLimit:bigint,NON
        entity.DayCashAmountLimit = reader.ToInt64("DayCashAmountLimit");
        //## IsHighlight:tinyint,NON
        entity.IsHighlight = reader.ToInt32("IsHighlight");
        //## PayMinAmount:bigint,NON
        entity.PayMinAmount = reader.ToInt64("PayMinAmount");
        //## PayMaxAmount:bigint,NON
        entity.PayMaxAmount = reader.ToInt64("PayMaxAmount");
        //## CashBackDayRate:float,NON
        entity.CashBackDayRate = reader.ToSingle("CashBackDayRate");
        //## CashBackDayLossMin:bigint,NON
        entity.CashBackDayLossMin = reader.ToInt64("CashBackDayLossMin");
        //## CashBackDayRewardMax:bigint,NON
        entity.CashBackDayRewardMax = reader.ToInt64("CashBackDayRewardMax");
        //## CashBackDayFlowMultip:float,NON
        entity.CashBackDayFlowMultip = reader.ToSingle("CashBackDayFlowMultip");
        //## CashBackWeekRate:float,NON
        entity.CashBackWeekRate = reader.ToSingle("CashBackWeekRate");
        //## CashBackWeekLossMin:bigint,NON
        entity.CashBackWeekLossMin = reader.ToInt64("CashBackWeekLossMin");
        //## CashBackWeekRewardMax:bigint,NON
        entity.CashBackWeekRewardMax = reader.ToInt64("CashBackWeekRewardMax");
        //## CashBackWeekFlowMultip:float,NON
        entity.CashBackWeekFlowMultip = reader.ToSingle("CashBackWeekFlowMultip");
        //## RecDate:datetime,NON
        entity.RecDate = reader.ToDateTime("RecDate");
        // The returned entity always has HasOriginal true, unlike one created with new.
        return entity;
    }
    #endregion
}

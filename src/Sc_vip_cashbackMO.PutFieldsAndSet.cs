/*
 * Writes single columns of the sc_vip_cashback table and upserts whole rows through the TinyFx
 * MySQL table object this partial class extends. For RewardAmount, CashBackAmount, RewardType,
 * FlowMultip, CashBackBeginDate, CashBackEndDate and RecDate, methods either update the row whose
 * DetailID matches, or update that column in every row of the table. A private Repair...ByPKData
 * builder produces the keyed statement and its parameters, and the sync and async keyed callers
 * both send what it builds. Nullable arguments are bound as DBNull, so null writes SQL NULL. Set
 * reads the row by DetailID first, then adds or updates the row depending on that result.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;
using TinyFx;
using TinyFx.Data;
using TinyFx.Data.ORM;
using TinyFx.Data.MySql;
using MySql.Data.MySqlClient;

namespace Jalvonia.DAL
{
  /// <summary>
  /// MO: sc_vip_cashback
  /// Table: sc_vip_cashback
  /// 会员反水，用于人工发放的反水
  ///</summary>
  public partial class Sc_vip_cashbackMO : MySqlTableMO<Sc_vip_cashbackEO>
  {
		#region 单字段PutXXX方法
    /// <summary>
    /// 修改记录： 金额
    /// </summary>
    public async Task<int> PutRewardAmountByPKAsync(string detailID, Int64 rewardAmount, TransactionManager tm_ = null)
    {
      // The keyed statement and its parameters come from RepairPutRewardAmountByPKData, so every
      // keyed RewardAmount call sends the same text. The returned int is whatever
      // ExecSqlNonQueryAsync reports, passed back unchanged.
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutRewardAmountByPKData(detailID, rewardAmount, out sql_, out paras_);
      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// Both outputs are assigned here, which satisfies the out contract before the caller executes
    /// anything. The line break inside the verbatim string is only whitespace in the SQL. The
    /// parameter names must match the @ placeholders exactly, or the statement has an unbound
    /// parameter.
    /// </summary>
    private void RepairPutRewardAmountByPKData(string detailID, Int64 rewardAmount, out string sql_, out List<MySqlParameter> paras_)
    {
      sql_ = @$"UPDATE {TableName} SET `RewardAmount` = @RewardAmount 
 WHERE `DetailID` = @DetailID";
      //准备参数
      paras_ = new List<MySqlParameter>
      {
        Database.CreateInParameter("@RewardAmount", rewardAmount, MySqlDbType.Int64),
        Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarChar),
      };
    }

    /// <summary>
    /// 修改记录： 金额
    /// </summary>
    public int PutRewardAmount(Int64 rewardAmount, TransactionManager tm_ = null)
    {
      // There is no WHERE clause, so this sets the same RewardAmount on every row. For example, on
      // a table of 3 rows with rewardAmount = 500, all 3 rows end with 500.
      string sql_ = $"UPDATE {TableName} SET `RewardAmount` = @RewardAmount";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@RewardAmount", rewardAmount, MySqlDbType.Int64),
      };

      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 金额
    /// </summary>
    public async Task<int> PutRewardAmountAsync(Int64 rewardAmount, TransactionManager tm_ = null)
    {
      // This is the awaitable form of PutRewardAmount and sends the same unfiltered statement, so
      // every row is changed here as well.
      string sql_ = $"UPDATE {TableName} SET `RewardAmount` = @RewardAmount";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@RewardAmount", rewardAmount, MySqlDbType.Int64),
      };

      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 返水金额
    /// </summary>
    public int PutCashBackAmountByPK(string detailID, Int64? cashBackAmount, TransactionManager tm_ = null)
    {
      // The sync and async keyed forms share RepairPutCashBackAmountByPKData. Change the SQL or
      // the parameter binding there and both paths pick it up.
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutCashBackAmountByPKData(detailID, cashBackAmount, out sql_, out paras_);
      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 返水金额
    /// </summary>
    public async Task<int> PutCashBackAmountByPKAsync(string detailID, Int64? cashBackAmount, TransactionManager tm_ = null)
    {
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutCashBackAmountByPKData(detailID, cashBackAmount, out sql_, out paras_);
      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// The (object) cast gives the ?? operator a common type for long? and DBNull. When
    /// cashBackAmount is null the column is written as SQL NULL. When it is 1200, the boxed 1200 is
    /// bound as Int64.
    /// </summary>
    private void RepairPutCashBackAmountByPKData(string detailID, Int64? cashBackAmount, out string sql_, out List<MySqlParameter> paras_)
    {
      sql_ = @$"UPDATE {TableName} SET `CashBackAmount` = @CashBackAmount 
 WHERE `DetailID` = @DetailID";
      //准备参数
      paras_ = new List<MySqlParameter>
      {
        Database.CreateInParameter("@CashBackAmount", cashBackAmount ?? (object)DBNull.Value, MySqlDbType.Int64),
        Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarChar),
      };
    }

    /// <summary>
    /// 修改记录： 返水金额
    /// </summary>
    public int PutCashBackAmount(Int64? cashBackAmount, TransactionManager tm_ = null)
    {
      // There is no WHERE clause, so every row receives the value. Passing null sets
      // CashBackAmount to NULL on all rows at once.
      string sql_ = $"UPDATE {TableName} SET `CashBackAmount` = @CashBackAmount";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@CashBackAmount", cashBackAmount ?? (object)DBNull.Value, MySqlDbType.Int64),
      };

      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 返水金额
    /// </summary>
    public async Task<int> PutCashBackAmountAsync(Int64? cashBackAmount, TransactionManager tm_ = null)
    {
      // This is the async twin of PutCashBackAmount, with the same null-to-DBNull rule and the
      // same whole-table scope.
      string sql_ = $"UPDATE {TableName} SET `CashBackAmount` = @CashBackAmount";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@CashBackAmount", cashBackAmount ?? (object)DBNull.Value, MySqlDbType.Int64),
      };

      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 奖励类型
    /// </summary>
    public int PutRewardTypeByPK(string detailID, Int32 rewardType, TransactionManager tm_ = null)
    {
      // The keyed RewardType update goes through RepairPutRewardTypeByPKData, so the sync and
      // async keyed calls send identical SQL.
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutRewardTypeByPKData(detailID, rewardType, out sql_, out paras_);
      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 奖励类型
    /// </summary>
    public async Task<int> PutRewardTypeByPKAsync(string detailID, Int32 rewardType, TransactionManager tm_ = null)
    {
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutRewardTypeByPKData(detailID, rewardType, out sql_, out paras_);
      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// rewardType is a non-nullable Int32 bound as MySqlDbType.Int32, so this path cannot write
    /// NULL to the column.
    /// </summary>
    private void RepairPutRewardTypeByPKData(string detailID, Int32 rewardType, out string sql_, out List<MySqlParameter> paras_)
    {
      sql_ = @$"UPDATE {TableName} SET `RewardType` = @RewardType 
 WHERE `DetailID` = @DetailID";
      //准备参数
      paras_ = new List<MySqlParameter>
      {
        Database.CreateInParameter("@RewardType", rewardType, MySqlDbType.Int32),
        Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarChar),
      };
    }

    /// <summary>
    /// 修改记录： 奖励类型
    /// </summary>
    public int PutRewardType(Int32 rewardType, TransactionManager tm_ = null)
    {
      // There is no WHERE clause, so the given RewardType is stamped onto every row of the table.
      string sql_ = $"UPDATE {TableName} SET `RewardType` = @RewardType";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@RewardType", rewardType, MySqlDbType.Int32),
      };

      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 奖励类型
    /// </summary>
    public async Task<int> PutRewardTypeAsync(Int32 rewardType, TransactionManager tm_ = null)
    {
      // This is the async twin of PutRewardType and likewise updates every row.
      string sql_ = $"UPDATE {TableName} SET `RewardType` = @RewardType";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@RewardType", rewardType, MySqlDbType.Int32),
      };

      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 流水倍数
    /// </summary>
    public int PutFlowMultipByPK(string detailID, float flowMultip, TransactionManager tm_ = null)
    {
      // The keyed FlowMultip update goes through RepairPutFlowMultipByPKData, which is shared with
      // the async keyed overload.
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutFlowMultipByPKData(detailID, flowMultip, out sql_, out paras_);
      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 流水倍数
    /// </summary>
    public async Task<int> PutFlowMultipByPKAsync(string detailID, float flowMultip, TransactionManager tm_ = null)
    {
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutFlowMultipByPKData(detailID, flowMultip, out sql_, out paras_);
      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// flowMultip is a single-precision float and is bound as MySqlDbType.Float. A value such as
    /// 1.5 is exact, but 0.1 travels as its nearest float.
    /// </summary>
    private void RepairPutFlowMultipByPKData(string detailID, float flowMultip, out string sql_, out List<MySqlParameter> paras_)
    {
      sql_ = @$"UPDATE {TableName} SET `FlowMultip` = @FlowMultip 
 WHERE `DetailID` = @DetailID";
      //准备参数
      paras_ = new List<MySqlParameter>
      {
        Database.CreateInParameter("@FlowMultip", flowMultip, MySqlDbType.Float),
        Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarChar),
      };
    }

    /// <summary>
    /// 修改记录： 流水倍数
    /// </summary>
    public int PutFlowMultip(float flowMultip, TransactionManager tm_ = null)
    {
      // There is no WHERE clause, so every row gets this FlowMultip.
      string sql_ = $"UPDATE {TableName} SET `FlowMultip` = @FlowMultip";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@FlowMultip", flowMultip, MySqlDbType.Float),
      };

      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 流水倍数
    /// </summary>
    public async Task<int> PutFlowMultipAsync(float flowMultip, TransactionManager tm_ = null)
    {
      // This is the async twin of PutFlowMultip and has the same whole-table scope.
      string sql_ = $"UPDATE {TableName} SET `FlowMultip` = @FlowMultip";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@FlowMultip", flowMultip, MySqlDbType.Float),
      };

      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 返水开始日期
    /// </summary>
    public int PutCashBackBeginDateByPK(string detailID, DateTime cashBackBeginDate, TransactionManager tm_ = null)
    {
      // CashBackBeginDate is non-nullable here, so a keyed call always writes a concrete date. It
      // shares its builder with the async keyed overload.
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutCashBackBeginDateByPKData(detailID, cashBackBeginDate, out sql_, out paras_);
      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 返水开始日期
    /// </summary>
    public async Task<int> PutCashBackBeginDateByPKAsync(string detailID, DateTime cashBackBeginDate, TransactionManager tm_ = null)
    {
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutCashBackBeginDateByPKData(detailID, cashBackBeginDate, out sql_, out paras_);
      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// The parameter is typed Date, unlike RecDate, which uses DateTime. Callers should not depend
    /// on the time-of-day part of cashBackBeginDate being stored.
    /// </summary>
    private void RepairPutCashBackBeginDateByPKData(string detailID, DateTime cashBackBeginDate, out string sql_, out List<MySqlParameter> paras_)
    {
      sql_ = @$"UPDATE {TableName} SET `CashBackBeginDate` = @CashBackBeginDate 
 WHERE `DetailID` = @DetailID";
      //准备参数
      paras_ = new List<MySqlParameter>
      {
        Database.CreateInParameter("@CashBackBeginDate", cashBackBeginDate, MySqlDbType.Date),
        Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarChar),
      };
    }

    /// <summary>
    /// 修改记录： 返水开始日期
    /// </summary>
    public int PutCashBackBeginDate(DateTime cashBackBeginDate, TransactionManager tm_ = null)
    {
      // There is no WHERE clause, so this begin date is written to every row.
      string sql_ = $"UPDATE {TableName} SET `CashBackBeginDate` = @CashBackBeginDate";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@CashBackBeginDate", cashBackBeginDate, MySqlDbType.Date),
      };

      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 返水开始日期
    /// </summary>
    public async Task<int> PutCashBackBeginDateAsync(DateTime cashBackBeginDate, TransactionManager tm_ = null)
    {
      // This is the async twin of PutCashBackBeginDate and also updates all rows.
      string sql_ = $"UPDATE {TableName} SET `CashBackBeginDate` = @CashBackBeginDate";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@CashBackBeginDate", cashBackBeginDate, MySqlDbType.Date),
      };

      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 返水结束日期
    /// </summary>
    public int PutCashBackEndDateByPK(string detailID, DateTime? cashBackEndDate, TransactionManager tm_ = null)
    {
      // CashBackEndDate accepts null. A null argument clears the column for the matching DetailID
      // rather than being rejected.
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutCashBackEndDateByPKData(detailID, cashBackEndDate, out sql_, out paras_);
      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 返水结束日期
    /// </summary>
    public async Task<int> PutCashBackEndDateByPKAsync(string detailID, DateTime? cashBackEndDate, TransactionManager tm_ = null)
    {
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutCashBackEndDateByPKData(detailID, cashBackEndDate, out sql_, out paras_);
      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// A null cashBackEndDate becomes DBNull.Value and is written as SQL NULL. A value is bound
    /// with MySqlDbType.Date, the same as the begin date.
    /// </summary>
    private void RepairPutCashBackEndDateByPKData(string detailID, DateTime? cashBackEndDate, out string sql_, out List<MySqlParameter> paras_)
    {
      sql_ = @$"UPDATE {TableName} SET `CashBackEndDate` = @CashBackEndDate 
 WHERE `DetailID` = @DetailID";
      //准备参数
      paras_ = new List<MySqlParameter>
      {
        Database.CreateInParameter("@CashBackEndDate", cashBackEndDate ?? (object)DBNull.Value, MySqlDbType.Date),
        Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarChar),
      };
    }

    /// <summary>
    /// 修改记录： 返水结束日期
    /// </summary>
    public int PutCashBackEndDate(DateTime? cashBackEndDate, TransactionManager tm_ = null)
    {
      // There is no WHERE clause, so the end date, or NULL, is applied to every row.
      string sql_ = $"UPDATE {TableName} SET `CashBackEndDate` = @CashBackEndDate";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@CashBackEndDate", cashBackEndDate ?? (object)DBNull.Value, MySqlDbType.Date),
      };

      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 返水结束日期
    /// </summary>
    public async Task<int> PutCashBackEndDateAsync(DateTime? cashBackEndDate, TransactionManager tm_ = null)
    {
      // This is the async twin of PutCashBackEndDate, with the same null handling and whole-table
      // scope.
      string sql_ = $"UPDATE {TableName} SET `CashBackEndDate` = @CashBackEndDate";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@CashBackEndDate", cashBackEndDate ?? (object)DBNull.Value, MySqlDbType.Date),
      };

      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 记录时间
    /// </summary>
    public int PutRecDateByPK(string detailID, DateTime recDate, TransactionManager tm_ = null)
    {
      // The keyed RecDate update goes through RepairPutRecDateByPKData, which is shared with the
      // async keyed overload.
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutRecDateByPKData(detailID, recDate, out sql_, out paras_);
      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 记录时间
    /// </summary>
    public async Task<int> PutRecDateByPKAsync(string detailID, DateTime recDate, TransactionManager tm_ = null)
    {
      string sql_;
      List<MySqlParameter> paras_;
      RepairPutRecDateByPKData(detailID, recDate, out sql_, out paras_);
      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

    /// <summary>
    /// RecDate is bound as MySqlDbType.DateTime, so the time of day travels with it, unlike the two
    /// Date-typed cashback columns.
    /// </summary>
    private void RepairPutRecDateByPKData(string detailID, DateTime recDate, out string sql_, out List<MySqlParameter> paras_)
    {
      sql_ = @$"UPDATE {TableName} SET `RecDate` = @RecDate 
 WHERE `DetailID` = @DetailID";
      //准备参数
      paras_ = new List<MySqlParameter>
      {
        Database.CreateInParameter("@RecDate", recDate, MySqlDbType.DateTime),
        Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarChar),
      };
    }

    /// <summary>
    /// 修改记录： 记录时间
    /// </summary>
    public int PutRecDate(DateTime recDate, TransactionManager tm_ = null)
    {
      // There is no WHERE clause, so every row receives the same RecDate.
      string sql_ = $"UPDATE {TableName} SET `RecDate` = @RecDate";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@RecDate", recDate, MySqlDbType.DateTime),
      };

      // 执行更新
      return Database.ExecSqlNonQuery(sql_, paras_, tm_);
    }

    /// <summary>
    /// 修改记录： 记录时间
    /// </summary>
    public async Task<int> PutRecDateAsync(DateTime recDate, TransactionManager tm_ = null)
    {
      // This is the async twin of PutRecDate and updates all rows.
      string sql_ = $"UPDATE {TableName} SET `RecDate` = @RecDate";

      //准备参数
      var paras_ = new MySqlParameter[]
      {
        Database.CreateInParameter("@RecDate", recDate, MySqlDbType.DateTime),
      };

      // 执行更新
      return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
    }

		#endregion

    /// <summary>
    /// 新增或修改Model。根据主键是否存在
    /// </summary>
    public bool Set(Sc_vip_cashbackEO item, TransactionManager tm = null)
    {
      // isInsert stays true unless the update branch runs, so its final value tells which of the
      // two writes was performed.
      bool isInsert = true;
      // The existence check reads by DetailID inside the caller's transaction, so a row that tm
      // added earlier is seen. The key on the item decides which path runs.
      var srcItem = GetByPK(item.DetailID, tm);
      // A null result from GetByPK means no row has item.DetailID, so the whole item is inserted
      // through the base Add.
      if (srcItem == null)
        base.Add(item, tm);
      else
      {
        // A row with this key exists, so Put writes the item over it. Any column values in the
        // stored row are replaced by those on item, not merged with them.
        this.Put(item, tm);
        isInsert = false;
      }
      // Returns true when the item was inserted and false when an existing row was updated.
      // Callers can use this to tell a new cashback record from a changed one.
      return isInsert;
    }
  }
}

using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

using System.Threading.Tasks;
using TinyFx.Data;
using TinyFx.Data.MySql;

namespace Jalvonia.DAL;
    /// <summary>
    /// 返佣订单明细表(sc_vip_cashback)操作对象
    /// </summary>
    public partial class Sc_vip_cashbackMO : MySqlTableMO<Sc_vip_cashbackEO>
    {
    
        #region 设置字段值
        /// <summary>
        /// 设置字段值：返佣提高金额，只有线上充值大于等于remark时才为true.
        /// 必设字段
        /// </summary>
        async public Task<int> PutCashBackAmountAsync(long? cashBackAmount, TransactionManager tm_ = null)
        {
            // No WHERE clause, so every row in the table gets the same CashBackAmount; the return
            // value is the number of rows affected.
            string sql = $"UPDATE {TableName} SET `CashBackAmount` = @CashBackAmount";
            // A null amount is sent as DBNull.Value, which writes SQL NULL rather than failing
            // when the parameter is bound.
            MySqlParameter[] paras_ = new[] {Database.CreateInParameter("@CashBackAmount", (object)cashBackAmount ?? DBNull.Value,(MySql.Data.MySqlClient.MySqlDbType)MySql.Data.MySqlClient.MySqlDbType.Int64,0)}; 
            return await Database.ExecSqlNonQueryAsync(sql, paras_, tm_);
        }
        /// <summary>
        /// 设置字段值：订单返利开始时间.
        /// 必设字段
        /// </summary>
        async public Task<int> PutCashBackBeginDateAsync(DateTime cashBackBeginDate, TransactionManager tm_ = null)
        {
            string sql = $"UPDATE {TableName} SET `CashBackBeginDate` = @CashBackBeginDate";
            // The parameter is typed as Date, so the time of day in cashBackBeginDate may not be
            // kept in the column.
            MySqlParameter[] paras_ = new[] {Database.CreateInParameter("@CashBackBeginDate", cashBackBeginDate,(MySql.Data.MySqlClient.MySqlDbType)MySql.Data.MySqlClient.MySqlDbType.Date,0)}; 
            return await Database.ExecSqlNonQueryAsync(sql, paras_, tm_);
        }
        /// <summary>
        /// 设置字段值：返利截止日,null不限.
        /// 必设字段
        /// </summary>
        async public Task<int> PutCashBackEndDateAsync(DateTime? cashBackEndDate, TransactionManager tm_ = null)
        {
            string sql = $"UPDATE {TableName} SET `CashBackEndDate` = @CashBackEndDate";
            // Passing null writes SQL NULL, which the summary reads as no end limit; like the
            // other setters this touches all rows.
            MySqlParameter[] paras_ = new[] {Database.CreateInParameter("@CashBackEndDate", (object)cashBackEndDate ?? DBNull.Value,(MySql.Data.MySqlClient.MySqlDbType)MySql.Data.MySqlClient.MySqlDbType.Date,0)}; 
            return await Database.ExecSqlNonQueryAsync(sql, paras_, tm_);
        }
        /// <summary>
        /// 设置字段值：国家id VIP.CountryID.
        /// 必设字段
        /// </summary>
        async public Task<int> PutCountryIDAsync(string countryID, TransactionManager tm_ = null)
        {
            string sql = $"UPDATE {TableName} SET `CountryID` = @CountryID";
            // A null countryID is written as SQL NULL; an empty string is written as it is and is
            // not turned into NULL.
            MySqlParameter[] paras_ = new[] {Database.CreateInParameter("@CountryID", (object)countryID ?? DBNull.Value,(MySql.Data.MySqlClient.MySqlDbType)MySql.Data.MySqlClient.MySqlDbType.VarChar,0)}; 
            return await Database.ExecSqlNonQueryAsync(sql, paras_, tm_);
        }
        /// <summary>
        /// 设置字段值：币种id VIP.CurrencyID.
        /// 必设字段
        /// </summary>
        async public Task<int> PutCurrencyIDAsync(string currencyID, TransactionManager tm_ = null)
        {
            string sql = $"UPDATE {TableName} SET `CurrencyID` = @CurrencyID";
            MySqlParameter[] paras_ = new[] {Database.CreateInParameter("@CurrencyID", (object)currencyID ?? DBNull.Value,(MySql.Data.MySqlClient.MySqlDbType)MySql.Data.MySqlClient.MySqlDbType.VarChar,0)}; 
            return await Database.ExecSqlNonQueryAsync(sql, paras_, tm_);
        }
        /// <summary>
        /// 设置字段值：返点流水倍数.
        /// 必设字段
        /// </summary>
        async public Task<int> PutFlowMultipAsync(float flowMultip, TransactionManager tm_ = null)
        {
            string sql = $"UPDATE {TableName} SET `FlowMultip` = @FlowMultip";
            // The float value goes in as a single-precision Float, so a multiple such as 1.1 is
            // stored as its nearest float, not exactly.
            MySqlParameter[] paras_ = new[] {Database.CreateInParameter("@FlowMultip", flowMultip,(MySql.Data.MySqlClient.MySqlDbType)MySql.Data.MySqlClient.MySqlDbType.Float,0)}; 
            return await Database.ExecSqlNonQueryAsync(sql, paras_, tm_);
        }
        /// <summary>
        /// 设置字段值：充值返点活动id，PayOrder.PayOperationID, 0为计划返点.
        /// 必设字段
        /// </summary>
        async public Task<int> PutFromIdAsync(string fromId, TransactionManager tm_ = null)
        {
            string sql = $"UPDATE {TableName} SET `FromId` = @FromId";
            // FromId is a string column, so the summary's 0 for a planned rebate would be stored
            // as text.
            MySqlParameter[] paras_ = new[] {Database.CreateInParameter("@FromId", (object)fromId ?? DBNull.Value,(MySql.Data.MySqlClient.MySqlDbType)MySql.Data.MySqlClient.MySqlDbType.VarChar,0)}; 
            return await Database.ExecSqlNonQueryAsync(sql, paras_, tm_);
        }
        /// <summary>
        /// 设置字段值：来源类型, 0注册返佣，1充值优惠，2手动设置.
        /// 必设字段
        /// </summary>
        async public Task<int> PutFromModeAsync(int fromMode, TransactionManager tm_ = null)
        {
            string sql = $"UPDATE {TableName} SET `FromMode` = @FromMode";
            // The value is written without a range check, so any int is stored, not only the
            // listed modes 0, 1 and 2.
            MySqlParameter[] paras_ = new[] {Database.CreateInParameter("@FromMode", fromMode,(MySql.Data.MySqlClient.MySqlDbType)MySql.Data.MySqlClient.MySqlDbType.Int32,0)}; 
            return await Database.ExecSqlNonQueryAsync(sql, paras_, tm_);
        }
        /// <summary>
        /// 设置字段值：操作人，当fromMod=2时传值.
        /// 必设字段
        /// </summary>
        async public Task<int> PutOperatorIDAsync(string operatorID, TransactionManager tm_ = null)
        {
            string sql = $"UPDATE {TableName} SET `OperatorID` = @OperatorID";
            // Typed as String rather than VarChar like the other id setters; null becomes SQL
            // NULL. Whether fromMode is 2 is not checked here.
            MySqlParameter[] paras_ = new[] {Database.CreateInParameter("@OperatorID", (object)operatorID ?? DBNull.Value,(MySql.Data.MySqlClient.MySqlDbType)MySql.Data.MySqlClient.MySqlDbType.String,0)}; 
            return await Database.ExecSqlNonQueryAsync(sql, paras_, tm_);
        }
        #endregion

        #region 修改、删除
        /// <summary>
        /// 修改字段值
        /// </summary>
        /// <param name="detailID">订单id,PayOrder.DetailID</param>
        /// <param name="tm_">事务管理器</param>
        async public Task<int> PutAsync(string detailID, string set_, IEnumerable<MySqlParameter> paras_, TransactionManager tm_ = null)
        {
            // Only the row whose DetailID matches is updated; if no row matches, the result is 0
            // and no error is raised.
            var where_ = $"`DetailID` = @DetailID";
            // A null detailID is passed without conversion to DBNull, so whether it matches any
            // row depends on the data layer.
            var detailIDPara_ = Database.CreateInParameter("@DetailID", detailID, (MySql.Data.MySqlClient.MySqlDbType)MySql.Data.MySqlClient.MySqlDbType.VarChar, 0);
            List<MySqlParameter> lp_detailIDPara_ = new List<MySqlParameter> {detailIDPara_};
            // Merges the caller's SET parameters with @DetailID into one list, so set_ must not
            // define its own @DetailID or the names will clash.
            return await PutAsync(set_, where_, ConcatParameters(paras_, lp_detailIDPara_), tm_);
        }
        #endregion
    }

/*
 * Writes single columns of the cashback table through parameterised UPDATE statements, one async
 * method per column. Each method builds the SQL against TableName, binds the value as one typed
 * input parameter, and passes both with the caller's tm_ to Database.ExecSqlNonQueryAsync,
 * returning that call's integer result. None of the statements has a WHERE clause, so every call
 * sets the column on every row of the table. The methods share no state and can be called in any
 * order.
 */
using MySql.Data.MySqlClient;
using TinyFx.Data;
using TinyFx.Data.MySql;

namespace Jalvonia.DAL;

[Obsolete]
public partial class Sc_vip_cashbackMO : MySqlTableMO<Sc_vip_cashbackEO>
{
    public async Task<int> SetOperatorIDAsync(TransactionManager? tm_, string? operatorID)
    {
        // The column name is fixed text and only the value travels as @OperatorID, so the argument
        // never becomes part of the SQL string.
        var sql = $"UPDATE {TableName} SET `OperatorID` = @OperatorID";
        // A null operatorID is sent as DBNull.Value, which gives SQL NULL. The cast to object?
        // lets the string and DBNull share one ?? expression.
        var parameters = new[] { Database.CreateInParameter("@OperatorID", operatorID ?? (object?)DBNull.Value, MySqlDbType.VarChar, 0), };
        return await Database.ExecSqlNonQueryAsync(sql, parameters, tm_);
    }
    public async Task<int> SetUserIDAsync(TransactionManager? tm_, string? userID)
    {
        var sql = $"UPDATE {TableName} SET `UserID` = @UserID";
        var parameters = new[] { Database.CreateInParameter("@UserID", userID ?? (object?)DBNull.Value, MySqlDbType.VarChar, 0), };
        return await Database.ExecSqlNonQueryAsync(sql, parameters, tm_);
    }
    public async Task<int> SetUserKindAsync(TransactionManager? tm_, int userKind)
    {
        var sql = $"UPDATE {TableName} SET `UserKind` = @UserKind";
        // Value-type setters like this one cannot receive null, so they bind the argument directly
        // with a matching MySqlDbType: Int32 here, and Int64 and DateTime below.
        var parameters = new[] { Database.CreateInParameter("@UserKind", userKind, MySqlDbType.Int32, 0), };
        return await Database.ExecSqlNonQueryAsync(sql, parameters, tm_);
    }
    public async Task<int> SetVipGradeAsync(TransactionManager? tm_, int vipGrade)
    {
        var sql = $"UPDATE {TableName} SET `VipGrade` = @VipGrade";
        var parameters = new[] { Database.CreateInParameter("@VipGrade", vipGrade, MySqlDbType.Int32, 0), };
        return await Database.ExecSqlNonQueryAsync(sql, parameters, tm_);
    }
    public async Task<int> SetRewardTypeAsync(TransactionManager? tm_, int rewardType)
    {
        var sql = $"UPDATE {TableName} SET `RewardType` = @RewardType";
        var parameters = new[] { Database.CreateInParameter("@RewardType", rewardType, MySqlDbType.Int32, 0), };
        return await Database.ExecSqlNonQueryAsync(sql, parameters, tm_);
    }
    public async Task<int> SetRewardAmountAsync(TransactionManager? tm_, long rewardAmount)
    {
        var sql = $"UPDATE {TableName} SET `RewardAmount` = @RewardAmount";
        var parameters = new[] { Database.CreateInParameter("@RewardAmount", rewardAmount, MySqlDbType.Int64, 0), };
        return await Database.ExecSqlNonQueryAsync(sql, parameters, tm_);
    }
    public async Task<int> SetRecDateAsync(TransactionManager? tm_, DateTime recDate)
    {
        var sql = $"UPDATE {TableName} SET `RecDate` = @RecDate";
        var parameters = new[] { Database.CreateInParameter("@RecDate", recDate, MySqlDbType.DateTime, 0), };
        return await Database.ExecSqlNonQueryAsync(sql, parameters, tm_);
    }
}

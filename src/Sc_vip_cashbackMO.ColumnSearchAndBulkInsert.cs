/*
 * Reads Sc_vip_cashback rows that match one column exactly (FlowMultip, CashBackBeginDate,
 * CashBackEndDate or RecDate), builds multi-row INSERT statements in batches, and updates rows
 * keyed by DetailID. Each filter has a family of short overloads that forward to one full
 * overload, filling in 0, string.Empty or a null transaction for the arguments they omit. The full
 * overload builds the query with BuildSelectSQL, binds one typed MySqlParameter and maps rows
 * through Sc_vip_cashbackEO.MapDataReader. The sync and async full overloads repeat the same where
 * clause and parameter, so a change to one must be made in the other. BulkInsert only produces
 * statement text and runs nothing.
 */
namespace Jalvonia.DAL;

using TinyFx.Data;
using TinyFx.Data.MySql;
using TinyFx.Data.ORM;
using MySql.Data.MySqlClient;

public partial class Sc_vip_cashbackMO : MySqlTableMO<Sc_vip_cashbackEO>
{

    /// <summary>
    /// Matches FlowMultip by exact equality with a parameter typed MySqlDbType.Float. Only this
    /// async form, taking top_, sort_ and tm_, is defined here for this column.
    /// </summary>
    public async Task<List<Sc_vip_cashbackEO>> GetByFlowMultipAsync(float flowMultip, int top_, string sort_, TransactionManager tm_)
    {
        var sql_ = BuildSelectSQL("`FlowMultip` = @FlowMultip", top_, sort_);
        var paras_ = new List<MySqlParameter>();
        paras_.Add(Database.CreateInParameter("@FlowMultip", flowMultip, MySqlDbType.Float));
        return await Database.ExecSqlListAsync<Sc_vip_cashbackEO>(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
    }
    /// <summary>
    /// This is the shortest overload: it passes top_ 0, an empty sort_ and a null transaction to
    /// the full overload below. Each other CashBackBeginDate overload does the same and replaces
    /// only the arguments it takes.
    /// </summary>
    public List<Sc_vip_cashbackEO> GetByCashBackBeginDate(DateTime cashBackBeginDate)
    {
        return GetByCashBackBeginDate(cashBackBeginDate, 0, string.Empty, null);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackBeginDateAsync(DateTime cashBackBeginDate)
    {
        return await GetByCashBackBeginDateAsync(cashBackBeginDate, 0, string.Empty, null);
    }
    public List<Sc_vip_cashbackEO> GetByCashBackBeginDate(DateTime cashBackBeginDate, TransactionManager tm_)
    {
        return GetByCashBackBeginDate(cashBackBeginDate, 0, string.Empty, tm_);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackBeginDateAsync(DateTime cashBackBeginDate, TransactionManager tm_)
    {
        return await GetByCashBackBeginDateAsync(cashBackBeginDate, 0, string.Empty, tm_);
    }
    public List<Sc_vip_cashbackEO> GetByCashBackBeginDate(DateTime cashBackBeginDate, int top_)
    {
        return GetByCashBackBeginDate(cashBackBeginDate, top_, string.Empty, null);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackBeginDateAsync(DateTime cashBackBeginDate, int top_)
    {
        return await GetByCashBackBeginDateAsync(cashBackBeginDate, top_, string.Empty, null);
    }
    public List<Sc_vip_cashbackEO> GetByCashBackBeginDate(DateTime cashBackBeginDate, int top_, TransactionManager tm_)
    {
        return GetByCashBackBeginDate(cashBackBeginDate, top_, string.Empty, tm_);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackBeginDateAsync(DateTime cashBackBeginDate, int top_, TransactionManager tm_)
    {
        return await GetByCashBackBeginDateAsync(cashBackBeginDate, top_, string.Empty, tm_);
    }
    public List<Sc_vip_cashbackEO> GetByCashBackBeginDate(DateTime cashBackBeginDate, string sort_)
    {
        return GetByCashBackBeginDate(cashBackBeginDate, 0, sort_, null);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackBeginDateAsync(DateTime cashBackBeginDate, string sort_)
    {
        return await GetByCashBackBeginDateAsync(cashBackBeginDate, 0, sort_, null);
    }
    public List<Sc_vip_cashbackEO> GetByCashBackBeginDate(DateTime cashBackBeginDate, string sort_, TransactionManager tm_)
    {
        return GetByCashBackBeginDate(cashBackBeginDate, 0, sort_, tm_);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackBeginDateAsync(DateTime cashBackBeginDate, string sort_, TransactionManager tm_)
    {
        return await GetByCashBackBeginDateAsync(cashBackBeginDate, 0, sort_, tm_);
    }
    /// <summary>
    /// Every sync CashBackBeginDate overload ends here. The parameter is typed MySqlDbType.Date,
    /// while RecDate further down is bound as DateTime.
    /// </summary>
    public List<Sc_vip_cashbackEO> GetByCashBackBeginDate(DateTime cashBackBeginDate, int top_, string sort_, TransactionManager tm_)
    {
        var sql_ = BuildSelectSQL("`CashBackBeginDate` = @CashBackBeginDate", top_, sort_);
        var paras_ = new List<MySqlParameter>();
        paras_.Add(Database.CreateInParameter("@CashBackBeginDate", cashBackBeginDate, MySqlDbType.Date));
        return Database.ExecSqlList<Sc_vip_cashbackEO>(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
    }

    /// <summary>
    /// This is the async twin of the overload above: the where clause and the Date-typed parameter
    /// are identical, and only ExecSqlListAsync differs.
    /// </summary>
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackBeginDateAsync(DateTime cashBackBeginDate, int top_, string sort_, TransactionManager tm_)
    {
        var sql_ = BuildSelectSQL("`CashBackBeginDate` = @CashBackBeginDate", top_, sort_);
        var paras_ = new List<MySqlParameter>();
        paras_.Add(Database.CreateInParameter("@CashBackBeginDate", cashBackBeginDate, MySqlDbType.Date));
        return await Database.ExecSqlListAsync<Sc_vip_cashbackEO>(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
    }
    /// <summary>
    /// CashBackEndDate is nullable, so these overloads accept null and forward it unchanged to the
    /// two full overloads that pick the where clause.
    /// </summary>
    public List<Sc_vip_cashbackEO> GetByCashBackEndDate(DateTime? cashBackEndDate)
    {
        return GetByCashBackEndDate(cashBackEndDate, 0, string.Empty, null);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackEndDateAsync(DateTime? cashBackEndDate)
    {
        return await GetByCashBackEndDateAsync(cashBackEndDate, 0, string.Empty, null);
    }
    public List<Sc_vip_cashbackEO> GetByCashBackEndDate(DateTime? cashBackEndDate, TransactionManager tm_)
    {
        return GetByCashBackEndDate(cashBackEndDate, 0, string.Empty, tm_);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackEndDateAsync(DateTime? cashBackEndDate, TransactionManager tm_)
    {
        return await GetByCashBackEndDateAsync(cashBackEndDate, 0, string.Empty, tm_);
    }
    public List<Sc_vip_cashbackEO> GetByCashBackEndDate(DateTime? cashBackEndDate, int top_)
    {
        return GetByCashBackEndDate(cashBackEndDate, top_, string.Empty, null);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackEndDateAsync(DateTime? cashBackEndDate, int top_)
    {
        return await GetByCashBackEndDateAsync(cashBackEndDate, top_, string.Empty, null);
    }
    public List<Sc_vip_cashbackEO> GetByCashBackEndDate(DateTime? cashBackEndDate, int top_, TransactionManager tm_)
    {
        return GetByCashBackEndDate(cashBackEndDate, top_, string.Empty, tm_);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackEndDateAsync(DateTime? cashBackEndDate, int top_, TransactionManager tm_)
    {
        return await GetByCashBackEndDateAsync(cashBackEndDate, top_, string.Empty, tm_);
    }
    public List<Sc_vip_cashbackEO> GetByCashBackEndDate(DateTime? cashBackEndDate, string sort_)
    {
        return GetByCashBackEndDate(cashBackEndDate, 0, sort_, null);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackEndDateAsync(DateTime? cashBackEndDate, string sort_)
    {
        return await GetByCashBackEndDateAsync(cashBackEndDate, 0, sort_, null);
    }
    public List<Sc_vip_cashbackEO> GetByCashBackEndDate(DateTime? cashBackEndDate, string sort_, TransactionManager tm_)
    {
        return GetByCashBackEndDate(cashBackEndDate, 0, sort_, tm_);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackEndDateAsync(DateTime? cashBackEndDate, string sort_, TransactionManager tm_)
    {
        return await GetByCashBackEndDateAsync(cashBackEndDate, 0, sort_, tm_);
    }
    public List<Sc_vip_cashbackEO> GetByCashBackEndDate(DateTime? cashBackEndDate, int top_, string sort_, TransactionManager tm_)
    {
        // A null date switches the filter to IS NULL, because comparing a column with a NULL
        // parameter using = matches no row in SQL. For example, null gives "`CashBackEndDate` IS
        // NULL" with an empty parameter list, while a value gives the = form with one Date
        // parameter.
        var sql_ = BuildSelectSQL(cashBackEndDate.HasValue ? "`CashBackEndDate` = @CashBackEndDate" : "`CashBackEndDate` IS NULL", top_, sort_);
        var paras_ = new List<MySqlParameter>();
        // The parameter is added only when the clause names it, which keeps the SQL text and the
        // parameter list in step.
        if (cashBackEndDate.HasValue) paras_.Add(Database.CreateInParameter("@CashBackEndDate", cashBackEndDate.Value, MySqlDbType.Date));
        return Database.ExecSqlList<Sc_vip_cashbackEO>(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
    }

    public async Task<List<Sc_vip_cashbackEO>> GetByCashBackEndDateAsync(DateTime? cashBackEndDate, int top_, string sort_, TransactionManager tm_)
    {
        // This uses the same null branch as the sync version, so any change to the null handling
        // must be made in both.
        var sql_ = BuildSelectSQL(cashBackEndDate.HasValue ? "`CashBackEndDate` = @CashBackEndDate" : "`CashBackEndDate` IS NULL", top_, sort_);
        var paras_ = new List<MySqlParameter>();
        if (cashBackEndDate.HasValue) paras_.Add(Database.CreateInParameter("@CashBackEndDate", cashBackEndDate.Value, MySqlDbType.Date));
        return await Database.ExecSqlListAsync<Sc_vip_cashbackEO>(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
    }
    public List<Sc_vip_cashbackEO> GetByRecDate(DateTime recDate)
    {
        return GetByRecDate(recDate, 0, string.Empty, null);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByRecDateAsync(DateTime recDate)
    {
        return await GetByRecDateAsync(recDate, 0, string.Empty, null);
    }
    public List<Sc_vip_cashbackEO> GetByRecDate(DateTime recDate, TransactionManager tm_)
    {
        return GetByRecDate(recDate, 0, string.Empty, tm_);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByRecDateAsync(DateTime recDate, TransactionManager tm_)
    {
        return await GetByRecDateAsync(recDate, 0, string.Empty, tm_);
    }
    public List<Sc_vip_cashbackEO> GetByRecDate(DateTime recDate, int top_)
    {
        return GetByRecDate(recDate, top_, string.Empty, null);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByRecDateAsync(DateTime recDate, int top_)
    {
        return await GetByRecDateAsync(recDate, top_, string.Empty, null);
    }
    public List<Sc_vip_cashbackEO> GetByRecDate(DateTime recDate, int top_, TransactionManager tm_)
    {
        return GetByRecDate(recDate, top_, string.Empty, tm_);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByRecDateAsync(DateTime recDate, int top_, TransactionManager tm_)
    {
        return await GetByRecDateAsync(recDate, top_, string.Empty, tm_);
    }
    public List<Sc_vip_cashbackEO> GetByRecDate(DateTime recDate, string sort_)
    {
        return GetByRecDate(recDate, 0, sort_, null);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByRecDateAsync(DateTime recDate, string sort_)
    {
        return await GetByRecDateAsync(recDate, 0, sort_, null);
    }
    public List<Sc_vip_cashbackEO> GetByRecDate(DateTime recDate, string sort_, TransactionManager tm_)
    {
        return GetByRecDate(recDate, 0, sort_, tm_);
    }
    public async Task<List<Sc_vip_cashbackEO>> GetByRecDateAsync(DateTime recDate, string sort_, TransactionManager tm_)
    {
        return await GetByRecDateAsync(recDate, 0, sort_, tm_);
    }
    public List<Sc_vip_cashbackEO> GetByRecDate(DateTime recDate, int top_, string sort_, TransactionManager tm_)
    {
        var sql_ = BuildSelectSQL("`RecDate` = @RecDate", top_, sort_);
        var paras_ = new List<MySqlParameter>();
        // The parameter is bound as MySqlDbType.DateTime, so the time of day in recDate is sent
        // with the value and takes part in the equality match.
        paras_.Add(Database.CreateInParameter("@RecDate", recDate, MySqlDbType.DateTime));
        return Database.ExecSqlList<Sc_vip_cashbackEO>(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
    }

    public async Task<List<Sc_vip_cashbackEO>> GetByRecDateAsync(DateTime recDate, int top_, string sort_, TransactionManager tm_)
    {
        var sql_ = BuildSelectSQL("`RecDate` = @RecDate", top_, sort_);
        var paras_ = new List<MySqlParameter>();
        paras_.Add(Database.CreateInParameter("@RecDate", recDate, MySqlDbType.DateTime));
        return await Database.ExecSqlListAsync<Sc_vip_cashbackEO>(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
    }


    /// <summary>批量插入,batchCount:分批提交</summary>
    public IEnumerable<string> BulkInsert(IEnumerable<Sc_vip_cashbackEO> items, int batchCount) {
        // BulkInsert is an iterator, so nothing is built until the result is enumerated. Each
        // yielded string is one complete INSERT holding up to batchCount rows. For example, 5
        // items with batchCount 2 give statements of 2, 2 and 1 rows.
        var count = 0;
        // The header lists 16 columns in the same order the row values are appended below, so the
        // two must be changed together.
        var sqlHeader = $"INSERT INTO {TableName} (`DetailID`, `UserID`, `UserKind`, `FromId`, `FromMode`, `OperatorID`, `CountryID`, `CurrencyID`, `VipGrade`, `RewardAmount`, `CashBackAmount`, `RewardType`, `FlowMultip`, `CashBackBeginDate`, `CashBackEndDate`, `RecDate`) VALUES ";
        var builder = new System.Text.StringBuilder();
        // count is incremented before the check, so its first value is 1. With batchCount 0 or
        // negative it never equals batchCount, and every item lands in the single statement
        // yielded after the loop. An empty items sequence yields nothing.
        foreach(var item in items) {
            // In the row template, CashBackBeginDate and RecDate are quoted by the template
            // itself. CashBackEndDate gets its quotes from the escaped \' inside its own format
            // string, so a null there stays an unquoted NULL.
            ++count;
            // Every row ends with a trailing comma, which TrimEnd strips once the batch is
            // complete. String columns are escaped and quoted. Numeric columns are written with
            // the current culture's ToString, so the statement text depends on that culture's
            // decimal separator. A null CashBackAmount or CashBackEndDate is written as SQL NULL.
            builder.Append($"('{EscapeSql(item.DetailID)}','{EscapeSql(item.UserID)}',{item.UserKind},'{EscapeSql(item.FromId)}',{item.FromMode},'{EscapeSql(item.OperatorID)}','{EscapeSql(item.CountryID)}','{EscapeSql(item.CurrencyID)}',{item.VipGrade},{item.RewardAmount},{item.CashBackAmount?.ToString() ?? "NULL"},{item.RewardType},{item.FlowMultip},'{item.CashBackBeginDate.ToString("yyyy-MM-dd HH:mm:ss")}',{item.CashBackEndDate?.ToString("\\'yyyy-MM-dd HH:mm:ss\\'") ?? "NULL"},'{item.RecDate.ToString("yyyy-MM-dd HH:mm:ss")}'),");
            // On reaching batchCount, the header is prepended, the trailing comma is trimmed and
            // the builder is cleared before yielding. The builder must be cleared so the next
            // batch starts without the previous rows or header, and count is reset for the same
            // reason.
            if (count == batchCount) {
                count = 0;
                builder.Insert(0, sqlHeader);
                var ret = builder.ToString().TrimEnd(',');
                builder.Clear();
                yield return ret;
            }
        }
        // This emits any leftover rows. When the item count is an exact multiple of batchCount,
        // the builder is already empty here and no extra statement is produced; for example, 4
        // items with batchCount 2 yield exactly two statements.
        if(builder.Length > 0) {
            builder.Insert(0, sqlHeader);
            yield return builder.ToString().TrimEnd(',');
        }
    }

    /// <summary>
    /// Null input returns null. Interpolated into '{...}' in BulkInsert, that null becomes the
    /// empty quoted string '' rather than SQL NULL. Any other value goes through
    /// MySqlHelper.EscapeString, so quotes and backslashes inside it are escaped before it is
    /// placed between quotes.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : MySqlHelper.EscapeString(value);
    }


    /// <summary>修改表 Sc_vip_cashback，返回值：rows</summary>
    public async Task<int> PutByDetailIDAsync(string set_, string detailID, params object[] values_)
    {
        // set_ supplies the SET clause and values_ its arguments. ConcatValues combines those
        // values with detailID for the `DetailID` = @DetailID filter, and the row count from
        // PutAsync is returned.
        return await PutAsync(set_, "`DetailID` = @DetailID", ConcatValues(values_, detailID));
    }
    /// <summary>修改表 Sc_vip_cashback，返回值：rows</summary>
    public async Task<int> PutByDetailIDAsync(string set_, string detailID, TransactionManager? tm_, params object[] values_)
    {
        // This matches the overload above but passes tm_ through to PutAsync, so the update can
        // run within the caller's transaction. The parameter is declared nullable.
        return await PutAsync(set_, "`DetailID` = @DetailID", tm_, ConcatValues(values_, detailID));
    }
}

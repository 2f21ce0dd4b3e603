/*
 * Integration tests that run Sc_vip_cashbackMO against a live MySQL-compatible database and check
 * each query, update and bulk insert by reading rows back. DbTest empties both tables in its
 * constructor. Since xUnit creates a new test-class instance for every test, each test starts with
 * no rows. Parallelization is off so that one test's DELETE cannot wipe another test's rows. Item
 * builds a fully filled record whose defaults many assertions rely on. ConfigTests maps a raw
 * sc_vip_config row into its EO and checks how the original key is tracked.
 */
using Jalvonia.DAL;
using MySql.Data.MySqlClient;
using TinyFx.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jalvonia.DAL.Tests;

/// <summary>Each test starts on empty tables of the MariaDB that scripts/db.sh starts.</summary>
public abstract class DbTest
{
    /// <summary>
    /// Same JALVONIA_DB variable and the same default as the example program.
    /// </summary>
    protected static readonly string ConnectionString = Environment.GetEnvironmentVariable("JALVONIA_DB")
        ?? "Server=127.0.0.1;Database=jalvonia;Uid=jalvonia;Pwd=jalvonia";
    /// <summary>
    /// Day has no time part, so it passes through the date columns CashBackBeginDate and
    /// CashBackEndDate unchanged. RecDate adds 10.5 hours (10:30) to exercise the time part of the
    /// datetime column.
    /// </summary>
    protected static readonly DateTime Day = new(2026, 12, 1);
    protected readonly Sc_vip_cashbackMO Mo = new(ConnectionString);

    /// <summary>
    /// Both DELETEs are sent in one command. sc_vip_config is cleared too, because ConfigTests
    /// expects to read exactly the one row it inserts.
    /// </summary>
    protected DbTest() => Exec("DELETE FROM sc_vip_cashback; DELETE FROM sc_vip_config");

    protected static void Exec(string sql)
    {
        using var conn = new MySqlConnection(ConnectionString);
        conn.Open();
        new MySqlCommand(sql, conn).ExecuteNonQuery();
    }

    /// <summary>
    /// Defaults are UserKind 1, FromMode 0, VipGrade 3, RewardAmount 1000, CashBackAmount 50,
    /// RewardType 1 and an end date of Day plus 30. Tests compare untouched rows against these
    /// values, for example d2's (1, Day+30, "f1") in PutByPKChangesOneRecord.
    /// </summary>
    protected static Sc_vip_cashbackEO Item(string detailID, string userID = "u1", int userKind = 1, string fromId = "f1",
        int fromMode = 0, string operatorID = "op1", string countryID = "BR", string currencyID = "BRL") => new()
    {
        DetailID = detailID, UserID = userID, UserKind = userKind, FromId = fromId, FromMode = fromMode,
        OperatorID = operatorID, CountryID = countryID, CurrencyID = currencyID, VipGrade = 3, RewardAmount = 1000,
        CashBackAmount = 50, RewardType = 1, FlowMultip = 1.5f, CashBackBeginDate = Day,
        CashBackEndDate = Day.AddDays(30), RecDate = Day.AddHours(10.5),
    };

    /// <summary>
    /// Keeps the order the query returned, so the array comparisons depend on the sort argument
    /// each call passes.
    /// </summary>
    protected static string[] Ids(IEnumerable<Sc_vip_cashbackEO> items) => items.Select(i => i.DetailID).ToArray();
}

public class CashbackTests : DbTest
{
    /// <summary>
    /// d1 is u1, kind 1, mode 0, BR/BRL. d2 is u2, kind 1, mode 1, BR, with FromId, OperatorID and
    /// CurrencyID null. d3 is u3, kind 2, mode 1, MX/MXN.
    /// </summary>
    private void SeedThree()
    {
        Mo.Set(Item("d1"));
        Mo.Set(Item("d2", userID: "u2", fromId: null, fromMode: 1, operatorID: null, currencyID: null));
        Mo.Set(Item("d3", userID: "u3", userKind: 2, fromMode: 1, countryID: "MX", currencyID: "MXN"));
    }

    [Fact]
    public async Task FindsRecordsByIndexedColumn()
    {
        SeedThree();
        Assert.Equal(new[] { "d3" }, Ids(Mo.GetByUserID("u3", 0, "", null)));
        // d1 and d2 both have UserKind 1. Ordered by DetailID descending and limited to one row,
        // only d2 remains.
        Assert.Equal(new[] { "d2" }, Ids(await Mo.GetByUserKindAsync(1, 1, "`DetailID` DESC", null)));
        Assert.Equal(new[] { "d2", "d3" }, Ids(Mo.GetByFromMode(1, "`DetailID`")));
        Assert.Equal(new[] { "d1", "d2" }, Ids(await Mo.GetByCountryIDAsync("BR", "`DetailID`")));
        // d2 is also in BR but has a null currency, so BRL matches d1 alone.
        Assert.Equal(new[] { "d1" }, Ids(Mo.GetByCurrencyID("BRL")));
        Assert.Equal(new[] { "d3" }, Ids(await Mo.GetByCurrencyIDAsync("MXN", 0, "", null)));
    }

    [Fact]
    public async Task NullStringKeyFindsRowsWhereColumnIsNull()
    {
        SeedThree();
        // A null key is expected to find the rows whose column IS NULL, which here is d2 alone. A
        // plain = NULL comparison would match nothing.
        Assert.Equal(new[] { "d2" }, Ids(Mo.GetByOperatorID(null)));
        Assert.Equal(new[] { "d2" }, Ids(await Mo.GetByFromIdAsync(null)));
        Assert.Equal(new[] { "d2" }, Ids(Mo.GetByCurrencyID(null)));
        // No seeded row has a null UserID, so the null query returns nothing.
        Assert.Empty(Mo.GetByUserID(null, 0, "", null));
    }

    [Fact]
    public async Task FindsRecordsByValueOrDate()
    {
        Mo.Set(Item("d1"));
        var other = Item("d2");
        other.FlowMultip = 2f;
        other.CashBackBeginDate = Day.AddDays(1);
        other.CashBackEndDate = null;
        other.RecDate = Day.AddHours(12);
        Mo.Set(other);
        // 1.5f is exactly representable in binary, so the stored float compares equal for d1. d2
        // holds 2.
        Assert.Equal(new[] { "d1" }, Ids(await Mo.GetByFlowMultipAsync(1.5f, 0, "", null)));
        Assert.Equal(new[] { "d2" }, Ids(Mo.GetByCashBackBeginDate(Day.AddDays(1))));
        Assert.Equal(new[] { "d1" }, Ids(await Mo.GetByCashBackEndDateAsync(Day.AddDays(30))));
        // d2's end date was set to null, so the null-key rule applies to a date column as it does
        // to strings.
        Assert.Equal(new[] { "d2" }, Ids(Mo.GetByCashBackEndDate(null)));
        Assert.Equal(new[] { "d1" }, Ids(Mo.GetByRecDate(Day.AddHours(10.5))));
    }

    [Fact]
    public async Task PutByPKChangesOneRecord()
    {
        Mo.Set(Item("d1"));
        Mo.Set(Item("d2"));
        // Each by-key update returns 1, the single row with that DetailID.
        Assert.Equal(1, Mo.PutUserKindByPK("d1", 5));
        Assert.Equal(1, await Mo.PutCashBackEndDateByPKAsync("d1", null));
        Assert.Equal(1, Mo.PutFromIdByPK("d1", "f9"));
        var d1 = Mo.GetByPK("d1");
        Assert.Equal((5, null, "f9"), (d1.UserKind, d1.CashBackEndDate, d1.FromId));
        var d2 = Mo.GetByPK("d2");
        // d2 still holds Item's defaults, which shows the updates touched d1 only.
        Assert.Equal((1, Day.AddDays(30), "f1"), (d2.UserKind, d2.CashBackEndDate, d2.FromId));
    }

    [Fact]
    public async Task UnknownDetailIDChangesNoRow()
    {
        Mo.Set(Item("d1"));
        Assert.Equal(0, Mo.PutUserKindByPK("nope", 5));
        Assert.Equal(0, await Mo.PutRewardAmountByPKAsync("nope", 1));
        Assert.Equal(0, await Mo.PutByDetailIDAsync("`VipGrade` = @VipGrade", "nope", 9));
        // None of the three updates matched a row, so d1's VipGrade is still Item's 3.
        Assert.Equal(3, Mo.GetByPK("d1").VipGrade);
    }

    [Fact]
    public async Task PutChangesColumnOnEveryRecord()
    {
        Mo.Set(Item("d1"));
        Mo.Set(Item("d2"));
        // Without a key the update applies to every row. The returned count is the number of rows
        // changed, here both.
        Assert.Equal(2, Mo.PutVipGrade(7));
        Assert.Equal(2, await Mo.PutCashBackAmountAsync(null));
        Assert.Equal(2, await Mo.SetRewardTypeAsync(null, 4));
        Assert.All(Mo.GetByUserID("u1", 0, "", null), i => Assert.Equal((7, null, 4), (i.VipGrade, i.CashBackAmount, i.RewardType)));
    }

    [Fact]
    public void SetAddsThenOverwrites()
    {
        var item = Item("d1");
        // Set returns true on insert and false when the DetailID already exists and the row is
        // overwritten.
        Assert.True(Mo.Set(item));
        // Strict equivalence compares every property, including the 10:30 RecDate and the end
        // date.
        Assert.Equivalent(item, Assert.Single(Mo.GetByUserID("u1", 0, "", null)), strict: true);
        var changed = Item("d1", userKind: 2, fromId: null, fromMode: 1, operatorID: "op2", countryID: "MX", currencyID: "MXN");
        changed.CashBackAmount = null;
        changed.CashBackEndDate = null;
        changed.RewardAmount = 2000;
        Assert.False(Mo.Set(changed));
        Assert.Equivalent(changed, Assert.Single(Mo.GetByUserID("u1", 0, "", null)), strict: true);
    }

    [Fact]
    public async Task PutWithCallersSetClause()
    {
        Mo.Set(Item("d1"));
        // The values bind in order to the @names in the SET clause: 9 to @VipGrade and "web" to
        // @FromId, as the read-back at the end confirms.
        Assert.Equal(1, await Mo.PutByDetailIDAsync("`VipGrade` = @VipGrade, `FromId` = @FromId", "d1", 9, "web"));
        using (var tm = new TransactionManager(ConnectionString))
        {
            // The cast makes the params array hold one null element. A bare null would pass a null
            // array instead. After commit, OperatorID reads back as null.
            Assert.Equal(1, await Mo.PutByDetailIDAsync("`OperatorID` = @OperatorID", "d1", tm, (object)null));
            tm.Commit();
        }
        var amount = Mo.Database.CreateInParameter("@RewardAmount", 500L, MySqlDbType.Int64);
        // In this overload the DetailID comes first, and a caller-built parameter list supplies
        // @RewardAmount.
        Assert.Equal(1, await Mo.PutAsync("d1", "`RewardAmount` = @RewardAmount", new List<MySqlParameter> { amount }));
        var d1 = Mo.GetByPK("d1");
        Assert.Equal((9, "web", null, 500L), (d1.VipGrade, d1.FromId, d1.OperatorID, d1.RewardAmount));
    }

    [Fact]
    public void BulkInsertStatementsInsertEveryRow()
    {
        var items = Enumerable.Range(1, 5).Select(n => Item("d" + n)).ToList();
        items[1].UserID = "O'Brien";
        items[1].CashBackAmount = null;
        items[1].CashBackEndDate = null;
        // Five items at two rows per statement give three INSERT statements, holding 2, 2 and 1
        // rows.
        var statements = Mo.BulkInsert(items, 2).ToList();
        Assert.Equal(3, statements.Count);
        statements.ForEach(Exec);
        // items[1] (d2) was moved to UserID O'Brien, so u1 keeps the other four.
        Assert.Equal(new[] { "d1", "d3", "d4", "d5" }, Ids(Mo.GetByUserID("u1", 0, "`DetailID`", null)));
        // The apostrophe and the null columns pass through the generated SQL text, and the row
        // must still read back equal.
        Assert.Equivalent(items[1], Assert.Single(Mo.GetByUserID("O'Brien", 0, "", null)), strict: true);
    }

    [Theory]
    [InlineData(4, 2, 2)]
    [InlineData(3, 0, 1)]
    [InlineData(0, 2, 0)]
    public void BulkInsertSplitsIntoBatches(int items, int batchCount, int statements)
    {
        // Each statement's rows are counted by splitting on "),(" between value tuples. 4 items at
        // 2 per batch give 2 statements. A batch count of 0 puts all 3 in one statement. With no
        // items there is no statement at all.
        var sql = Mo.BulkInsert(Enumerable.Range(1, items).Select(n => Item("d" + n)), batchCount).ToList();
        Assert.Equal(statements, sql.Count);
        Assert.Equal(items, sql.Sum(s => s.Split("),(").Length));
    }

    [Fact]
    public async Task TransactionCommitKeepsAndRollbackDiscards()
    {
        using (var tm = new TransactionManager(ConnectionString))
        {
            Mo.Set(Item("d1"), tm);
            // Within the transaction the second Set finds d1 and overwrites it, so it returns
            // false.
            Assert.False(Mo.Set(Item("d1"), tm));
            Mo.PutVipGradeByPK("d1", 8, tm);
            tm.Commit();
        }
        using (var tm = new TransactionManager(ConnectionString))
        {
            Mo.Set(Item("d2"), tm);
            await Mo.PutByDetailIDAsync("`VipGrade` = @VipGrade", "d1", tm, 1);
            await Mo.PutRewardTypeAsync(9, tm);
            // Reads through tm see the uncommitted d2, so the count is 2 before the rollback.
            Assert.Equal(2, Mo.GetByUserID("u1", 0, "", tm).Count);
            tm.Rollback();
        }
        var d1 = Assert.Single(Mo.GetByUserID("u1", 0, "", null));
        // After the rollback d2 is gone and d1 keeps the committed grade 8. RewardType is Item's
        // 1, not the rolled-back 9.
        Assert.Equal(("d1", 8, 1), (d1.DetailID, d1.VipGrade, d1.RewardType));
    }
}

public class ConfigTests : DbTest
{
    [Fact]
    public void ConfigRowMapsIntoEO()
    {
        // Only nine columns are given. CountryID and the six checked below are left to the table's
        // defaults.
        Exec("INSERT INTO sc_vip_config (VipID, OperatorID, VipGrade, BetMinAmount, BetMaxAmount, GradeReward, WeekReward, IsHighlight, CashRate)"
            + " VALUES (5, 'op1', 2, 10, 20, 30, 40, 1, 0.5)");
        using var conn = new MySqlConnection(ConnectionString);
        conn.Open();
        using var reader = new MySqlCommand("SELECT * FROM sc_vip_config", conn).ExecuteReader();
        Assert.True(reader.Read());
        var fresh = new Sc_vip_configEO();
        // MapRow is called through the interface on an empty instance. Since fresh still has no
        // original afterwards, the mapped result is a different object.
        var eo = ((IRowMapper<Sc_vip_configEO>)fresh).MapRow(reader);
        Assert.Equal((5, "op1", null, 2, 20L, 1, 0.5f), (eo.VipID, eo.OperatorID, eo.CountryID, eo.VipGrade, eo.BetMaxAmount, eo.IsHighlight, eo.CashRate));
        // These columns were not inserted. Each must map to the same value a newly constructed EO
        // holds.
        foreach (var name in new[] { "GradeFlowMultip", "WeekFlowMultip", "DayCashNumLimit", "PayMaxAmount", "CashBackDayRate", "CashBackWeekFlowMultip" })
        {
            var property = typeof(Sc_vip_configEO).GetProperty(name);
            Assert.Equal(property.GetValue(fresh), property.GetValue(eo));
        }
        Assert.False(fresh.HasOriginal);
        // Mapping records the loaded key as the original: HasOriginal is true and OriginalVipID is
        // 5.
        Assert.Equal((true, 5), (eo.HasOriginal, eo.OriginalVipID));
        eo.VipID = 7;
        // Changing VipID leaves the original at 5, while GetPrimaryKeys and its JSON report the
        // current value 7.
        Assert.Equal(5, eo.OriginalVipID);
        Assert.Equal(7, eo.GetPrimaryKeys()["VipID"]);
        Assert.Equal("{\"VipID\":7}", eo.GetPrimaryKeysJson());
    }
}

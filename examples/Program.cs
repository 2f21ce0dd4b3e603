// Saves two cashback records, finds them by currency, changes one by its DetailID and prints what it reads back.
using Jalvonia.DAL;

// JALVONIA_DB overrides the local default connection string. The tests use the same variable and
// the same fallback.
var connectionString = Environment.GetEnvironmentVariable("JALVONIA_DB")
    ?? "Server=127.0.0.1;Database=jalvonia;Uid=jalvonia;Pwd=jalvonia";
var mo = new Sc_vip_cashbackMO(connectionString);

// Two records that differ only in DetailID and RewardAmount.
foreach (var (detailID, amount) in new[] { ("example-1", 100L), ("example-2", 250L) })
{
    var added = mo.Set(new Sc_vip_cashbackEO
    {
        DetailID = detailID, UserID = "user-7", CurrencyID = "example-USD", VipGrade = 3, RewardAmount = amount,
        FlowMultip = 1.5f, CashBackBeginDate = new DateTime(2026, 12, 1), RecDate = DateTime.Now,
    });
    // Set gives true when the DetailID was new and false when it replaced an existing row. A
    // second run therefore prints "overwritten" for both.
    Console.WriteLine($"Set {detailID}: {(added ? "added" : "overwritten")}");
}

// Only example-2 gets a CashBackAmount. example-1 keeps its null, which prints as "none".
Console.WriteLine($"PutCashBackAmountByPK example-2: {mo.PutCashBackAmountByPK("example-2", 25)} row(s) changed");

// Sorting by DetailID makes example-1 print before example-2. The backticks quote the column name
// for MySQL.
foreach (var item in mo.GetByCurrencyID("example-USD", 0, "`DetailID`", null))
    Console.WriteLine($"{item.DetailID}: user {item.UserID}, grade {item.VipGrade}, reward {item.RewardAmount}, "
        + $"cashback {item.CashBackAmount?.ToString() ?? "none"}, from {item.CashBackBeginDate:yyyy-MM-dd}");

/*
 * Reads and updates rows of the sc_vip_cashback MySQL table as Sc_vip_cashbackEO objects. It
 * offers a lookup by DetailID, a whole-row update, and, for several columns, an update of that one
 * column either for one DetailID or for every row. Each method builds a parameterized SQL string
 * from TableName and binds values with Database.CreateInParameter. It then passes the SQL, the
 * parameters and the optional TransactionManager to one of Database's exec methods. The sync and
 * async variants of each ByPK update share a private Repair…Data builder, so both send the same
 * statement.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TinyFx;
using TinyFx.Data;
using TinyFx.Data.MySql;
using MySql.Data.MySqlClient;
namespace Jalvonia.DAL
{
	///<summary>
	///数据操作类Sc_vip_cashbackMO。
	///</summary>
	public partial class Sc_vip_cashbackMO : MySqlTableMO<Sc_vip_cashbackEO>
	{
		#region 构造函数
		/// <summary>构造函数。connectionString：数据库连接字符串</summary>
		public Sc_vip_cashbackMO(string connectionString) : base(connectionString)
		{
			// Every SQL string in the class is built by concatenating TableName, so this
			// assignment in the constructor is what points every query and update at the
			// sc_vip_cashback table.
			TableName = "sc_vip_cashback";
		}
		#endregion

		#region GetByPK
		/// <summary>按 PK 查询。不存在时返回null</summary>
		public Sc_vip_cashbackEO GetByPK(string detailID, TransactionManager tm_ = null)
		{
			// The filter is passed to the base builder as a raw fragment that names only the
			// placeholder; the key value never enters the SQL text and is bound separately as
			// @DetailID.
			string sql_ = BuildSelectSQL("`DetailID` = @DetailID", 0, null);
			// detailID is bound as given, with no null-to-DBNull conversion, unlike the nullable
			// string columns in the update methods.
			MySqlParameter para_ = Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarString);
			// Rows are mapped through Sc_vip_cashbackEO.MapDataReader and the first is returned;
			// when nothing matches, FirstOrDefault yields null, which is the not-found result the
			// summary promises. Because DetailID is the key, at most one row is expected.
			return Database.ExecSqlList(sql_, new MySqlParameter[] { para_ }, tm_, Sc_vip_cashbackEO.MapDataReader).FirstOrDefault();
		}
		#endregion

		#region Put
		/// <summary>UPDATE。按Primary Key更新整条记录。</summary>
		public int Put(Sc_vip_cashbackEO item, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// The statement and parameter list come back as out values from the private builder,
			// so Put itself only adds execution.
			RepairPutData(item, out sql_, out paras_);
			// The integer from ExecSqlNonQuery is returned unchanged to the caller; tm_ is
			// forwarded as received.
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}
		/// <summary>
		/// Builds one statement that overwrites every non-key column at once. Any property still at
		/// its default on item is written as that value, for example a RewardAmount of 0 or a null
		/// UserID, which becomes NULL. When only some fields should change, load the row first,
		/// e.g. with GetByPK, and modify that object.
		/// </summary>
		private void RepairPutData(Sc_vip_cashbackEO item, out string sql_, out List<MySqlParameter> paras_)
		{
			// DetailID appears only in the WHERE clause, so this statement never changes a row's
			// key; it only selects which row receives the new values.
			sql_ = "UPDATE " + TableName + " SET `UserID` = @UserID, `UserKind` = @UserKind, `FromId` = @FromId, `FromMode` = @FromMode, `OperatorID` = @OperatorID, `CountryID` = @CountryID, `CurrencyID` = @CurrencyID, `VipGrade` = @VipGrade, `RewardAmount` = @RewardAmount, `CashBackAmount` = @CashBackAmount, `RewardType` = @RewardType, `FlowMultip` = @FlowMultip, `CashBackBeginDate` = @CashBackBeginDate, `CashBackEndDate` = @CashBackEndDate, `RecDate` = @RecDate  WHERE `DetailID` = @DetailID";
			// Each name must match an @ placeholder above. Strings use an explicit null check and
			// nullable values use ??; e.g. CashBackAmount null binds DBNull and the column is set
			// to SQL NULL, while an EndDate with a value is sent as a Date. Non-nullable ints, the
			// long, the float and RecDate are bound directly.
			paras_ = new List<MySqlParameter>()
			{
				Database.CreateInParameter("@UserID", item.UserID != null ? (object)item.UserID : DBNull.Value, MySqlDbType.VarString),
				Database.CreateInParameter("@UserKind", item.UserKind, MySqlDbType.Int32),
				Database.CreateInParameter("@FromId", item.FromId != null ? (object)item.FromId : DBNull.Value, MySqlDbType.VarString),
				Database.CreateInParameter("@FromMode", item.FromMode, MySqlDbType.Int32),
				Database.CreateInParameter("@OperatorID", item.OperatorID != null ? (object)item.OperatorID : DBNull.Value, MySqlDbType.VarString),
				Database.CreateInParameter("@CountryID", item.CountryID != null ? (object)item.CountryID : DBNull.Value, MySqlDbType.VarString),
				Database.CreateInParameter("@CurrencyID", item.CurrencyID != null ? (object)item.CurrencyID : DBNull.Value, MySqlDbType.VarString),
				Database.CreateInParameter("@VipGrade", item.VipGrade, MySqlDbType.Int32),
				Database.CreateInParameter("@RewardAmount", item.RewardAmount, MySqlDbType.Int64),
				Database.CreateInParameter("@CashBackAmount", item.CashBackAmount ?? (object)DBNull.Value, MySqlDbType.Int64),
				Database.CreateInParameter("@RewardType", item.RewardType, MySqlDbType.Int32),
				Database.CreateInParameter("@FlowMultip", item.FlowMultip, MySqlDbType.Float),
				Database.CreateInParameter("@CashBackBeginDate", item.CashBackBeginDate, MySqlDbType.Date),
				Database.CreateInParameter("@CashBackEndDate", item.CashBackEndDate ?? (object)DBNull.Value, MySqlDbType.Date),
				Database.CreateInParameter("@RecDate", item.RecDate, MySqlDbType.DateTime),
				Database.CreateInParameter("@DetailID", item.DetailID, MySqlDbType.VarString),
			};
		}
		#endregion

		#region PutUserKindByPK
		/// <summary>UPDATE。仅更新列UserKind。按Primary Key。</summary>
		public int PutUserKindByPK(string detailID, int userKind, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// Shares RepairPutUserKindByPKData with PutUserKindByPKAsync, so any change to the SQL
			// or parameter types in the builder affects both methods.
			RepairPutUserKindByPKData(detailID, userKind, out sql_, out paras_);
			// Returns the executor's integer result directly; no check is made here on whether a
			// row matched.
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}
		/// <summary>异步版。UPDATE。仅更新列UserKind。按Primary Key。</summary>
		public async Task<int> PutUserKindByPKAsync(string detailID, int userKind, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// Same builder as the synchronous version, so both variants send identical SQL and
			// parameters.
			RepairPutUserKindByPKData(detailID, userKind, out sql_, out paras_);
			// Awaits the async executor and passes its integer result back unchanged.
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}
		private void RepairPutUserKindByPKData(string detailID, int userKind, out string sql_, out List<MySqlParameter> paras_)
		{
			// Sets one column on the row whose DetailID matches; if no row matches, the statement
			// runs and this code raises no error.
			sql_ = "UPDATE " + TableName + " SET `UserKind` = @UserKind  WHERE `DetailID` = @DetailID";
			paras_ = new List<MySqlParameter>()
			{
				Database.CreateInParameter("@UserKind", userKind, MySqlDbType.Int32),
				Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarString),
			};
		}
		/// <summary>UPDATE。仅更新列UserKind。</summary>
		public int PutUserKind(int userKind, TransactionManager tm_ = null)
		{
			// The statement has no WHERE clause, so it sets UserKind to the same value on every
			// row of the table, unlike PutUserKindByPK, which targets one DetailID.
			string sql_ = "UPDATE " + TableName + " SET `UserKind` = @UserKind";
			MySqlParameter para_ = Database.CreateInParameter("@UserKind", userKind, MySqlDbType.Int32);
			// ret_ holds the executor's result, which is returned as is.
			int ret_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		/// <summary>异步版。UPDATE。仅更新列UserKind。</summary>
		public async Task<int> PutUserKindAsync(int userKind, TransactionManager tm_ = null)
		{
			// Same table-wide statement as PutUserKind, with no WHERE clause, executed through the
			// async executor.
			string sql_ = "UPDATE " + TableName + " SET `UserKind` = @UserKind";
			MySqlParameter para_ = Database.CreateInParameter("@UserKind", userKind, MySqlDbType.Int32);
			int ret_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		#endregion

		#region PutFromIdByPK
		/// <summary>UPDATE。仅更新列FromId。按Primary Key。</summary>
		public int PutFromIdByPK(string detailID, string fromId, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// Shares RepairPutFromIdByPKData with the async variant, so both send the same
			// single-row update.
			RepairPutFromIdByPKData(detailID, fromId, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}
		/// <summary>异步版。UPDATE。仅更新列FromId。按Primary Key。</summary>
		public async Task<int> PutFromIdByPKAsync(string detailID, string fromId, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutFromIdByPKData(detailID, fromId, out sql_, out paras_);
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}
		private void RepairPutFromIdByPKData(string detailID, string fromId, out string sql_, out List<MySqlParameter> paras_)
		{
			// Because a null fromId is bound as DBNull below, passing null clears FromId on the
			// matching row instead of leaving it unchanged.
			sql_ = "UPDATE " + TableName + " SET `FromId` = @FromId  WHERE `DetailID` = @DetailID";
			paras_ = new List<MySqlParameter>()
			{
				Database.CreateInParameter("@FromId", fromId != null ? (object)fromId : DBNull.Value, MySqlDbType.VarString),
				Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarString),
			};
		}
		#endregion
		#region PutFromId
		/// <summary>UPDATE。仅更新列FromId。</summary>
		public int PutFromId(string fromId, TransactionManager tm_ = null)
		{
			// Table-wide like PutUserKind: a null fromId becomes DBNull and sets FromId to NULL on
			// every row.
			string sql_ = "UPDATE " + TableName + " SET `FromId` = @FromId";
			MySqlParameter para_ = Database.CreateInParameter("@FromId", fromId != null ? (object)fromId : DBNull.Value, MySqlDbType.VarString);
			int ret_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		/// <summary>异步版。UPDATE。仅更新列FromId。</summary>
		public async Task<int> PutFromIdAsync(string fromId, TransactionManager tm_ = null)
		{
			string sql_ = "UPDATE " + TableName + " SET `FromId` = @FromId";
			// Same null-to-DBNull binding as the synchronous PutFromId, so both variants behave
			// alike for null.
			MySqlParameter para_ = Database.CreateInParameter("@FromId", fromId != null ? (object)fromId : DBNull.Value, MySqlDbType.VarString);
			int ret_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		#endregion

		#region PutFromModeByPK
		/// <summary>UPDATE。仅更新列FromMode。按Primary Key。</summary>
		public int PutFromModeByPK(string detailID, int fromMode, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutFromModeByPKData(detailID, fromMode, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}
		/// <summary>异步版。UPDATE。仅更新列FromMode。按Primary Key。</summary>
		public async Task<int> PutFromModeByPKAsync(string detailID, int fromMode, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutFromModeByPKData(detailID, fromMode, out sql_, out paras_);
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}
		private void RepairPutFromModeByPKData(string detailID, int fromMode, out string sql_, out List<MySqlParameter> paras_)
		{
			// Single-column update keyed on DetailID; fromMode is a plain int bound as Int32, so
			// no NULL can be written through this path.
			sql_ = "UPDATE " + TableName + " SET `FromMode` = @FromMode  WHERE `DetailID` = @DetailID";
			paras_ = new List<MySqlParameter>()
			{
				Database.CreateInParameter("@FromMode", fromMode, MySqlDbType.Int32),
				Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarString),
			};
		}
		#endregion
		#region PutFromMode
		/// <summary>UPDATE。仅更新列FromMode。</summary>
		public int PutFromMode(int fromMode, TransactionManager tm_ = null)
		{
			// No WHERE clause, so every row in the table receives this FromMode value.
			string sql_ = "UPDATE " + TableName + " SET `FromMode` = @FromMode";
			MySqlParameter para_ = Database.CreateInParameter("@FromMode", fromMode, MySqlDbType.Int32);
			int ret_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		/// <summary>异步版。UPDATE。仅更新列FromMode。</summary>
		public async Task<int> PutFromModeAsync(int fromMode, TransactionManager tm_ = null)
		{
			string sql_ = "UPDATE " + TableName + " SET `FromMode` = @FromMode";
			MySqlParameter para_ = Database.CreateInParameter("@FromMode", fromMode, MySqlDbType.Int32);
			int ret_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		#endregion

		#region PutOperatorIDByPK
		/// <summary>UPDATE。仅更新列OperatorID。按Primary Key。</summary>
		public int PutOperatorIDByPK(string detailID, string operatorID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// Both OperatorID ByPK variants build their statement here, so the SQL text is defined
			// in one place.
			RepairPutOperatorIDByPKData(detailID, operatorID, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}
		/// <summary>异步版。UPDATE。仅更新列OperatorID。按Primary Key。</summary>
		public async Task<int> PutOperatorIDByPKAsync(string detailID, string operatorID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutOperatorIDByPKData(detailID, operatorID, out sql_, out paras_);
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}
		private void RepairPutOperatorIDByPKData(string detailID, string operatorID, out string sql_, out List<MySqlParameter> paras_)
		{
			// A null operatorID is bound as DBNull below, which clears OperatorID on the matching
			// row.
			sql_ = "UPDATE " + TableName + " SET `OperatorID` = @OperatorID  WHERE `DetailID` = @DetailID";
			paras_ = new List<MySqlParameter>()
			{
				Database.CreateInParameter("@OperatorID", operatorID != null ? (object)operatorID : DBNull.Value, MySqlDbType.VarString),
				Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarString),
			};
		}
		#endregion
		#region PutOperatorID
		/// <summary>UPDATE。仅更新列OperatorID。</summary>
		public int PutOperatorID(string operatorID, TransactionManager tm_ = null)
		{
			// Updates OperatorID across the entire table; a null argument writes NULL to every
			// row.
			string sql_ = "UPDATE " + TableName + " SET `OperatorID` = @OperatorID";
			MySqlParameter para_ = Database.CreateInParameter("@OperatorID", operatorID != null ? (object)operatorID : DBNull.Value, MySqlDbType.VarString);
			int ret_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		/// <summary>异步版。UPDATE。仅更新列OperatorID。</summary>
		public async Task<int> PutOperatorIDAsync(string operatorID, TransactionManager tm_ = null)
		{
			string sql_ = "UPDATE " + TableName + " SET `OperatorID` = @OperatorID";
			MySqlParameter para_ = Database.CreateInParameter("@OperatorID", operatorID != null ? (object)operatorID : DBNull.Value, MySqlDbType.VarString);
			int ret_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		#endregion

		#region PutCountryIDByPK
		/// <summary>UPDATE。仅更新列CountryID。按Primary Key。</summary>
		public int PutCountryIDByPK(string detailID, string countryID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// Delegates to RepairPutCountryIDByPKData, which is also used by
			// PutCountryIDByPKAsync.
			RepairPutCountryIDByPKData(detailID, countryID, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}
		/// <summary>异步版。UPDATE。仅更新列CountryID。按Primary Key。</summary>
		public async Task<int> PutCountryIDByPKAsync(string detailID, string countryID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutCountryIDByPKData(detailID, countryID, out sql_, out paras_);
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}
		private void RepairPutCountryIDByPKData(string detailID, string countryID, out string sql_, out List<MySqlParameter> paras_)
		{
			// A null countryID becomes DBNull below and sets CountryID to NULL on the matching row
			// only.
			sql_ = "UPDATE " + TableName + " SET `CountryID` = @CountryID  WHERE `DetailID` = @DetailID";
			paras_ = new List<MySqlParameter>()
			{
				Database.CreateInParameter("@CountryID", countryID != null ? (object)countryID : DBNull.Value, MySqlDbType.VarString),
				Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarString),
			};
		}
		#endregion
		#region PutCountryID
		/// <summary>UPDATE。仅更新列CountryID。</summary>
		public int PutCountryID(string countryID, TransactionManager tm_ = null)
		{
			// No WHERE clause: the given CountryID, or NULL when countryID is null, is applied to
			// every row.
			string sql_ = "UPDATE " + TableName + " SET `CountryID` = @CountryID";
			MySqlParameter para_ = Database.CreateInParameter("@CountryID", countryID != null ? (object)countryID : DBNull.Value, MySqlDbType.VarString);
			int ret_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		/// <summary>异步版。UPDATE。仅更新列CountryID。</summary>
		public async Task<int> PutCountryIDAsync(string countryID, TransactionManager tm_ = null)
		{
			string sql_ = "UPDATE " + TableName + " SET `CountryID` = @CountryID";
			MySqlParameter para_ = Database.CreateInParameter("@CountryID", countryID != null ? (object)countryID : DBNull.Value, MySqlDbType.VarString);
			int ret_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		#endregion

		#region PutCurrencyIDByPK
		/// <summary>UPDATE。仅更新列CurrencyID。按Primary Key。</summary>
		public int PutCurrencyIDByPK(string detailID, string currencyID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// Shares its builder with PutCurrencyIDByPKAsync; the two differ only in which
			// executor runs the statement.
			RepairPutCurrencyIDByPKData(detailID, currencyID, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}
		/// <summary>异步版。UPDATE。仅更新列CurrencyID。按Primary Key。</summary>
		public async Task<int> PutCurrencyIDByPKAsync(string detailID, string currencyID, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutCurrencyIDByPKData(detailID, currencyID, out sql_, out paras_);
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}
		private void RepairPutCurrencyIDByPKData(string detailID, string currencyID, out string sql_, out List<MySqlParameter> paras_)
		{
			// A null currencyID is bound as DBNull below, so the matching row's CurrencyID becomes
			// NULL.
			sql_ = "UPDATE " + TableName + " SET `CurrencyID` = @CurrencyID  WHERE `DetailID` = @DetailID";
			paras_ = new List<MySqlParameter>()
			{
				Database.CreateInParameter("@CurrencyID", currencyID != null ? (object)currencyID : DBNull.Value, MySqlDbType.VarString),
				Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarString),
			};
		}
		#endregion
		#region PutCurrencyID
		/// <summary>UPDATE。仅更新列CurrencyID。</summary>
		public int PutCurrencyID(string currencyID, TransactionManager tm_ = null)
		{
			// Table-wide update of CurrencyID with no row filter; null writes NULL everywhere.
			string sql_ = "UPDATE " + TableName + " SET `CurrencyID` = @CurrencyID";
			MySqlParameter para_ = Database.CreateInParameter("@CurrencyID", currencyID != null ? (object)currencyID : DBNull.Value, MySqlDbType.VarString);
			int ret_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		/// <summary>异步版。UPDATE。仅更新列CurrencyID。</summary>
		public async Task<int> PutCurrencyIDAsync(string currencyID, TransactionManager tm_ = null)
		{
			string sql_ = "UPDATE " + TableName + " SET `CurrencyID` = @CurrencyID";
			MySqlParameter para_ = Database.CreateInParameter("@CurrencyID", currencyID != null ? (object)currencyID : DBNull.Value, MySqlDbType.VarString);
			int ret_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		#endregion

		#region PutVipGradeByPK
		/// <summary>UPDATE。仅更新列VipGrade。按Primary Key。</summary>
		public int PutVipGradeByPK(string detailID, int vipGrade, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// Delegates to RepairPutVipGradeByPKData, the same builder the async variant uses.
			RepairPutVipGradeByPKData(detailID, vipGrade, out sql_, out paras_);
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}
		/// <summary>异步版。UPDATE。仅更新列VipGrade。按Primary Key。</summary>
		public async Task<int> PutVipGradeByPKAsync(string detailID, int vipGrade, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			RepairPutVipGradeByPKData(detailID, vipGrade, out sql_, out paras_);
			return await Database.ExecSqlNonQueryAsync(sql_, paras_, tm_);
		}
		private void RepairPutVipGradeByPKData(string detailID, int vipGrade, out string sql_, out List<MySqlParameter> paras_)
		{
			// vipGrade is a non-nullable int bound as Int32, so this path cannot set VipGrade to
			// NULL.
			sql_ = "UPDATE " + TableName + " SET `VipGrade` = @VipGrade  WHERE `DetailID` = @DetailID";
			paras_ = new List<MySqlParameter>()
			{
				Database.CreateInParameter("@VipGrade", vipGrade, MySqlDbType.Int32),
				Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarString),
			};
		}
		#endregion
		#region PutVipGrade
		/// <summary>UPDATE。仅更新列VipGrade。</summary>
		public int PutVipGrade(int vipGrade, TransactionManager tm_ = null)
		{
			// No WHERE clause, so every row in the table is set to this VipGrade.
			string sql_ = "UPDATE " + TableName + " SET `VipGrade` = @VipGrade";
			MySqlParameter para_ = Database.CreateInParameter("@VipGrade", vipGrade, MySqlDbType.Int32);
			int ret_ = Database.ExecSqlNonQuery(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		/// <summary>异步版。UPDATE。仅更新列VipGrade。</summary>
		public async Task<int> PutVipGradeAsync(int vipGrade, TransactionManager tm_ = null)
		{
			string sql_ = "UPDATE " + TableName + " SET `VipGrade` = @VipGrade";
			MySqlParameter para_ = Database.CreateInParameter("@VipGrade", vipGrade, MySqlDbType.Int32);
			int ret_ = await Database.ExecSqlNonQueryAsync(sql_, new MySqlParameter[] { para_ }, tm_);
			return ret_;
		}
		#endregion

		#region PutRewardAmountByPK
		/// <summary>UPDATE。仅更新列RewardAmount。按Primary Key。</summary>
		public int PutRewardAmountByPK(string detailID, long rewardAmount, TransactionManager tm_ = null)
		{
			string sql_;
			List<MySqlParameter> paras_;
			// rewardAmount is a long, matching the Int64 binding Put uses for RewardAmount, so the
			// full 64-bit range passes through to the column.
			RepairPutRewardAmountByPKData(detailID, rewardAmount, out sql_, out paras_);
			// Returns the executor's integer result directly, like the other synchronous ByPK
			// updates.
			return Database.ExecSqlNonQuery(sql_, paras_, tm_);
		}
		#endregion
	}
}

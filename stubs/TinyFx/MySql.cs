// Stand-in for TinyFx.Data.MySql (not served by any registry): the database object and the table
// MO base that src/ calls, running every statement through MySql.Data.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using TinyFx.Data.ORM;

namespace TinyFx.Data.MySql
{
    public class MySqlDatabase
    {
        public string ConnectionString { get; }

        public MySqlDatabase(string connectionString) => ConnectionString = connectionString;

        public MySqlParameter CreateInParameter(string name, object value, MySqlDbType type, int size = 0)
        {
            var para = new MySqlParameter(name, type) { Direction = ParameterDirection.Input, Value = value };
            if (size > 0) para.Size = size;
            return para;
        }

        public int ExecSqlNonQuery(string sql, IEnumerable<DbParameter> paras, TransactionManager tm = null)
            => Run(sql, paras, tm, cmd => cmd.ExecuteNonQuery());

        public Task<int> ExecSqlNonQueryAsync(string sql, IEnumerable<DbParameter> paras, TransactionManager tm = null)
            => RunAsync(sql, paras, tm, cmd => cmd.ExecuteNonQueryAsync());

        public List<T> ExecSqlList<T>(string sql, IEnumerable<DbParameter> paras, TransactionManager tm, Func<IDataReader, T> mapper)
            => Run(sql, paras, tm, cmd =>
            {
                var list = new List<T>();
                using var reader = cmd.ExecuteReader();
                while (reader.Read()) list.Add(mapper(reader));
                return list;
            });

        public Task<List<T>> ExecSqlListAsync<T>(string sql, IEnumerable<DbParameter> paras, TransactionManager tm, Func<IDataReader, T> mapper)
            => RunAsync(sql, paras, tm, async cmd =>
            {
                var list = new List<T>();
                using var reader = await cmd.ExecuteReaderAsync();
                while (await reader.ReadAsync()) list.Add(mapper(reader));
                return list;
            });

        /// <summary>A command on the transaction's connection, or on a new one of its own.</summary>
        private MySqlCommand CreateCommand(string sql, IEnumerable<DbParameter> paras, TransactionManager tm)
        {
            var cmd = new MySqlCommand(sql, tm?.Connection ?? new MySqlConnection(ConnectionString), tm?.Transaction);
            if (paras != null) cmd.Parameters.AddRange(paras.ToArray());
            return cmd;
        }

        private T Run<T>(string sql, IEnumerable<DbParameter> paras, TransactionManager tm, Func<MySqlCommand, T> run)
        {
            using var cmd = CreateCommand(sql, paras, tm);
            if (tm != null) return run(cmd);
            using (cmd.Connection)
            {
                cmd.Connection.Open();
                return run(cmd);
            }
        }

        private async Task<T> RunAsync<T>(string sql, IEnumerable<DbParameter> paras, TransactionManager tm, Func<MySqlCommand, Task<T>> run)
        {
            using var cmd = CreateCommand(sql, paras, tm);
            if (tm != null) return await run(cmd);
            using (cmd.Connection)
            {
                await cmd.Connection.OpenAsync();
                return await run(cmd);
            }
        }
    }

    public abstract class MySqlTableMO<TEntity> : DbTableMO<TEntity>
    {
        public MySqlDatabase Database { get; }

        protected MySqlTableMO(string connectionString) => Database = new MySqlDatabase(connectionString);

        /// <summary>INSERT of the entity's [DataMember] columns, as parameters; returns the rows added.</summary>
        public int Add(TEntity item, TransactionManager tm = null)
        {
            var columns = GetColumns(item);
            var sql = $"INSERT INTO {TableName} ({string.Join(", ", columns.Select(c => $"`{c.Name}`"))})"
                + $" VALUES ({string.Join(", ", columns.Select(c => "@" + c.Name))})";
            return Database.ExecSqlNonQuery(sql, columns.Select(c => new MySqlParameter("@" + c.Name, c.Value ?? DBNull.Value)), tm);
        }

        /// <summary>UPDATE ... SET set_ WHERE where_; values bind in order to the @names of set_, then of where_.</summary>
        public Task<int> PutAsync(string set_, string where_, params object[] values)
            => PutAsync(set_, where_, (TransactionManager)null, values);

        public Task<int> PutAsync(string set_, string where_, TransactionManager tm_, params object[] values)
        {
            var names = Regex.Matches(set_ + " " + where_, @"@\w+").Select(m => m.Value).Distinct().ToList();
            return PutAsync(set_, where_, names.Select((name, i) => new MySqlParameter(name, values[i] ?? DBNull.Value)).ToList(), tm_);
        }

        public Task<int> PutAsync(string set_, string where_, IEnumerable<DbParameter> parameters, TransactionManager tm_ = null)
            => Database.ExecSqlNonQueryAsync($"UPDATE {TableName} SET {set_} WHERE {where_}", parameters, tm_);
    }
}

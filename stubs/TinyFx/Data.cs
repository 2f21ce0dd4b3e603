// Stand-in for TinyFx.Data (not served by any registry): a caller-held MySQL transaction, the row
// mapper interface and the reader extensions that src/ calls.
using System.Data;
using MySql.Data.MySqlClient;

namespace TinyFx.Data
{
    /// <summary>A connection and its open transaction, held by the caller; a method given it runs inside it.</summary>
    public class TransactionManager : IDisposable
    {
        public MySqlConnection Connection { get; }
        public MySqlTransaction Transaction { get; }

        public TransactionManager(string connectionString)
        {
            Connection = new MySqlConnection(connectionString);
            Connection.Open();
            Transaction = Connection.BeginTransaction();
        }

        public void Commit() => Transaction.Commit();
        public void Rollback() => Transaction.Rollback();

        /// <summary>Closes the connection; what was neither committed nor rolled back is rolled back.</summary>
        public void Dispose()
        {
            Transaction.Dispose();
            Connection.Dispose();
        }
    }

    public interface IRowMapper<T>
    {
        T MapRow(IDataReader reader);
    }

    /// <summary>Reads a column of the current row by name.</summary>
    public static class DataReaderExtensions
    {
        public static int ToInt32(this IDataReader reader, string name) => Convert.ToInt32(reader[name]);
        public static long ToInt64(this IDataReader reader, string name) => Convert.ToInt64(reader[name]);
        public static float ToSingle(this IDataReader reader, string name) => Convert.ToSingle(reader[name]);
        public static DateTime ToDateTime(this IDataReader reader, string name) => Convert.ToDateTime(reader[name]);
        public static string ToString(this IDataReader reader, string name) => reader[name] is DBNull ? null : Convert.ToString(reader[name]);
    }
}

// Stand-in for TinyFx.Data.ORM (not served by any registry): the provider-neutral part of a table's
// MO that src/ calls: its table name, the SELECT it builds and the joining of values and parameters.
using System.Data.Common;
using System.Reflection;
using System.Runtime.Serialization;

namespace TinyFx.Data.ORM
{
    public abstract class DbTableMO<TEntity>
    {
        public string TableName { get; protected set; }

        /// <summary>SELECT of the rows that match where; ORDER BY sort when given, LIMIT top when top > 0.</summary>
        public string BuildSelectSQL(string where, int top = 0, string sort = null, string columns = null, bool forUpdate = false)
        {
            var sql = $"SELECT {columns ?? "*"} FROM {TableName}";
            if (!string.IsNullOrEmpty(where)) sql += " WHERE " + where;
            if (!string.IsNullOrEmpty(sort)) sql += " ORDER BY " + sort;
            if (top > 0) sql += " LIMIT " + top;
            return forUpdate ? sql + " FOR UPDATE" : sql;
        }

        /// <summary>The values, then the others, as one array.</summary>
        protected static object[] ConcatValues(object[] values, params object[] others) => values.Concat(others).ToArray();

        /// <summary>All the parameter lists as one; a null list adds nothing.</summary>
        protected static IEnumerable<DbParameter> ConcatParameters(params IEnumerable<DbParameter>[] parameters)
            => parameters.Where(p => p != null).SelectMany(p => p).ToList();

        /// <summary>The entity's [DataMember] properties, in their Order, with the item's values.</summary>
        protected static List<(string Name, object Value)> GetColumns(TEntity item)
            => typeof(TEntity).GetProperties()
                .Select(p => (Property: p, Member: p.GetCustomAttribute<DataMemberAttribute>()))
                .Where(c => c.Member != null)
                .OrderBy(c => c.Member.Order)
                .Select(c => (c.Property.Name, c.Property.GetValue(item)))
                .ToList();
    }
}

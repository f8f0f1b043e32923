// Stand-in for System.Data.DLinq, the preview of LINQ to SQL, which no package serves. SQL Server
// LocalDB does not run here either: each catalog is a SQLite file opened with Microsoft.Data.Sqlite.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace System.Data.DLinq
{
    public class DataContext
    {
        /// <summary>
        /// Opens "Initial Catalog".db in the working directory and fills every Table field.
        /// </summary>
        public DataContext(string conStr)
        {
            var katalog = new DbConnectionStringBuilder { ConnectionString = conStr }["Initial Catalog"];
            foreach (var alan in GetType().GetFields())
                if (alan.FieldType.IsGenericType && alan.FieldType.GetGenericTypeDefinition() == typeof(Table<>))
                    alan.SetValue(this, Activator.CreateInstance(alan.FieldType, "Data Source=" + katalog + ".db"));
        }
    }

    public class Table<T> : IEnumerable<T> where T : new()
    {
        private readonly string m_conStr;

        public Table(string conStr)
        {
            m_conStr = conStr;
        }

        public IEnumerator<T> GetEnumerator()
        {
            var kolonlar = typeof(T).GetFields().Where(f => f.IsDefined(typeof(ColumnAttribute))).ToList();
            using var baglanti = new SqliteConnection(m_conStr);
            baglanti.Open();
            var komut = baglanti.CreateCommand();
            komut.CommandText = "SELECT " + string.Join(", ", kolonlar.Select(f => f.GetCustomAttribute<ColumnAttribute>().Name ?? f.Name))
                + " FROM " + typeof(T).GetCustomAttribute<TableAttribute>().Name;
            using var okuyucu = komut.ExecuteReader();
            while (okuyucu.Read())
            {
                var satir = new T();
                for (int i = 0; i < kolonlar.Count; i++)
                    if (!okuyucu.IsDBNull(i))
                        kolonlar[i].SetValue(satir, Convert.ChangeType(okuyucu.GetValue(i), kolonlar[i].FieldType, CultureInfo.InvariantCulture));
                yield return satir;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class TableAttribute : Attribute { public string Name; }

    public class ColumnAttribute : Attribute { public string Name; public bool Id; }

    public class AssociationAttribute : Attribute { public string Storage, ThisKey, OtherKey; }

    public class EntitySet<T> : List<T>
    {
        public void Assign(IEnumerable<T> kaynak)
        {
            Clear();
            AddRange(kaynak);
        }
    }

    public struct EntityRef<T> { public T Entity; }
}

// System.Linq now holds the query operators of the preview's System.Query.
namespace System.Query { }

// Own library SqlSugarORM (missing from the first commit, rewritten from its callers): entity writes on the
// shared client used by the basic-data dialogs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SqlSugar;

namespace SqlSugarORM
{
    public class SqlSugarDao
    {
        /// <summary>
        /// Updates the row of tableName whose primary key (the [SugarColumn(IsPrimaryKey = true)] properties) equals
        /// the model's, setting only the model's non-null properties (null ones are left alone). Returns the
        /// number of rows changed.
        /// </summary>
        public int UpdateModelByKey<T>(T model, string tableName) where T : class, new()
        {
            if (model == null) throw new ArgumentNullException(nameof(model));
            var props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            var keys = props.Where(IsPrimaryKey).Select(p => p.Name).ToList();
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in props)
            {
                object v = p.GetValue(model, null);
                if (v != null || keys.Contains(p.Name)) values[p.Name] = v;
            }
            if (values.Keys.All(k => keys.Contains(k, StringComparer.OrdinalIgnoreCase))) return 0; // nothing to set

            string table = string.IsNullOrWhiteSpace(tableName) ? typeof(T).Name.ToLowerInvariant() : tableName;
            var update = SqlSugarConfig.Instance.Updateable(values).AS(table);
            // With no key attribute on the entity, the table's own primary key is used.
            if (keys.Count > 0) update = update.WhereColumns(keys.ToArray());
            return update.ExecuteCommand();
        }

        /// <summary>Inserts the model (ids are made by the caller) and returns it, or null when nothing was inserted or the insert failed.</summary>
        public T InsertModel_ReturnEntity<T>(T model) where T : class, new()
        {
            if (model == null) return null;
            try
            {
                int n = SqlSugarConfig.Instance.Insertable(model).ExecuteCommand();
                return n > 0 ? model : null;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("InsertModel_ReturnEntity<" + typeof(T).Name + ">: " + ex.Message);
                return null;
            }
        }

        private static bool IsPrimaryKey(PropertyInfo p)
        {
            var a = p.GetCustomAttributes(typeof(SugarColumn), true).OfType<SugarColumn>().FirstOrDefault();
            return a != null && a.IsPrimaryKey;
        }
    }
}

/*
 * Checks that every public class in the two entity assemblies, apart from the listed JSON shapes,
 * has a table whose columns cover all its properties. It does this by asking information_schema of
 * the current database about each class and property pair.
 */
using System;
using System.Linq;
using Xunit;

namespace Tests
{
    public class SchemaTests
    {
        // Classes in the entity assemblies that are JSON shapes of outside services, never passed to the database.
        static readonly string[] NotTables =
        {
            "DrugData", "Conditions", "DrugDataTyshxydm", "Conditions_Tyshxydm", "DrugToken", "Data_Token",
            "OutBound", "BaseInfo", "DataInfo", "DetailInfo", "TB_DrugData", "Data", "DataRowsItem",
            "Msc_GetqyInfo", "JsonRootDto", "AlibabaAlihealthDrugMscGetentinfolistResponse", "Result", "Model", "TopEntInfoRespDtoItem",
        };

        [Fact]
        public void EveryEntityHasATableWithItsColumns()
        {
            // One type from each assembly anchors the scan. The filter keeps public classes only
            // and drops the names in NotTables.
            var types = typeof(Entity.TB_Wares).Assembly.GetTypes()
                .Concat(typeof(Chain_Entity.Chain_Menu).Assembly.GetTypes())
                .Where(t => t.IsClass && t.IsPublic && !NotTables.Contains(t.Name)).ToList();
            // A floor on the count stops a broken scan or filter from passing the column check
            // with too few types.
            Assert.True(types.Count >= 80);
            // Table names are looked up in lower case while property names are compared as they
            // are. A pair counts as missing when the count is zero, and all misses are gathered as
            // Class.Property so one failure lists every gap.
            var missing = types.SelectMany(t => t.GetProperties().Where(p =>
                    Convert.ToInt64(Db.Scalar("select count(*) from information_schema.columns where table_schema = database() and table_name = @t and column_name = @c",
                        ("@t", t.Name.ToLowerInvariant()), ("@c", p.Name))) == 0)
                .Select(p => t.Name + "." + p.Name)).ToList();
            Assert.Empty(missing);
        }
    }
}

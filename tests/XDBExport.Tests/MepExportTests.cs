/*
 * Tests each MEP discipline by copying its template, finding by reflection every BLL in the
 * discipline's namespace and the common MEP one, and adding two Fill models through each. The file
 * is then reopened with a plain SQLiteConnection to check that the template's tables match the
 * tables written, one for one, and that every stored column matches a model property.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using XDBExport.BLLs;
using XDBExport.SqlData;
using Xunit;

namespace XDBExport.Tests
{
    /// <summary>Every MEP table of each template through the discipline's operation, as a caller exports.</summary>
    public class MepExportTests
    {
        /// <summary>
        /// Copies the template, writes two elements through every BLL of the discipline and the
        /// common MEP ones, and reads each table back with plain SQL.
        /// </summary>
        static void Export(SqliteMepOperation op, string template, string discipline)
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            File.Copy(template, file);
            op.InitOperation(file);
            op.Open();
            var written = new Dictionary<string, object[]>();
            var bllTypes = typeof(IBLLCommand).Assembly.GetTypes()
                .Where(t => t.Namespace == "XDBExport.BLLs." + discipline || t.Namespace == "XDBExport.BLLs.Common.MEP");
            foreach (var bllType in bllTypes)
            {
                // Each BLL's base type is expected to be generic with the DAL first and the model
                // second; the DAL's non-public GetTableName supplies the table that the BLL
                // writes.
                var dalType = bllType.BaseType.GetGenericArguments()[0];
                var modelType = bllType.BaseType.GetGenericArguments()[1];
                var table = (string)dalType.GetMethod("GetTableName", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Activator.CreateInstance(dalType), null);
                var bll = typeof(SqliteOperation).GetMethod("GetBLL").MakeGenericMethod(bllType).Invoke(op, null);
                var models = new[] { ArchTableTests.Fill(modelType, 1), ArchTableTests.Fill(modelType, 2) };
                foreach (var model in models)
                {
                    Assert.True((bool)bllType.GetMethod("AddToXDB").Invoke(bll, new[] { model }), bllType.FullName);
                }
                // Dictionary.Add throws if two BLLs name the same table.
                written.Add(table, models);
            }
            op.Close();

            using var connection = new SQLiteConnection("Data Source=" + file);
            connection.Open();
            var tables = new List<string>();
            using (var command = new SQLiteCommand("select name from sqlite_master where type='table'", connection))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read()) tables.Add(reader.GetString(0));
            }
            // Every table in the template must have been written by exactly one BLL, and no BLL
            // may name a table the template lacks.
            Assert.Equal(tables.OrderBy(t => t), written.Keys.OrderBy(t => t));
            foreach (var (table, models) in written)
            {
                using var command = new SQLiteCommand($"select * from [{table}]", connection);
                using var reader = command.ExecuteReader();
                // Rows are read without an order clause and are expected in the order they were
                // added.
                foreach (var model in models)
                {
                    Assert.True(reader.Read(), table);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Each column holds the value of the property of its name or, where the
                        // code names it otherwise, of a property that was given that value.
                        var value = Stored(reader.GetValue(i));
                        var sources = model.GetType().GetProperties().Where(p => Equals(Stored(p.GetValue(model)), value)).Select(p => p.Name).ToList();
                        var named = model.GetType().GetProperty(reader.GetName(i));
                        Assert.True(named == null ? sources.Any() : sources.Contains(named.Name), $"{table}.{reader.GetName(i)}: {value}");
                    }
                }
                // No third row may exist beyond the two written.
                Assert.False(reader.Read(), table);
            }
        }

        /// <summary>What SQLite holds for a property value: integers for bools and enums; bytes as text, to compare.</summary>
        static object Stored(object value)
        {
            // Values are reduced to the form SQLite returns them in, so a bool true compares as
            // 1L, an enum as its number and a byte array as its Base64 text.
            switch (value)
            {
                case bool flag: return flag ? 1L : 0L;
                case Enum or int or long: return Convert.ToInt64(value);
                case byte[] bytes: return Convert.ToBase64String(bytes);
                default: return value;
            }
        }

        [Fact]
        public void Electrical() => Export(SqliteElectricalOperation.Instance, SqliteElectricalOperation.Instance.GetTemplateFileName(), "Electrical");

        [Fact]
        public void Mechanical() => Export(SqliteMechanicalOperation.Instance, SqliteMechanicalOperation.Instance.GetTemplateFileName(), "Mechanical");

        [Fact]
        public void Plumbing() => Export(SqlitePlumbingOperation.Instance, SqlitePlumbingOperation.Instance.GetTemplateFileName(), "Plumbing");

        [Fact]
        public void AddingANullModelGivesFalse()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            File.Copy(SqlitePlumbingOperation.Instance.GetTemplateFileName(), file);
            SqlitePlumbingOperation.Instance.InitOperation(file);
            SqlitePlumbingOperation.Instance.Open();
            // A null model must make AddToXDB return false.
            Assert.False(SqlitePlumbingOperation.Instance.GetBLL<BLLs.Plumbing.Bathtubs>().AddToXDB(null));
            SqlitePlumbingOperation.Instance.Close();
        }
    }
}

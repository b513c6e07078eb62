/*
 * Tests each architectural table end to end through ArchXDBOperation.GetBLL on a fresh temporary
 * file. Fill builds a model by reflection with a distinct value per property and seed, and
 * AssertSame compares models property by property. Run writes two filled models, reads them back
 * through every query the BLL offers, updates one and deletes all; each Fact calls Run with one
 * BLL, DAL and model triple.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using XDBExport.BLLs;
using XDBExport.Models;
using XDBExport.SqlData;
using Xunit;

namespace XDBExport.Tests
{
    /// <summary>Every architectural table through ArchXDBOperation.GetBLL, as a caller uses it.</summary>
    public class ArchTableTests
    {
        /// <summary>
        /// A random name under the temp folder gives each test its own file, so tests do not share
        /// rows.
        /// </summary>
        static ArchXDBOperation NewFile()
        {
            var op = new ArchXDBOperation(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xdb"));
            op.Open();
            return op;
        }

        /// <summary>A model whose every property has a value of its own for this seed.</summary>
        internal static T Fill<T>(int seed) where T : new()
        {
            return (T)Fill(typeof(T), seed);
        }

        /// <summary>
        /// Property types must be string, bool, int, long, double, byte[] or an enum, with Nullable
        /// wrappers removed; any other type reaches Enum.GetValues and throws. i is the 1-based
        /// position of the property, so for seed 2 a long in third place gets 2003 and a double in
        /// third place 202 + 1 + 0.25, giving 203.25.
        /// </summary>
        internal static object Fill(Type modelType, int seed)
        {
            var model = Activator.CreateInstance(modelType);
            int i = 0;
            foreach (var p in modelType.GetProperties())
            {
                i++;
                var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object value;
                if (type == typeof(string)) value = p.Name + seed;
                else if (type == typeof(bool)) value = seed % 2 == 1;
                else if (type == typeof(int)) value = seed * 100 + i;
                else if (type == typeof(long)) value = seed * 1000L + i;
                else if (type == typeof(double)) value = seed * 100 + i + 0.25;
                else if (type == typeof(byte[])) value = new byte[] { (byte)seed, (byte)i };
                else
                {
                    var values = Enum.GetValues(type);
                    // Indexing by seed modulo the count gives seeds 1 and 2 different members when
                    // there are two or more; with fewer, the seed number itself becomes the value.
                    value = values.Length > 1 ? values.GetValue(seed % values.Length) : Enum.ToObject(type, seed);
                }
                p.SetValue(model, value);
            }
            return model;
        }

        internal static void AssertSame<T>(T expected, T actual)
        {
            foreach (var p in typeof(T).GetProperties())
            {
                // The Id of an AutoIdObject is not compared, so the id the table stores need not
                // match the one Fill assigned.
                if (p.Name == "Id" && expected is AutoIdObject) continue;
                object e = p.GetValue(expected), a = p.GetValue(actual);
                // Byte arrays are compared by content because Equals on two arrays compares
                // references.
                Assert.True(e is byte[] bytes ? bytes.SequenceEqual((byte[])a) : Equals(e, a), $"{typeof(T).Name}.{p.Name}: {e} != {a}");
            }
        }

        /// <summary>
        /// Writes two models, reads them back every way the BLL offers, updates the first and
        /// deletes all. Some tables update every row (updatesAll).
        /// </summary>
        static void Run<TBll, TDal, T>(bool updatesAll = false)
            where TBll : BLLBase<TDal, T>, IBLLCommand
            where TDal : DALs.DALBase<T>, new()
            where T : XDBObject, new()
        {
            var op = NewFile();
            var bll = op.GetBLL<TBll>();
            T first = Fill<T>(1), second = Fill<T>(2);
            Assert.True(bll.AddToXDB(first));
            Assert.True(bll.AddToXDB(second));

            var list = bll.GetModelList("");
            Assert.Equal(2, list.Count);
            AssertSame(first, list.Single(m => m.Guid == first.Guid));
            AssertSame(second, list.Single(m => m.Guid == second.Guid));
            // GetModel is expected to return the first row written.
            AssertSame(first, bll.GetModel());
            Assert.Equal(2, bll.GetAllList().Tables[0].Rows.Count);
            Assert.Equal(2, bll.GetRecordCount(""));

            var rows = bll.GetListByPage("", "", 1, 2).Tables[0].Rows;
            var last = bll.GetListByPage("", "", 2, 2).Tables[0].Rows;
            Assert.Equal(2, rows.Count);
            Assert.Single(last);
            // Starting and ending at 2 must give the same row as position 2 of the two-row page in
            // the same default order.
            Assert.Equal(rows[1]["Id"], last[0]["Id"]);
            var lowest = bll.GetListByPage("", "Id asc", 1, 1).Tables[0].Rows[0]["Id"];
            Assert.Equal(rows.Cast<DataRow>().Min(r => (long)r["Id"]), lowest);

            var changed = Fill<T>(3);
            // Id and Guid keep their old values, so the update targets the same row and the row
            // can still be found by Guid.
            foreach (var p in typeof(T).GetProperties().Where(p => p.Name != "Id" && p.Name != "Guid"))
            {
                p.SetValue(first, p.GetValue(changed));
            }
            Assert.True(bll.Update(first));
            list = bll.GetModelList("");
            // A table that updates every row ends with both rows equal to first, Guid included;
            // otherwise second stays. Fill makes the Guids "Guid1" and "Guid2", so first.Guid
            // sorts ahead and the expected array is already in order.
            var kept = updatesAll ? first : second;
            Assert.Equal(new[] { first.Guid, kept.Guid }, list.Select(m => m.Guid).OrderBy(g => g));
            foreach (var m in list)
            {
                AssertSame(m.Guid == second.Guid ? second : first, m);
            }

            Assert.True(bll.Delete());
            Assert.Equal(0, bll.GetRecordCount(""));
            op.Close();
        }

        [Fact]
        public void GetModelOnAnEmptyTableGivesNull()
        {
            var op = NewFile();
            Assert.Null(op.GetBLL<WallsBLL>().GetModel());
            op.Close();
        }

        [Fact] public void Balconys() => Run<BalconysBLL, DALs.Balconys, Models.Balconys>();
        [Fact] public void BuildingBCs() => Run<BuildingBCsBLL, DALs.BuildingBCs, Models.BuildingBCs>();
        [Fact] public void BuildingInformations() => Run<BuildingInformationsBLL, DALs.BuildingInformations, Models.BuildingInformations>();
        [Fact] public void Columns() => Run<ColumnsBLL, DALs.Columns, Models.Columns>();
        [Fact] public void Doors() => Run<DoorsBLL, DALs.Doors, Models.Doors>();
        [Fact] public void Elevators() => Run<ElevatorsBLL, DALs.Elevators, Models.Elevators>();
        [Fact] public void Geometrys() => Run<GeometrysBLL, DALs.Geometrys, Models.Geometrys>();
        [Fact] public void HandrailBreastBoards() => Run<HandrailBreastBoardsBLL, DALs.HandrailBreastBoards, Models.HandrailBreastBoards>();
        [Fact] public void LODRelations() => Run<LODRelationsBLL, DALs.LODRelations, Models.LODRelations>();
        [Fact] public void Lanes() => Run<LanesBLL, DALs.Lanes, Models.Lanes>();
        [Fact] public void Materials() => Run<MaterialsBLL, DALs.Materials, Models.Materials>();
        [Fact] public void Platforms() => Run<PlatformsBLL, DALs.Platforms, Models.Platforms>();
        [Fact] public void ProjectInformations() => Run<ProjectInformationsBLL, DALs.ProjectInformations, Models.ProjectInformations>();
        [Fact] public void Proxys() => Run<ProxysBLL, DALs.Proxys, Models.Proxys>();
        [Fact] public void Ramps() => Run<RampsBLL, DALs.Ramps, Models.Ramps>();
        [Fact] public void Roofs() => Run<RoofsBLL, DALs.Roofs, Models.Roofs>();
        [Fact] public void Slabs() => Run<SlabsBLL, DALs.Slabs, Models.Slabs>();
        [Fact] public void Spaces() => Run<SpacesBLL, DALs.Spaces, Models.Spaces>();
        [Fact] public void Stairs() => Run<StairsBLL, DALs.Stairs, Models.Stairs>();
        [Fact] public void Stepss() => Run<StepssBLL, DALs.Stepss, Models.Stepss>();
        [Fact] public void StoreyGraphicElementRelations() => Run<StoreyGraphicElementRelationsBLL, DALs.StoreyGraphicElementRelations, Models.StoreyGraphicElementRelations>();
        [Fact] public void Storeys() => Run<StoreysBLL, DALs.Storeys, Models.Storeys>();
        [Fact] public void Textures() => Run<TexturesBLL, DALs.Textures, Models.Textures>();
        [Fact] public void WallOfSpaceRelations() => Run<WallOfSpaceRelationsBLL, DALs.WallOfSpaceRelations, Models.WallOfSpaceRelations>();
        [Fact] public void Walls() => Run<WallsBLL, DALs.Walls, Models.Walls>();
        [Fact] public void Windows() => Run<WindowsBLL, DALs.Windows, Models.Windows>();
        /// <summary>
        /// XDBInformations is run with updatesAll, so Update is expected to overwrite both rows.
        /// </summary>
        [Fact] public void XDBInformations() => Run<XDBInformationsBLL, DALs.XDBInformations, Models.XDBInformations>(updatesAll: true);
        [Fact] public void XDBInternalDataInformations() => Run<XDBInternalDataInformationsBLL, DALs.XDBInternalDataInformations, Models.XDBInternalDataInformations>();
    }
}

/*
 * Checks that Open leaves the connection open with an empty Walls table that can be queried, that
 * Close closes it, and that GetBLL returns null when the operation was given an empty path.
 */
using System.Data;
using System.IO;
using XDBExport.BLLs;
using XDBExport.SqlData;
using Xunit;

namespace XDBExport.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void OpenMakesTheFileFromTheTemplateAndCloseClosesIt()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xdb");
            var op = new ArchXDBOperation(path);

            op.Open();
            Assert.Equal(ConnectionState.Open, op.GetConnState());
            Assert.Equal(0, op.GetBLL<WallsBLL>().GetRecordCount(""));

            op.Close();
            Assert.Equal(ConnectionState.Closed, op.GetConnState());
        }

        [Fact]
        public void GetBLLWithoutAPathGivesNull()
        {
            Assert.Null(new ArchXDBOperation("").GetBLL<WallsBLL>());
        }
    }
}

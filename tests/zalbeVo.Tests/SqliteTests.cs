/*
 * Opens a new SQLite file in the temp folder, creates a table, inserts 5 and reads it back as a
 * long through ExecuteScale.
 */
using System.IO;
using Xunit;
using ZalneNex.Db;

namespace zalbeVo.Tests
{
    public class SqliteTests
    {
        [Fact]
        public void OpensAFileAndRunsSql()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            var db = new Sqlite();
            Assert.True(db.OpenDb(file));
            db.ExecuteNonQuery("CREATE TABLE t (a INTEGER)");
            db.ExecuteNonQuery("INSERT INTO t VALUES (5)");
            Assert.Equal(5L, (long)db.ExecuteScale("SELECT a FROM t"));
        }
    }
}

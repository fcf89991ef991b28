using System.IO;
using Xunit;

namespace QUATEREX.Tests
{
    public class StartTests
    {
        [Fact]
        public void NewDatabaseFromTemplateOpensAndLoadsTheAccount()
        {
            string dir = TestUmgebung.NeueDatenbank();
            Assert.True(ti.initAccount);
            Assert.Equal(Path.Combine(dir, "Test.mdb"), ti.varStart.Path_Datenbank);
            Assert.Equal(27, ti.dbGlobal.DS.IDX);
        }
    }
}

using System.Drawing;
using System.Text;
using DRANODOR;
using Xunit;

namespace QUATEREX.Tests
{
    // Issue 6: the stand-ins for DranodorCrypt.dll and DlgBuilder.exe as the program calls them.
    public class CryptTests
    {
        [Fact]
        public void CredentialsDecryptBackWithTheirKeyOnly()
        {
            TestUmgebung.Programm();
            string verschlüsselt = ti.quaterexMakeIni.MakeCrypt("Kennwort 1!");
            Assert.NotEqual("Kennwort 1!", verschlüsselt);
            Assert.Equal("Kennwort 1!", ti.quaterexMakeIni.MakeDeCrypt(verschlüsselt));

            // as the AdminConsole export holds its CONFIG/PASSWORD: encrypted with the user's key
            StringBuilder mitKey = new StringBuilder(1024);
            Assert.Equal(1, DRANODORCrypt.DranodorCryptText0A(mitKey, mitKey.Capacity, "geheim", "Schlüssel"));
            Assert.Equal("geheim", DRANODORCrypt.Decrypt(mitKey.ToString(), "Schlüssel"));
            Assert.NotEqual("geheim", DRANODORCrypt.Decrypt(mitKey.ToString(), "anders"));
            Assert.NotEqual("geheim", ti.quaterexMakeIni.MakeDeCrypt(mitKey.ToString()));
        }

        [Fact]
        public void DialogBuilderAnswersAcceptedAndCancelled()
        {
            TestUmgebung.NeueDatenbank();
            Assert.True(ti.quaterexDialogBuilder.Run(new Point(10, 20), false));
            Assert.False(ti.quaterexDialogBuilder.Run(new Point(10, 20), true));
        }
    }
}

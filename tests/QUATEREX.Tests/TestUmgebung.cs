using System;
using System.Reflection;

namespace QUATEREX.Tests
{
    // The program finds its folder through the entry assembly (DRANODORFile.application_getVerzeichnisQUATEREX),
    // which a test host leaves empty: running this assembly's empty Main once makes it the entry assembly,
    // in the output folder that also holds the program, its template database and its native library.
    public static class TestUmgebung
    {
        public static void Main() { }

        public static void Init()
        {
            if (Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(TestUmgebung).Assembly.Location);
        }
    }
}

// Stand-in for DlgBuilder.exe, the program that QUATEREX_DialogBuilder.Run (Form_DS_Paket.cs)
// starts with "/run [/ReadOnly] /HELPFILE /x=.. /y=.. <package ini>" to let the user fill a
// package's settings. It shows nothing and leaves the file as it is: exit code 0 (cancelled)
// with /ReadOnly, 1 (accepted) without. Built by src/QUATEREX.csproj with mcs.
class DlgBuilder
{
    static int Main(string[] args)
    {
        return System.Array.IndexOf(args, "/ReadOnly") >= 0 ? 0 : 1;
    }
}

/*
 * Tests whether a database can be opened with the given source and password. Open_Test stores a
 * new DbInit in ti.dbInit, then opens and closes an OleDb connection built from its connection
 * string. On success it returns OK true with an empty string; on failure it returns OK false with
 * the exception message. The main status line is cleared on every path.
 */
using System;
using System.Data.OleDb;

namespace QUATEREX
{
    public class Quaterex_DBNeu
    {
        
        public void Quaterex_DBneu()
        { 
        
        }
        

        public static Typ.strOK Open_Test(string source, string pwd)
        {



            ti.StatusMain_Set("Test Datenbank öffnen");
            // ti.dbInit is replaced before the test, so it keeps the new values even when opening
            // fails.
            ti.dbInit = new DbInit(source, pwd);

            Typ.strOK str;
            OleDbConnection connection = new OleDbConnection(ti.dbInit.VerbindungsStr);
            try
            {
                connection.Open();
            }
            catch (OleDbException exc)
            {
                str.Str = exc.Message;
                str.OK  = false;
                ti.StatusMain_Clear();
                return str;
            }
            catch (Exception exc)
            {
                str.Str = exc.Message;
                str.OK = false;
                ti.StatusMain_Clear();
                return str;
            }

            if (connection != null) connection.Close();

            str.Str = "";
            str.OK = true;

            ti.StatusMain_Clear();

            return str;
        }

    }
}

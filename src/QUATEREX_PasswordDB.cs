/*
 * Changes the password of a database file in steps that must succeed in order: check the input,
 * open with the old password, set the new one, then open again with the new one. Only after all
 * steps succeed is the new password kept in the start settings and a confirmation shown. Each
 * failure shows a message and returns false.
 */
using System.Windows.Forms;


using DRANODOR;
using static QUATEREX.Typ;

namespace QUATEREX {
    /*///
    /// Änderung des Password in einer Datenbank
    /// (gilt für Global, Pakete und Gruppen)
    /// 
    /// Die Db muss mit dem alten Kennwort angegeben werden. 
    ///*/
    public class QUATEREX_PasswordDB {
        private const string TEXT = "Import AdminConsole";
        public QUATEREX_PasswordDB() {
        }
        public bool Main(string db, string passwordOld, string passwordNew) {
            // Equal passwords count as success, and the database is left untouched.
            if (passwordOld == passwordNew) {
                QUATEREX_MBox.Meldung("Das Kennwort wurde nicht geändert!");
                return true;
            }
            if (db == "") {
                QUATEREX_MBox.Fehler_Ok("Sie haben keine Datenbank eingegeben!");
                return false;
            }
            // ... gibt es klar      
            if (!DRANODORFile.fileExists(db)) {
                QUATEREX_MBox.Fehler_Ok("Die Datenbank <" + db + "> wurde nicht gefunden!");
                return false;
            }
            // ... DB mit alten Kennwort OK
            strOK strok = Quaterex_DBNeu.Open_Test(db, passwordOld);
            if (!strok.OK) {
                QUATEREX_MBox.Fehler_Ok("Beim Öffnen der Datenbank <" + db + "> mit dem alten Kennwort ist ein Fehler aufgetreten: " + strok.Str);
                return false;
            }
            // ... alte Kennwort ersetzen
            if (!setKennwort(db, passwordOld, passwordNew)) return false;
            // ... mit neuen kennwort lesen und weiterarbeiten!
            strok = Quaterex_DBNeu.Open_Test(db, passwordNew);
            // Reopening proves the new password works before it is stored below.
            if (!strok.OK) {
                QUATEREX_MBox.Fehler_Ok("Beim Öffnen der Datenbank <" + db + "> mit dem neuen Kennwort ist ein Fehler aufgetreten: " + strok.Str);
                return false;
            }
            ti.varStart.Password = passwordNew;
            // An empty new password is reported as removed.
            if (passwordNew == "")
                QUATEREX_MBox.Standard_OK("Das Kennwort wurde gelöscht!", "Kennwort speichern");
            else
                QUATEREX_MBox.Standard_OK("Das Kennwort wurde erfolgreich übernommen!", "Kennwort speichern");
            return true;
        }
        public bool setKennwort(string db, string pwOld, string pwNew) {
            // Replaces the shared dbInit with one for this database and the old password before
            // the new password is set.
            ti.dbInit = new DbInit(db, pwOld);
            strOK strok = ti.dbInit.setNewPassword(db, pwOld, pwNew);
            if (!strok.OK) {
                QUATEREX_MBox.Fehler_Ok("Beim Setzen des Kennwortes ist ein Fehler aufgetreten: " + strok.Str);
                return false;
            }
            return true;
        }
    }

}

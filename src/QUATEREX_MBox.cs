/*
 * Thin static wrappers around MessageBox.Show that fix the caption and button set for common
 * cases. Methods offering more than one button return the DialogResult, while Meldung and
 * Fehler_Ok show only OK and return nothing. QUATEREX_Vezeichnis_Fehler puts
 * ti.dbGlobal.DS.VerzeichnisFreigabe_ZielPC into its caption, so the global row must be loaded
 * before it is called.
 */
using System.Windows.Forms;


namespace QUATEREX
{
  /// <summary>
  /// Zusammenfassung für QUATEREX_MBox.
  /// </summary>
  public class QUATEREX_MBox
  {
    /// <summary>
    /// All other members are static, so no instance is needed to call them.
    /// </summary>
    public QUATEREX_MBox()
    {

    }

    public static DialogResult Standard_OK(string message, string text)
    {
      return MessageBox.Show(message, text, MessageBoxButtons.OK);       
    }

    public static DialogResult Standard_YesNoCancel(string message, string text)
    {
      return MessageBox.Show(message, text,  MessageBoxButtons.YesNoCancel);      
    }

    public static DialogResult Standard_YesNo(string message, string text)
    {
      return MessageBox.Show(message, text, MessageBoxButtons.YesNo);      
    }

    public static DialogResult Standard_OkCancel(string message, string text)
    {
      return MessageBox.Show(message, text, MessageBoxButtons.OKCancel);      
    }

    public static DialogResult StandarRetryCancel(string message, string text)
    {
      return MessageBox.Show(message, text, MessageBoxButtons.RetryCancel);
    }
    
    public static void Meldung(string m)
    {
      MessageBox.Show(m, "Meldung");
    }

    public static void Fehler_Ok(string m)
    {
      MessageBox.Show(m, "Fehler");
    }

    public static DialogResult Fehler_OkCancel(string m)
    {
      return MessageBox.Show(m, "Fehler", MessageBoxButtons.OKCancel);
    }

    public static  DialogResult Achtung_OKCancel(string m)
    {
      return MessageBox.Show(m,"Achtung", MessageBoxButtons.OKCancel);
    }
    
    /// <summary>
    /// Returns the choice, but callers may ignore it; upate_makeDateien returns false whatever the
    /// user picks.
    /// </summary>
    public static DialogResult Dateifehler(string m)
    {      
      return MessageBox.Show(m, "Dateifehler", MessageBoxButtons.OKCancel);
    }

    public static DialogResult QUATEREX_Vezeichnis_Fehler()
    {
      return MessageBox.Show("Auf das QUATEREX-Vezeichnis kann nicht zugegriffen werden!", 
                             "QUATEREX-Verzeichnis: " + ti.dbGlobal.DS.VerzeichnisFreigabe_ZielPC, 
                             MessageBoxButtons.OKCancel);
    }    
  }
}

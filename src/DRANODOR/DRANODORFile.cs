/*
 * Static helpers that wrap System.IO, Environment and Windows Forms dialogs for well-known
 * folders, file and directory operations, and file or folder pickers. The temp and
 * application-data helpers combine a relative name with a base folder and then call
 * verzeichnisExists, verzeichnisAnlegen or verzeichnisLöschen, so creating a folder that exists or
 * deleting one that is missing both count as success. verzeichnisAnlegen, verzeichnisUmbenennen
 * and verzeichnisLöschen catch exceptions, show the message in a message box and return false,
 * while fileDelete, fileCopy and verzeichnisKopieren let exceptions reach the caller. When the
 * user cancels, the dialog helpers return an empty string, or an array holding one empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace DRANODOR
{
     public class DRANODORFile
     {
         public DRANODORFile()
         {
         }

         //--------------------------------------------------------------Directory
         // Windows-Verzeichnis abfragen
         public static string windows_getVerzeichnis()
         {
             return Environment.GetFolderPath(Environment.SpecialFolder.Windows);
         }

         // User-TEMP-Verzeichnis abfragen
         public static string userTmp_getVerzeichnis()
         {
             return System.IO.Path.GetTempPath();
         }

         // User-TEMP-Verzeichnis abfragen
         public static string userTmp_getVerzeichnis(string directory)
         {
             // Path.Combine returns directory unchanged when it is rooted, so passing an absolute
             // path such as C:\x yields C:\x rather than a folder under temp.
             return System.IO.Path.Combine(userTmp_getVerzeichnis(), directory);
         }

         // User-TEMP-Verzeichnis anlegen - Wenn noch nicht angelegt
         public static bool userTmp_creatingVerzeichnis(string directory)
         {
             directory = System.IO.Path.Combine(userTmp_getVerzeichnis(), directory);

             // Returns true when the folder already exists or verzeichnisAnlegen creates it; if
             // creation fails, verzeichnisAnlegen has already shown a message box by the time
             // false comes back.
             if (DRANODORFile.verzeichnisExists(directory)) return true;
             else if ( DRANODORFile.verzeichnisAnlegen(directory)) return true;
             else return false;
         }

         // User-TEMP-Verzeichnis löschen - Wenn noch vorhanden
         public static bool userTmp_deleteVerzeichnis(string directory)
         {
             directory = System.IO.Path.Combine(userTmp_getVerzeichnis(), directory);

             // A folder that is already gone counts as deleted; otherwise verzeichnisLöschen
             // removes it together with all its content.
             if (!DRANODORFile.verzeichnisExists(directory)) return true;
             else if (DRANODORFile.verzeichnisLöschen(directory)) return true;
             else return false;
         }

         //## Anwendung - Application
         // Standard für die Anwendungen Verzeichnis
         public static string application_getVerzeichnis()
         {
             return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
         }

         // Verzeichnis der QUATEREX-Console
         public static string application_getVerzeichnisQUATEREX()
         {
             // Folder that holds the file of the process's entry assembly; QUATEREX_Help looks for
             // its help file here.
             return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
         }

         //## ApplicationData
         public static string applicationData_geVerzeichnisAllUser()
         {
             return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
         }

         public static string applicationData_getVerzeichnis(string directory)
         {
             return System.IO.Path.Combine(applicationData_geVerzeichnisAllUser(), directory);
         }

         // Wenn noch nicht angelegt
         public static bool applicationData_creatingVerzeichnis(string directory)
         {
             // Same exists-or-create pattern as userTmp_creatingVerzeichnis, but under the
             // all-users application data folder.
             directory = System.IO.Path.Combine(applicationData_geVerzeichnisAllUser(), directory);

             if (DRANODORFile.verzeichnisExists(directory)) return true;
             else if (DRANODORFile.verzeichnisAnlegen(directory)) return true;
             else return false;
         }
         //-------------------------------
         public static bool fileExists(string file)
         {
             return System.IO.File.Exists(file);
         }

         public static bool fileDelete(string file)
         {
             // File.Delete does not throw for a missing file, so a path that never existed returns
             // true; any other exception it throws is not caught and reaches the caller.
             System.IO.File.Delete(file);

             if (System.IO.File.Exists(file))
                 return false;
             else
                 return true;
         }

         public static bool fileCopy( String pathSource, String pathDest)
         {
             // An existing destination counts as success without copying or comparing anything, so
             // an older file at pathDest stays in place.
             if (System.IO.File.Exists(pathDest)) return true;

             // Copies without overwrite; exceptions, for example for a missing source, reach the
             // caller.
             System.IO.File.Copy(pathSource, pathDest);
             
             return System.IO.File.Exists(pathDest);
         }

         public static DateTime getFile_LastWriteTime(string file)
         {
             FileInfo fi = new FileInfo(file);
             // The time is local time, as FileInfo.LastWriteTime reports it.
             return fi.LastWriteTime;
         }

         public static String saveFile(String title, String path, String filterFile, int filterIdx, String defaultFile)
         {
             // A bare file name like report.txt has no folder part, so GetDirectoryName gives an
             // empty string and the dialog starts at C:\.
             String initialDirectory = System.IO.Path.GetDirectoryName(path);
             if (initialDirectory == "") initialDirectory = "C:\\";         
             Stream file = null;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = title;
                saveFileDialog.InitialDirectory = initialDirectory;
                saveFileDialog.FileName = System.IO.Path.GetFileName(path);
                saveFileDialog.Filter = filterFile;
                saveFileDialog.FilterIndex = filterIdx;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // SaveFileDialog.OpenFile opens the file in create mode, so the chosen
                        // file exists and is empty when its full path is returned; the using block
                        // closes the stream first.
                        if ((file = saveFileDialog.OpenFile()) != null)
                        {
                            using (file)
                            {
                                return saveFileDialog.FileName;

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure to open the stream is shown in a message box, and the method
                        // then falls through to return an empty string, the same result as a
                        // cancel.
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }

                return "";
         }

         public static String getNameFile(String initialDirectory, String filterFile, int filterIdx)
        {
            Stream file = null;
            OpenFileDialog fileDialog = new OpenFileDialog();

            // A missing or null folder falls back to C:\ as the start folder.
            if (Directory.Exists(initialDirectory))
                fileDialog.InitialDirectory = initialDirectory;
            else
                fileDialog.InitialDirectory = "C:\\";

            fileDialog.Filter = filterFile;
            fileDialog.FilterIndex = filterIdx;
            fileDialog.RestoreDirectory = true;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The chosen file is opened and closed again before returning. Only
                    // SafeFileName, the name without its folder, is returned, unlike saveFile and
                    // getFile, which return full paths.
                    if ((file = fileDialog.OpenFile()) != null)
                    {
                        using (file)
                        {
                            return fileDialog.SafeFileName;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }

            return "";
        }
         
         public static string[] getFile(String title, String nameDirectory, String nameDatei, String filterFile, int filterIdx, bool mulitselect)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            String filePath = "";
            // filePath stays empty when either part is null, so the File.Exists check below is
            // false and no file name is preselected.
            if (nameDirectory != null && nameDatei != null)
                filePath = Path.Combine(nameDirectory, nameDatei);

            if (Directory.Exists(nameDirectory))
            {
                openFileDialog.InitialDirectory = nameDirectory;
                // The file name is preselected only when that file exists inside an existing start
                // folder.
                if (File.Exists(filePath))
                    openFileDialog.FileName = nameDatei;
            }
            else
                openFileDialog.InitialDirectory = "C:\\";

            openFileDialog.Title = title;
            openFileDialog.Filter = filterFile;
            openFileDialog.FilterIndex = filterIdx;  
            // With AutoUpgradeEnabled false the dialog keeps the older dialog style instead of the
            // newer Windows one.
            openFileDialog.AutoUpgradeEnabled = false;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Multiselect = mulitselect;

            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                // Cancel yields a one-element array holding an empty string, never an empty array,
                // so callers test the first element.
                return new string[] { "" };
            }
            
            // FileNames holds full paths; with Multiselect false it holds exactly the one chosen
            // file.
            return openFileDialog.FileNames;

        }

         public static String getVerzeichnis(String description, String selectPath)
         {
             FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
             folderBrowserDialog.Description = description;
             folderBrowserDialog.SelectedPath = selectPath;
             // selectPath only sets the initial selection; the result is the chosen path, or an
             // empty string on cancel.
             if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                 return folderBrowserDialog.SelectedPath;
             else
                 return "";
         }

        //-----------------------------
         public static bool verzeichnisExists(string verzeichnis)
         {
             return System.IO.Directory.Exists(verzeichnis);
         }

         public static bool verzeichnisAnlegen(string verzeichnis)
         {
             try
             {
                 // CreateDirectory also creates missing parent folders and does nothing for a
                 // folder that already exists.
                 System.IO.Directory.CreateDirectory(verzeichnis);
                 return true;
             }
             catch (Exception ex)
             {
                 MessageBox.Show(ex.Message, "Fehler");
                 return false;
             }
         }

         public static bool verzeichnisUmbenennen(string verzeichnisOld, string verzeichnisNew)
         {
             try
             {
                 // Directory.Move renames or moves the folder in one step; failures such as an
                 // existing target are shown in a message box and reported as false.
                 System.IO.Directory.Move(verzeichnisOld, verzeichnisNew);
                 return true;
             }
             catch (Exception ex)
             {
                 MessageBox.Show(ex.Message, "Fehler");
                 return false;
             }
         }

         public static void verzeichnisKopieren(string sourceDirName, string destDirName, bool copySubDirs)
         {
             // Get the subdirectories for the specified directory.
             DirectoryInfo dir = new DirectoryInfo(sourceDirName);
             DirectoryInfo[] dirs = dir.GetDirectories();

             if (!dir.Exists)
             {
                 throw new DirectoryNotFoundException(
                     "Source directory does not exist or could not be found: "
                     + sourceDirName);
             }


             // If the destination directory doesn't exist, create it.

             if (!Directory.Exists(destDirName))
             {
                 Directory.CreateDirectory(destDirName);
             }


             // Get the files in the directory and copy them to the new location.
             FileInfo[] files = dir.GetFiles();
             // Files are copied with overwrite false, so an existing file of the same name in
             // destDirName throws IOException and stops the copy part way; nothing here catches
             // it.
             foreach (FileInfo file in files)
             {
                 string temppath = System.IO.Path.Combine(destDirName, file.Name);
                 file.CopyTo(temppath, false);
             }


             // If copying subdirectories, copy them and their contents to new location.
             if (copySubDirs)
             {
                 // Each subdirectory is copied by recursion into a folder of the same name; with
                 // copySubDirs false only the top-level files are copied and subfolders are
                 // skipped.
                 foreach (DirectoryInfo subdir in dirs)
                 {
                     string temppath = System.IO.Path.Combine(destDirName, subdir.Name);
                     verzeichnisKopieren(subdir.FullName, temppath, copySubDirs);
                 }
             }
         }


        public static bool verzeichnisLöschen(string Verzeichnis)
        {
            try
            {
                // The true argument deletes all files and subfolders as well; failures such as a
                // file in use show a message box and return false.
                Directory.Delete(Verzeichnis, true);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler");
                return false;
            }
        }
    }
}

using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace DRANODOR
{
	
	/// <summary>
    /// Basis funktionen zum Zippen entpacken 
	/// </summary>
    public class DKSzipFile
    {
        #region Konstanten

        // Exe - Dateien
        private const string SEVEN_ZIP = "7z.exe";


        #endregion
        #region Konstruktor

        // Konstruktor
        public DKSzipFile()
        {

        }
        #endregion

        #region Entpacken
        // SevenZip - Entpacken einer bestimmten Datei
        public static bool SevenZip_Datei(string zipDatei, string zipFolder, string datei)
	    {
            // Runs 7z.exe from the QUATEREX directory and waits for it to finish. The result is false
            // only when the process cannot be started. 7z's own exit code is not checked.
            try
            {
                // Pfad
                string verzeichnisQUATEREX = DRANODORFile.application_getVerzeichnisQUATEREX();
                string zip7Path = Path.Combine(verzeichnisQUATEREX, SEVEN_ZIP);
                // The "e" command extracts without folder structure. Example: e "a.zip" -o"C:\out"
                // "setup.ini".
                string param = "e \"" + zipDatei + "\" -o\"" + zipFolder + "\" \"" + datei + "\"";

                System.Diagnostics.ProcessStartInfo ps = new System.Diagnostics.ProcessStartInfo(zip7Path, param);
                using System.Diagnostics.Process p = System.Diagnostics.Process.Start(ps);
                p.WaitForExit();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
	    }
        #endregion

        #region Upadte (einfügen einer Datei/Directory)
        // SevenZip - Einfügen/Aktualisieren einer Datei oder eines Verzeichnisses
        public static bool SevenZip_UpateDatei(string zipDatei, string zipDirectory)
        {
            try
            {
                // Pfad
                string verzeichnisQUATEREX = DRANODORFile.application_getVerzeichnisQUATEREX();
                string zip7Path = Path.Combine(verzeichnisQUATEREX, SEVEN_ZIP);
                // The "u" command adds new files to the archive and replaces changed ones.
                string param = "u \"" + zipDatei + "\" \"" + zipDirectory + "\"";

                System.Diagnostics.ProcessStartInfo ps = new System.Diagnostics.ProcessStartInfo(zip7Path, param);
                using System.Diagnostics.Process p = System.Diagnostics.Process.Start(ps);
                p.WaitForExit();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Entpacken auf Ordner
        // Entpack eine Zip - Datei
        public static bool extractFileOfZipfile(string destDirectory, string zipFileName, string searchFileName)
        {
            bool findFile = false;
            try
            {
                // The result is true when at least one entry's file name matches. The archive's
                // folder paths are ignored, and a later match with the same name overwrites an
                // earlier one.
                using FileStream fileStream = new FileStream(zipFileName, FileMode.Open, FileAccess.Read);
                ZipInputStream s = new ZipInputStream(fileStream);

                ZipEntry entry;
                while ((entry = s.GetNextEntry()) != null)
                {
                    // Name holen
                    string filename = Path.GetFileName(entry.Name);

                    // Überspringen, wenn nicht der SuchString überinstimmt
                    if (filename != searchFileName) continue;
                    findFile = true;

                    // Destination - Datei
                    using FileStream streamWriter = File.Create(Path.Combine(destDirectory, filename));

                    // write Zipfile
                    int size;
                    // Copies the entry in 1 MiB blocks. The ZipInputStream reads only the current
                    // entry's data, so the loop ends at that entry's end.
                    byte[] data = new byte[1048576];
                    do
                    {
                        size = s.Read(data, 0, data.Length);
                        if (size > 0)
                        {
                            streamWriter.Write(data, 0, size);
                        }
                    } while (size > 0);

                    streamWriter.Close();
                }

                s.Close();

                return findFile;
            }
            catch (Exception e)
            {
                // Errors are shown to the user in a message box and reported as false.
                System.Windows.Forms.MessageBox.Show(e.Message, "Fehler");
                return false;
            }
        }

        // Entpack aller Dateien eines Zipordners in den bestimmten Ordner
        public static void ExtractToFolder(string zipFileName, string folderName)
        {
            using ZipInputStream s = new ZipInputStream(File.Open(zipFileName, FileMode.Open, FileAccess.Read));

            ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null)
            {
                string directoryName = null;
                string fileName;

                // Das Directory von
                directoryName = Path.GetDirectoryName(theEntry.Name);
                // A root-only directory part is treated as having no subdirectory.
                if (directoryName == "\\") directoryName = null;

                // und der Filename
                fileName = Path.GetFileName(theEntry.Name);

                string des;
                if (directoryName != null) des = Path.Combine(folderName, directoryName);
                else des = folderName;

                // Einträge außerhalb des Zielordners überspringen
                if (!IsInsideFolder(folderName, Path.Combine(des, fileName))) continue;

                // Neue Directory erstellen
                if (directoryName != null) Directory.CreateDirectory(des);

                // Überspringen weil Verzeichnis nicht zu extrahieren ist
                if (fileName == "") continue;

                using FileStream streamWriter = File.Create(Path.Combine(des, fileName));

                // Größe = 0, weiter mit nächste Datei
                if (theEntry.CompressedSize == 0)
                {
                    streamWriter.Close();
                    continue;
                }

                // write Zipfile
                int size;
                byte[] data = new byte[1048576];
                do
                {
                    size = s.Read(data, 0, data.Length);
                    if (size > 0)
                    {
                        streamWriter.Write(data, 0, size);
                    }
                } while (size > 0);

                streamWriter.Close();
            }

            s.Close();
        }

        // Prüft, ob ein Pfad innerhalb des Ordners liegt
        private static bool IsInsideFolder(string folderName, string path)
        {
            string separator = Path.DirectorySeparatorChar.ToString();
            // An empty folder name resolves to the current directory. A trailing separator stops
            // "C:\out2" from passing as inside "C:\out".
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(folderName) ? "." : folderName);
            if (!basePath.EndsWith(separator)) basePath += separator;
            string fullPath = Path.GetFullPath(string.IsNullOrEmpty(path) ? "." : path);
            // The target folder itself counts as inside it.
            if (!fullPath.EndsWith(separator) && string.Equals(fullPath + separator, basePath, StringComparison.OrdinalIgnoreCase)) return true;
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region Packen
        // Zip - All
        public static void ZipFolder(string folderName, string zipFileName, int blockSize, int zipLevel, string comment, params string[] extensionsToInclude)
        {
            //	open stream to create zip file
            Stream outstream;

            // Wenn Datei vorhanden, Zip überschreiben
            if (DRANODORFile.fileExists(zipFileName)) outstream = File.Open(zipFileName, FileMode.Create);

            // Wenn Datei nicht vorhanden, Zip erstellen
            else outstream = File.Open(zipFileName, FileMode.CreateNew);


            //	wrap up stream with zip stream
            using ZipOutputStream s = new ZipOutputStream(outstream);


            //	configure zip output
            s.SetLevel(zipLevel);
            if (comment != null)
            {
                s.SetComment(comment);
            }

            // The base folder is passed twice so the entry names come out relative to it.
            AddFilesFromFolder(folderName, folderName, s, blockSize, extensionsToInclude);

            s.Finish();
            s.Close();
        }


        // Search for files to include in the zip recursively
        public static void AddFilesFromFolder(string baseFolderName, string folderName,
            ZipOutputStream zipOutputStream, int blockSize, params string[] extensionsToInclude)
        {
            //	create a file system object for the current path
            System.IO.DirectoryInfo dir = new DirectoryInfo(folderName);

            //	loop through all the files in the path specified
            System.IO.FileInfo[] files = dir.GetFiles();
            for (int index = 0; index < files.Length; index++)
            {
                // default to including the file
                bool include = true;

                // if there are any extensions to check
                if (extensionsToInclude != null && extensionsToInclude.Length > 0)
                {
                    // search for matching extension
                    include = false;
                    foreach (string extension in extensionsToInclude)
                    {
                        if (files[index].Extension.ToLower() == extension.ToLower())
                        {
                            // stop loop once we find a file that matches
                            include = true;
                            break;
                        }
                    }
                }

                // if specified to be included in the zip file
                if (include == true)
                {
                    // get the relative folder from the base zip folder, both as full paths
                    string relativeFolder = dir.FullName.Replace(Path.GetFullPath(baseFolderName), "");

                    // korregieren
                    if (relativeFolder != null)
                    {
                        // delete any preceeding backslash
                        if (relativeFolder.StartsWith("\\"))
                        {
                            relativeFolder = relativeFolder.Remove(0, 1);
                        }

                        // ensure the relative folder ends with a backslash so
                        // the file ends up in the right folder
                        if (!relativeFolder.EndsWith("\\"))
                        {
                            relativeFolder = relativeFolder + "\\";
                        }
                    }

                    // Eine neue ZipEntry füllen
                    ZipEntry zipEntry = new ZipEntry(relativeFolder + files[index].Name);
                    zipEntry.DateTime = files[index].LastWriteTime;

                    // Zip - Datei anlegen
                    zipOutputStream.PutNextEntry(zipEntry);

                    // Quell - Datei
                    using FileStream sourceFileStream = files[index].OpenRead();

                    // Blockweises kopieren
                    byte[] block = new byte[blockSize];
                    int totalBytes = 0;
                    do
                    {
                        int sourceBytes = sourceFileStream.Read(block, 0, block.Length);
                        zipOutputStream.Write(block, 0, sourceBytes);
                        totalBytes += sourceBytes;
                    } while (totalBytes < sourceFileStream.Length);

                    // Filestream schließen
                    sourceFileStream.Close();
                }
            }

            //	now process all the sub directories
            System.IO.DirectoryInfo[] directories = dir.GetDirectories();
            for (int index = 0; index < directories.Length; index++)
            {
                // The extension filter holds for the subfolders too.
                AddFilesFromFolder(baseFolderName, directories[index].FullName,
                    zipOutputStream, blockSize, extensionsToInclude);
            }
        }
        #endregion
	}
}

/*
 * Mirrors the files of a source folder tree into a destination folder: files missing there are
 * copied, and existing ones are replaced when the source file has no file version or a higher one.
 * Before a replacement, the old destination file can be saved under a backup folder.
 * UpdateComponents handles the top-level files and hands each subfolder name to CopySubfolder.
 * CopySubfolder recurses with a path relative to Origen, so the same relative path is used under
 * Destino and Backup. Every step goes through WriteLog to a daily log under Destino\Logs.
 * CompareFileVersions decides each replacement by comparing the four version parts in order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;


namespace Fenrora.Actualizador
{
    public class CopiarHelper
    {
        /// <summary>
        /// Root folder whose contents are copied; subfolder paths are built by appending relative
        /// names to it.
        /// </summary>
        public string Origen { set; get; }   
        /// <summary>
        /// Target root; file names are appended to it directly and the log folder is placed under
        /// it, so it is expected to end with a separator, as in "C:\App\".
        /// </summary>
        public string Destino { set; get; }
        /// <summary>
        /// Folder that receives the replaced destination files; null or empty turns backups off.
        /// Like Destino, file names are appended to it without adding a separator.
        /// </summary>
        public string Backup { get; set; }
        public string GuardaAnterior { get; set; }

       
        /// <summary>
        /// Copies the top-level files of Origen, then walks each subfolder. Any exception,
        /// including one rethrown from CopySubfolder, ends the run with a cancel line in the log;
        /// files already copied stay in place and the caller sees no exception. WriteLog itself is
        /// not guarded, so a failure to write the log still reaches the caller.
        /// </summary>
        public void UpdateComponents()
        {
            string msgNew = "Nuevo componente detectado {0}. Se realizó la copia con éxito.";
            string msgUpdate = "Nueva versión del componente {0}, se reemplazará {1} por {2}. Se realizó el reemplazo con éxito.";
            string msgCancel = "Se canceló la actualización por el siguiente error: {0}";
            string msgFinish = "Finalizado el proceso de actualización";
            string msgInit = "Iniciado el proceso de actualización";

            try
            {

                WriteLog(msgInit);


                if (!string.IsNullOrEmpty(Backup))
                {
                    DirectoryInfo backupInfo = new DirectoryInfo(Backup);
                }

                string sOrigen = Origen;
                string sDestino = Destino;
                               
                DirectoryInfo[] subfolders;   
                DirectoryInfo dirInfo = new DirectoryInfo(sOrigen);
                DirectoryInfo dirDestino = new DirectoryInfo(sDestino);
               

                FileInfo[] files = dirInfo.GetFiles();
                subfolders = dirInfo.GetDirectories();

                // Verificamos que exista la carpeta Destino.

                foreach (FileInfo file in files)
                {
                    // The destination and backup folders are checked inside the file loop, so with
                    // no top-level files neither is created by this loop.
                    if (!Directory.Exists(sDestino))
                    {
                        Directory.CreateDirectory(sDestino);
                    }

                    if (!string.IsNullOrEmpty(Backup))
                    {
                        if (!Directory.Exists(Backup))
                        {
                            Directory.CreateDirectory(Backup);
                        }
                    }

                    // A file absent from the destination is copied without overwrite and without a
                    // backup.
                    if (!File.Exists(sDestino + file.Name))
                    {
                        WriteLog(string.Format(msgNew, file.Name));
                        File.Copy(file.FullName, sDestino + file.Name);
                    }
                    else
                    {
                        // A source file without a version resource always replaces the existing
                        // copy. A versioned one replaces it only when CompareFileVersions returns
                        // Newer, so Same, Older and Error leave the destination file untouched.
                        if (FileVersionInfo.GetVersionInfo(file.FullName).FileVersion == null ||
                            CompareFileVersions(file.FullName, sDestino + file.Name) == FileComparison.Newer)
                        {
                            FileInfo fi = new FileInfo(sDestino + file.Name);
                            // The current destination file is saved before it is overwritten, so
                            // Backup keeps the previous copy; an earlier backup with the same name
                            // is overwritten.
                            if (!string.IsNullOrEmpty(Backup))
                                File.Copy(fi.FullName, Backup + file.Name, true);

                            // The log records the old and new last-write times, not the version
                            // numbers.
                            WriteLog(string.Format(msgUpdate, file.Name, fi.LastWriteTime.ToString(), file.LastWriteTime.ToString()));
                            File.Copy(file.FullName, sDestino + file.Name, true);
                        }
                    }
                }

                // Subfolders are handled only after all top-level files. Only the folder name is
                // passed, so CopySubfolder can rebuild the path under Origen, Destino and Backup.
                foreach (DirectoryInfo item in subfolders)
                {
                    CopySubfolder(item.Name);
                }

                WriteLog(msgFinish);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format(msgCancel, ex.Message));
            }

        }

        /// <summary>
        /// Processes one folder given by its path relative to Origen, such as "a\b", with the same
        /// copy, version and backup rules as the top level. It then recurses into its children with
        /// the relative path extended. Exceptions are rethrown, so the whole update stops at the
        /// first failure in any subfolder.
        /// </summary>
        private void CopySubfolder(string _subfolder)
        {
            string msgNew = "Nuevo componente detectado {0}. Se realizó la copia con éxito.";
            string msgUpdate = "Nueva versión del componente {0}, se reemplazará {1} por {2}. Se realizó el reemplazo con éxito.";

            List<DirectoryInfo> directoriesToDelete = new List<DirectoryInfo>();

            try
            {

                // Doubled separators from the join are collapsed: Destino "C:\App\" with subfolder
                // "a" gives "C:\App\\a\", which the Replace turns into "C:\App\a\".
                string sOrigen = Origen + "\\" + _subfolder + "\\";
                string sDestino = Destino + "\\" + _subfolder + "\\";

                sOrigen = sOrigen.Replace("\\\\", "\\");
                sDestino = sDestino.Replace("\\\\", "\\");

                FileInfo[] files;
                DirectoryInfo dirInfo = new DirectoryInfo(sOrigen);
                DirectoryInfo dirDestino = new DirectoryInfo(sDestino);

                files = dirInfo.GetFiles();

                // Unlike the top level, the destination subfolder, and the backup one when Backup
                // is set, are created before the file loop, so they exist even when the folder has
                // no files.
                if (!Directory.Exists(sDestino))
                {
                    Directory.CreateDirectory(sDestino);
                }
                if (!string.IsNullOrEmpty(Backup))
                {
                    // The backup path is Backup plus the relative subfolder, mirroring the
                    // destination layout.
                    if (!Directory.Exists(Backup + _subfolder + "\\"))
                    {
                        Directory.CreateDirectory(Backup + _subfolder + "\\");
                    }
                }


                foreach (FileInfo file in files)
                {
                    if (!File.Exists(sDestino + file.Name))
                    {
                        WriteLog(string.Format(msgNew, file.FullName));
                        File.Copy(file.FullName, sDestino + file.Name);
                    }
                    else
                    {
                        if (FileVersionInfo.GetVersionInfo(file.FullName).FileVersion == null ||
                            CompareFileVersions(file.FullName, sDestino + file.Name) == FileComparison.Newer)
                        {
                            FileInfo fi = new FileInfo(sDestino + file.Name);
                            if (!string.IsNullOrEmpty(Backup))
                                File.Copy(fi.FullName, Backup + _subfolder + "\\" + file.Name, true);

                            WriteLog(string.Format(msgUpdate, file.Name, fi.LastWriteTime.ToString(), file.LastWriteTime.ToString()));
                            File.Copy(file.FullName, sDestino + file.Name, true);
                        }
                    }
                }

                // Depth-first: each child's relative path is the parent's plus its name, so child
                // b of a is read from Origen\a\b and written to Destino\a\b.
                foreach (DirectoryInfo sub in dirInfo.GetDirectories())
                {
                    CopySubfolder(_subfolder + "\\" + sub.Name);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Appends one timestamped line to Destino\Logs\UpdateyyyyMMdd.log, creating the folder
        /// first, and opens and closes the file for every message, giving one file per calendar
        /// day. The timestamp uses hh, a 12-hour hour with no AM/PM marker.
        /// </summary>
        private void WriteLog(string msg)
        {

            string path = Destino + @"\Logs\";
            path = path.Replace("\\\\", "\\");
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            path = path + "Update" + DateTime.Today.ToString("yyyyMMdd") + ".log";

            FileStream fileStream = new FileStream(path, FileMode.Append, FileAccess.Write);
            StreamWriter writer = new StreamWriter(fileStream);

            System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace();
            System.Diagnostics.StackFrame stackFrame = stackTrace.GetFrame(1);
            System.Reflection.MethodBase methodBase = stackFrame.GetMethod();

            string dateLog = DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss") + " - ";

            writer.WriteLine(dateLog + msg);
            writer.Close();
            fileStream.Close();
        }


        /// <summary>
        /// Result of CompareFileVersions: Newer and Older describe the first file relative to the
        /// second, and Error means the first file does not exist.
        /// </summary>
        public enum FileComparison
        {
            Same,
            Newer,
            Older,
            Error
        }

        private FileComparison CompareFileVersions(string file1, string file2)
        {
            FileComparison fileCompare = FileComparison.Error;

            if (!File.Exists(file1))
            {
                fileCompare = FileComparison.Error;
            }
            else
            {
                if (!File.Exists(file2))
                {
                    fileCompare = FileComparison.Newer;
                }
                else
                {
                    FileVersionInfo file1Version = FileVersionInfo.GetVersionInfo(file1);
                    FileVersionInfo file2Version = FileVersionInfo.GetVersionInfo(file2);

                    if (file1Version.FileMajorPart > file2Version.FileMajorPart)
                    {
                        fileCompare = FileComparison.Newer;
                    }
                    else
                    {
                        if (file1Version.FileMajorPart < file2Version.FileMajorPart)
                        {
                            fileCompare = FileComparison.Older;
                        }
                        else
                        {
                            if (file1Version.FileMinorPart > file2Version.FileMinorPart)
                            {
                                fileCompare = FileComparison.Newer;
                            }
                            else
                            {
                                if (file1Version.FileMinorPart < file2Version.FileMinorPart)
                                {
                                    fileCompare = FileComparison.Older;
                                }
                                else
                                {
                                    if (file1Version.FileBuildPart > file2Version.FileBuildPart)
                                    {
                                        fileCompare = FileComparison.Newer;
                                    }
                                    else
                                    {
                                        if (file1Version.FileBuildPart < file2Version.FileBuildPart)
                                        {
                                            fileCompare = FileComparison.Older;
                                        }
                                        else
                                        {
                                            if (file1Version.FilePrivatePart > file2Version.FilePrivatePart)
                                            {
                                                fileCompare = FileComparison.Newer;
                                            }
                                            else
                                            {
                                                if (file1Version.FilePrivatePart < file2Version.FilePrivatePart)
                                                {
                                                    fileCompare = FileComparison.Older;
                                                }
                                                else
                                                {
                                                    fileCompare = FileComparison.Same;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }

            }

            return fileCompare;
           
        }
    }
}

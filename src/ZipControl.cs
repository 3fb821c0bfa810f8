/*
 * Extracts every item of an archive into a destination folder through the Windows shell, returning
 * false and storing the exception message in ErrorMsg when any step throws.
 */
using System;
using Shell32;

namespace cod2rcpzip
{
    public class ZipControl
    {
        /// <summary>
        /// unzip a file to a folder
        /// </summary>
        /// <returns>true for success, false for failure</returns>
        public bool UnzipFileTo(string zipPath, string pathtoExtract)
        {
            try
            {
                Shell32.Shell sc = new Shell32.ShellClass();
                Shell32.Folder SrcFolder = sc.NameSpace(zipPath);
                Shell32.Folder DestFolder = sc.NameSpace(pathtoExtract);
                Shell32.FolderItems items = SrcFolder.Items();
                // Copies the archive's item collection into the destination folder in one shell
                // call.
                DestFolder.CopyHere(items, 234);
            }
            catch (Exception xe)
            {
                ErrorMsg = xe.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Holds the last failure's message; a later successful call leaves it unchanged.
        /// </summary>
        public string ErrorMsg = "";
    }
}

/*
 * Stand-in for the Windows shell's Shell32 COM library: copying an archive's items into a folder
 * extracts the archive there.
 */
namespace Shell32
{
    public class Shell
    {
        public Folder NameSpace(object vDir)
        {
            return new Folder { Path = vDir.ToString() };
        }
    }

    public class ShellClass : Shell
    {
    }

    public class Folder
    {
        public string Path;

        public FolderItems Items()
        {
            return new FolderItems { Path = Path };
        }

        public void CopyHere(object vItem, object vOptions)
        {
            System.IO.Compression.ZipFile.ExtractToDirectory(((Folder)vItem).Path, Path);
        }
    }

    public class FolderItems : Folder
    {
    }
}

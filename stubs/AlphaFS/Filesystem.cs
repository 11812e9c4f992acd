// Stand-in for AlphaFS (Alphaleonis.Win32.Filesystem), which calls Win32 and answers wrongly under
// Mono: the members that RenteVia calls, handed on to System.IO.
namespace Alphaleonis.Win32.Filesystem
{
    public static class Directory
    {
        public static bool Exists(string path)
        {
            return System.IO.Directory.Exists(path);
        }

        /// <summary>
        /// Returns System.IO's DirectoryInfo, where AlphaFS returns its own DirectoryInfo type.
        /// Paths follow System.IO's rules, without AlphaFS's long-path handling.
        /// </summary>
        public static System.IO.DirectoryInfo CreateDirectory(string path)
        {
            return System.IO.Directory.CreateDirectory(path);
        }
    }

    public static class File
    {
        public static bool Exists(string path)
        {
            return System.IO.File.Exists(path);
        }

        public static System.IO.FileStream Create(string path)
        {
            return System.IO.File.Create(path);
        }

        public static void Copy(string sourceFileName, string destFileName, bool overwrite)
        {
            System.IO.File.Copy(sourceFileName, destFileName, overwrite);
        }

        public static void WriteAllText(string path, string contents)
        {
            System.IO.File.WriteAllText(path, contents);
        }
    }

    public static class Path
    {
        public static string GetFullPath(string path)
        {
            return System.IO.Path.GetFullPath(path);
        }
    }
}

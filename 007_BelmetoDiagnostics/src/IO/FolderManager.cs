namespace Belmeto.IO
{
    using System;
    using System.IO;

    /// <summary>
    /// Files in named folders below one root folder.
    /// </summary>
    public class FolderManager
    {
        public FolderManager(DirectoryInfo root)
        {
            Root = root ?? throw new ArgumentNullException(nameof(root));
        }

        public DirectoryInfo Root { get; }

        public FileInfo GetFilePath(bool create, string dir, string name)
        {
            var folder = new DirectoryInfo(Path.Combine(Root.FullName, dir));
            if (create && !folder.Exists)
            {
                folder.Create();
            }

            return new FileInfo(Path.Combine(folder.FullName, name));
        }

        /// <summary>
        /// Deletes the file, then its folder when that is left empty (never the root).
        /// </summary>
        public void DeleteWithFolder(FileInfo file)
        {
            file.Delete();
            var folder = file.Directory;
            if (folder != null && folder.Exists && !folder.AreEquals(Root.FullName)
                && folder.GetFileSystemInfos().Length == 0)
            {
                folder.Delete();
            }
        }
    }

    public static class DirectoryInfoExtensions
    {
        /// <summary>
        /// True when the path names the same folder, in any letter case, with or without a
        /// trailing separator.
        /// </summary>
        public static bool AreEquals(this DirectoryInfo directory, string path)
        {
            if (directory == null || string.IsNullOrEmpty(path))
            {
                return false;
            }

            return string.Equals(
                Path.GetFullPath(directory.FullName).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                StringComparison.OrdinalIgnoreCase);
        }
    }
}

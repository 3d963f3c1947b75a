// Stand-in for the FlatRedBall engine: path helpers relative to the program's folder.
using System;
using System.IO;

namespace FlatRedBall.IO
{
    public static class FileManager
    {
        public static string RelativeDirectory { get; set; } = AppContext.BaseDirectory;

        public static string RemovePath(string fileName)
        {
            return Path.GetFileName(fileName);
        }

        public static string RemoveExtension(string fileName)
        {
            var extensionStart = fileName.LastIndexOf('.');
            return extensionStart < 0 ? fileName : fileName.Substring(0, extensionStart);
        }

        /// <summary>
        /// The folder of the file, with a trailing slash.
        /// </summary>
        public static string GetDirectory(string fileName)
        {
            return Path.GetDirectoryName(fileName) + "/";
        }

        internal static string MakeAbsolute(string fileName)
        {
            return Path.IsPathRooted(fileName) ? fileName : Path.Combine(RelativeDirectory, fileName);
        }
    }
}

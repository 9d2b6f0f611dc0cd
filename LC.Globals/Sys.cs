using System;
using System.IO;
using System.Reflection;

namespace LC.Globals
{
    /// <summary>
    /// Places of the machine that the programs share.
    /// </summary>
    public static class Sys
    {
        /// <summary>
        /// The program's folder in the machine's common application data
        /// (CommonApplicationData/&lt;assembly name&gt;), created when missing.
        /// </summary>
        public static string GetCommonAppDataPath(Assembly assembly)
        {
            _ = assembly ?? throw new ArgumentNullException(nameof(assembly));
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), assembly.GetName().Name);
            Directory.CreateDirectory(path);
            return path;
        }
    }
}

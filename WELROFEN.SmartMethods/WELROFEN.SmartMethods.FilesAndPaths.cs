/*
 * File helpers. GetUNCPath asks WMI's Win32_LogicalDisk about a path's drive and turns paths on
 * mapped network drives into UNC form. FileToByteArray reads a whole file into memory.
 * CleanFileName filters a name down to a fixed set of characters. The methods share no state and
 * can be called in any order.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Management;

namespace WELROFEN.SmartMethods
{
    public class FilesAndPaths
    {

        public static string GetUNCPath(string path)
        {
            // Paths that already start with \\ are UNC paths and are returned unchanged.
            if (path.StartsWith(@"\\"))
            {
                return path;
            }

            ManagementObject mo = new ManagementObject();
            // The first two characters are taken as the drive, such as "Z:", so the path needs at
            // least two characters, or Substring throws.
            mo.Path = new ManagementPath(string.Format("Win32_LogicalDisk='{0}'", path.Substring(0, 2)));

            if (Convert.ToUInt32(mo["DriveType"]) == 4) //Network Drive
            {
                // The share's provider name replaces the drive: "Z:\docs\a.txt" with ProviderName
                // "\\server\share" gives "\\server\share\docs\a.txt".
                return Convert.ToString(mo["ProviderName"]?.ToString() + path.Substring(2));
            }
            
            // Local, removable and other drive types keep the path as given.
            return path;
        }

        public static byte[] FileToByteArray(string fileName)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            // The byte count comes from the file system's reported length, and the reader is asked
            // for exactly that many bytes.
            long numBytes = new FileInfo(fileName).Length;
            byte[] result = br.ReadBytes((int)numBytes);
            fs.Close();
            return result;
        }

        /// <summary>
        /// Removes all characters except printable ASCII characters and German umlauts
        /// </summary>
        /// <param name="dirtyFileName"></param>
        /// <returns></returns>
        public static string CleanFileName(string dirtyFileName)
        {
            // Anything outside space to tilde and the six umlaut letters is removed, for example
            // tabs and ß: "Größe\t.pdf" becomes "Gröe.pdf". The pipe signs inside the brackets are
            // literal characters and are in the printable range anyway.
            return Regex.Replace(dirtyFileName, @"[^\u0020-\u007E|ä|Ä|ü|Ü|ö|Ö]", string.Empty);
        }
    }
}

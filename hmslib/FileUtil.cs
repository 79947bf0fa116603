/*
 * Builds the full path of an output CSV file and creates its folder first.
 */
using System;
using System.IO;

namespace hmslib
{
    /// <summary>
    /// 出力ファイルの場所です。
    /// </summary>
    public class FileUtil
    {
        /// <summary>
        /// CSVファイルのフルパスを返します（folderが空の時は設定の出力フォルダ）。
        /// </summary>
        public static string getCsvFilename(string folder, string name)
        {
            // A relative folder resolves against the process's current directory; an empty
            // argument uses the output_folder setting.
            string dir = Path.GetFullPath(String.IsNullOrEmpty(folder) ? GlobalInf.getSetting("output_folder") : folder);
            // Creating a folder that already exists does nothing.
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name + ".csv");
        }
    }
}

/*
 * Orders FileInfo lists by name through a padded sort key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace 吊装助理
{
    /// <summary>
    /// 按文件名的自然顺序比较文件：名中的数字按数值比较（如 2 在 10 之前），不区分大小写。
    /// </summary>
    class FileNameSort : IComparer<FileInfo>
    {
        /// <summary>
        /// Digit runs are left-padded to 20 digits, so "a2" becomes a…002 and sorts before a…010.
        /// </summary>
        static string Key(FileInfo f) => Regex.Replace(f.Name, @"\d+", m => m.Value.PadLeft(20, '0'));

        public int Compare(FileInfo x, FileInfo y) => string.Compare(Key(x), Key(y), StringComparison.CurrentCultureIgnoreCase);
    }
}

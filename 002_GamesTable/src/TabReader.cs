using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Games.Table
{
    /// <summary>
    /// Reads a table file: one row a line, columns split by tabs, column 0 the row's key. Empty
    /// lines and lines that start with '#' (the header naming the columns) are not data.
    /// </summary>
    public class TabReader
    {
        //表格文件的根目录, 与 BundlePath.BundleRoot 相同, 相对于工程目录 (Application.dataPath 的上一级)
        private const string TABLE_ROOT = "Assets/Game/Editor/Resources/Bundle";

        /// <summary>
        /// Hands every data row of the file to _fun and adds the row it returns under the row's
        /// key, so rows with the same key keep their file order. False when the file is missing;
        /// a TableException from _fun (a row of the wrong width) goes to the caller.
        /// </summary>
        public static bool ReaderPList<T>(string xmlFile, SerializableTable<T> _fun, Dictionary<int, List<T>> _hash)
        {
            string path = Path.Combine(Path.GetDirectoryName(Application.dataPath), TABLE_ROOT, xmlFile);
            if (!File.Exists(path))
            {
                return false;
            }
            string[] lines = File.ReadAllText(path).Split('\n');
            foreach (string line in lines)
            {
                string curLine = line.Replace("\r", string.Empty);
                if (string.IsNullOrEmpty(curLine) || curLine.StartsWith("#"))
                {
                    continue;
                }
                string[] valuesList = curLine.Split('\t');
                int skey = TableManager.ConvertToInt32(valuesList[0]);
                T item = _fun(valuesList, skey);
                List<T> list;
                if (!_hash.TryGetValue(skey, out list))
                {
                    list = new List<T>();
                    _hash.Add(skey, list);
                }
                list.Add(item);
            }
            return true;
        }
    }
}

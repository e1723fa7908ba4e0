using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace VelveLia
{
    /// <summary>
    /// The custom name-spacing table that CustomJidoriDefine writes (カスタム字取設定値.txt, UTF-16):
    /// one line a key (縦横 + 字取数 + 姓文字数 + 名文字数 + 文字番号) with indent, tracking,
    /// horizontal and vertical scale. Lines of another form (the marker line) are skipped.
    /// </summary>
    public class CustomJidori
    {
        public readonly Dictionary<string, JidoriChar> Table = new Dictionary<string, JidoriChar>();

        public CustomJidori(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path, Encoding.Unicode))
            {
                string[] v = line.Split(',');
                double indent, okuri, hscale, vscale;
                if (v.Length == 5 && double.TryParse(v[1], out indent) && double.TryParse(v[2], out okuri)
                    && double.TryParse(v[3], out hscale) && double.TryParse(v[4], out vscale) && !Table.ContainsKey(v[0]))
                {
                    Table.Add(v[0], new JidoriChar(indent, okuri, hscale, vscale));
                }
            }
        }
    }
}

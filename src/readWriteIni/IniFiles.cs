/*
 * Reads and writes INI values in managed code. Every call loads the whole file as lines and scans
 * for the section header, then for the key up to the next header. ReadString returns the text
 * after the key's first '=', trimmed. WriteString replaces that line, or inserts one, then writes
 * every line back as UTF-8 without a BOM. Nothing is cached. When sections or keys repeat, the
 * first one found wins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace readWriteIni
{
    /// <summary>
    /// INI文件读写，托管代码实现（Mono下没有kernel32的Profile函数）。
    /// 节名和键名不区分大小写，值两端的空白被去掉。
    /// </summary>
    public class IniFiles
    {
        private readonly string FileName;

        public IniFiles(string fileName)
        {
            FileName = fileName;
        }

        /// <summary>
        /// 读取字符串，文件、节或键不存在时返回默认值
        /// </summary>
        public string ReadString(string Section, string Ident, string Default)
        {
            List<string> lines = readLines();
            int index = findKey(lines, Section, Ident);
            if (index < 0) return Default;
            // Only the first '=' splits the line, so "a=b=c" read as key "a" gives "b=c".
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入字符串，文件、节或键不存在时创建，其余各行保持原样
        /// </summary>
        public void WriteString(string Section, string Ident, string Value)
        {
            List<string> lines = readLines();
            // A replaced line takes the caller's key spelling and loses any spaces around '='.
            // Writing "type" over "Type = x" gives "type=Center".
            string entry = Ident + "=" + Value;
            int index = findKey(lines, Section, Ident);
            if (index >= 0)
            {
                lines[index] = entry;
            }
            else
            {
                int start = findSection(lines, Section);
                if (start < 0)
                {
                    // A section that does not exist yet is appended at the end of the file
                    // together with its key.
                    lines.Add("[" + Section + "]");
                    lines.Add(entry);
                }
                else
                {
                    // 新键放在该节最后一个非空行之后
                    int last = start;
                    for (int i = start + 1; i < lines.Count && !isSection(lines[i]); i++)
                    {
                        if (lines[i].Trim() != "") last = i;
                    }
                    // Inserting after the last non-blank line keeps a blank separator line between
                    // sections. A key added to [A] in "x = 1", "", "[Skin]" lands between "x = 1"
                    // and the blank line.
                    lines.Insert(last + 1, entry);
                }
            }
            // The whole file is rewritten on every write, including when the value is unchanged.
            File.WriteAllLines(FileName, lines.ToArray(), new UTF8Encoding(false));
        }

        private List<string> readLines()
        {
            if (!File.Exists(FileName)) return new List<string>();
            return new List<string>(File.ReadAllLines(FileName, Encoding.UTF8));
        }

        private static bool isSection(string line)
        {
            line = line.Trim();
            // Any trimmed line that starts with '[' and ends with ']' counts as a header and ends
            // the preceding section.
            return line.StartsWith("[") && line.EndsWith("]");
        }

        private static int findSection(List<string> lines, string Section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // The brackets are trimmed and then the whitespace inside them, so "[ Skin ]"
                // matches "skin". Doubled brackets are removed too.
                if (isSection(lines[i]) && string.Equals(lines[i].Trim().Trim('[', ']').Trim(), Section, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }

        private static int findKey(List<string> lines, string Section, string Ident)
        {
            int start = findSection(lines, Section);
            if (start < 0) return -1;
            for (int i = start + 1; i < lines.Count && !isSection(lines[i]); i++)
            {
                // equal > 0 skips lines without '=' and lines that start with it.
                int equal = lines[i].IndexOf('=');
                // 以分号开头的是注释行
                if (equal > 0 && !lines[i].TrimStart().StartsWith(";") && string.Equals(lines[i].Substring(0, equal).Trim(), Ident, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }
    }
}

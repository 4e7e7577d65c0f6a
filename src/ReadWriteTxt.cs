/*
 * Static helpers for reading and editing text files. The line-based methods take 1-based line
 * numbers: they read the whole file with Encoding.Default into an array, change it in memory and
 * write it all back. writeTxtStr instead streams a single string, and readTxtAll and writeTxtArray
 * take the encoding from the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Collections;

class ReadWriteTxt
{
    /// <summary>
    /// 读一行TXT文件
    /// </summary>
    /// <param name="path">指定读取档案的路径</param>
    /// <param name="line">读取行数</param>
    /// <returns></returns>
    public static string readTxtLine(string path, int line)
    {
        int currentline = line;//将指定行赋值给变量
        string[] allreadstr = File.ReadAllLines(path, Encoding.Default);//读取指定行的字符串
        if (currentline > 0 && currentline <= allreadstr.Length)
        {
            return allreadstr[currentline - 1];//讲数组中读取的字符串返回
        }
        else
        {
            return allreadstr[allreadstr.Length - 1];
        }
    }

    /// <summary>
    /// 写一段数据到TXT中
    /// </summary>
    /// <param name="path">文件路径和名称</param>
    /// <param name="contents">写入数据</param>
    /// <param name="line">定位行数插入</param>
    public static void writeTxtLine(string path, string contents, int line)
    {
        int currentline = line;
        string[] allreadstr = File.ReadAllLines(path, Encoding.Default);
        // An out-of-range line number leaves the file untouched and raises no error.
        if (currentline > 0 && currentline <= allreadstr.Length)
        {
            allreadstr[currentline - 1] = contents; //写数据入数组中指定行中
            File.WriteAllLines(path, allreadstr, Encoding.Default);  //字符串数组中的数据写入txt中
        }
    }

    /// <summary>
    /// 指定路径写TXT文档
    /// </summary>
    /// <param name="path">指定路径,包含扩展名</param>
    /// <param name="str">写入数据</param>
    /// <param name="bo">true 覆盖原有文件  false 续写文档内容</param>
    public static void writeTxtStr(string path, string str, bool bo)
    {
        // Create truncates the file or makes a new one; Append writes at the end and creates the
        // file if it is missing. Both branches use StreamWriter's default UTF-8, not
        // Encoding.Default as the line methods do.
        if (bo == true)
        {
            FileStream stream = new FileStream(path, FileMode.Create);
            StreamWriter sw = new StreamWriter(stream);
            sw.Write(str);
            sw.Flush();
            sw.Close();
            stream.Close();
        }
        else
        {
            FileStream stream = new FileStream(path, FileMode.Append);
            StreamWriter sw = new StreamWriter(stream);
            sw.Write(str);
            sw.Flush();
            sw.Close();
            stream.Close();
        }

    }

    /// <summary>
    /// 读取TXT中的全部
    /// </summary>
    /// <param name="path">文件路径和名称</param>
    /// <param name="encoding">编码如“utf-8”</param>
    /// <returns></returns>
    public static string readTxtAll(string path, Encoding encoding)
    {
        StreamReader reader = new StreamReader(path, encoding);
        string str = reader.ReadToEnd();
        reader.Close();
        return str;
    }

    /// <summary>
    /// 写入一个数组
    /// </summary>
    /// <param name="path">文件路径和名称</param>
    /// <param name="str">要写入的字符串数组</param>
    /// <param name="encode">编码如“utf-8”</param>
    public static void writeTxtArray(string path, string[] str, Encoding encode)
    {
        File.WriteAllLines(path, str, encode);
    }

    /// <summary>
    /// 追加数据
    /// </summary>
    /// <param name="path">文件路径和名称</param>
    /// <param name="index">定位位置</param>
    /// <param name="data">插入数据</param>
    public static void writeTxtAdd(string path, int index, string data)
    {
        string[] lines = File.ReadAllLines(path, Encoding.Default);
        // The 1-based index becomes 0-based, so the new text ends up as that line number: lines
        // a,b,c with index 2 become a,data,b,c.
        File.WriteAllLines(path, Insert(lines, index - 1, data), Encoding.Default);
    }

    /// <summary>
    /// 将字符串放到字符串数组中
    /// </summary>
    /// <param name="array"></param>
    /// <param name="index"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    private static string[] Insert(string[] array, int index, string data)
    {
        Array.Resize<string>(ref array, array.Length + 1);
        // Walks down from the new last slot, shifting each item one place later until it reaches
        // index. Example: [a,b,c] with index 1 resizes to [a,b,c,null], then becomes [a,b,c,c],
        // then [a,b,b,c], then [a,data,b,c]. An index equal to the old length appends, and an
        // index below 0 reaches i = 0, where array[-1] throws.
        for (int i = array.Length - 1; i >= 0; i--)
        {
            if (i == index)
            {
                array[i] = data;
                break;
            }
            array[i] = array[i - 1];
        }
        return array;
    }

    /// <summary>
    /// 删除数据
    /// </summary>
    /// <param name="path">文件路径和名称</param>
    /// <param name="index">定位位置</param>
    public static void writeTxtRemove(string path, int index)
    {
        string[] lines = File.ReadAllLines(path, Encoding.Default);
        System.Collections.ArrayList txtLines = new ArrayList();
        foreach (var item in lines)
        {
            txtLines.Add(item);
        }
        // index is 1-based; 0 or a number past the last line throws ArgumentOutOfRangeException
        // before the file is rewritten.
        txtLines.RemoveAt(index - 1);
        string[] txtLine = new string[txtLines.Count];
        txtLines.CopyTo(txtLine);
        File.WriteAllLines(path, txtLine, Encoding.Default);
    }
}

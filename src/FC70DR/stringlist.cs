/*
 * Keeps an ordered list of text lines treated as key=value entries, loaded from and saved to files
 * in GB2312 encoding. GetValue and SetValue share one matching rule: a line matches when its first
 * key-length-plus-one characters equal the key followed by '=', compared case-insensitively. The
 * first matching line wins.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Collections;

namespace FC70DR
{
    class StringList
    {
        ArrayList Lines = new ArrayList();//定义列表对象
        public StringList()
        {
        }
        //索引
        public String this[int Index]
        {
            get
            {
                // Only the upper bound is checked; a negative index reaches ArrayList, which
                // throws ArgumentOutOfRangeException instead.
                if (Lines.Count > Index)
                    return Lines[Index].ToString();
                else
                   throw new InvalidOperationException("Index值超界啦 !");
            }
            set
            {
                if (Lines.Count > Index)
                { Lines[Index] = value; }
                   
                else
                    throw new InvalidOperationException("Index值超界啦 !");
            }
        }
        //总行数
        public int Count()
        { return Lines.Count; }
        //增加一行
        public int Add(String StrValue)
        { return Lines.Add(StrValue); }
        //清空
        public void Clear()
        { Lines.Clear(); }
        //取值
        public string GetValue(String KeyName)
        {
            if (Lines.Count == 0)
                return "";
            for (int i=0;i< Lines.Count;i++)
            {
                // A line shorter than the key plus '=' cannot match, and Substring on it would
                // throw.
                if (Lines[i].ToString().Length < KeyName.Length + 1)
                    continue;
                // Example: with key "Port" and line "port=502", the first five characters lowered
                // are "port=", which equals "port=", and "502" is returned.
                String Key= Lines[i].ToString().Substring(0, KeyName.Length + 1).ToLower();
                if (KeyName.ToLower()+ "=" ==Key)
                {
                    String Value= Lines[i].ToString();
                    Value = Value.Substring(KeyName.Length + 1, Value.Length- KeyName.Length- 1);
                    return Value;
                }
                   
            }
            // A missing key gives the same result as a key whose stored value is empty.
            return "";
        }
        //按行名赋值
        public void SetValue(String KeyName,String KeyValue)
        {
            int index = -1;
           if(Lines.Count!=0)
            { for (int i = 0; i < Lines.Count; i++)
                {
                    if (Lines[i].ToString().Length < KeyName.Length + 1)
                        continue;
                    String Key = Lines[i].ToString().Substring(0, KeyName.Length + 1).ToLower();
                    if (KeyName.ToLower() + "=" == Key)
                    { index = i; break; }
                }
            }

            // A new key is appended at the end. An existing line keeps its position but is
            // rewritten with the caller's key casing.
            if (index == -1)//添加
            {
                Lines.Add(KeyName + "=" + KeyValue);
            }
            else//更新
            { Lines[index] = KeyName + "=" + KeyValue; }
        }
        //保存进文件
        public void SaveToFile(String FileName)
        {
            // The cast to string[] holds because only strings are ever stored in Lines.
            // 与 LoadFromFile 相同，用 GB2312 保存
            File.WriteAllLines(FileName, (string[])Lines.ToArray(typeof(string)), Encoding.GetEncoding("GB2312"));
        }
        //从文件读取
        public Boolean LoadFromFile(String FileName)
        {
            if (File.Exists(FileName))
            {
                // Clearing first makes the file replace earlier contents; a missing file leaves
                // the list untouched and returns false.
                Lines.Clear();
                Lines.AddRange(File.ReadAllLines(FileName, Encoding.GetEncoding("GB2312")));
                return true;
            }
            else
                return false;
        }
    }

}

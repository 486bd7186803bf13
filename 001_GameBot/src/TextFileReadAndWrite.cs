/*
 * Reads a text file line by line into a dictionary of key=value pairs, and writes such a
 * dictionary back as one "key=value" line per entry. The two methods share no state. A dictionary
 * returned by LoadFile can be passed to WriteFile to rewrite the same file, but lines that
 * LoadFile skipped are not written back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GameBot
{
    public class TextFileReadAndWrite
    {
        public Dictionary<String, String> LoadFile(String p_stFilePath, Encoding p_ecEncoding)
        {
            String stStringReaded;
            Dictionary<string, string> nDstFileContent = new Dictionary<string, string>();

            //读取文件
            using (StreamReader nSrOriginFileReader = new StreamReader(p_stFilePath, p_ecEncoding))
            {
                //读取源文件
                while ((stStringReaded = nSrOriginFileReader.ReadLine()) != null)
                {
                    // Splitting happens on every '=', so only lines with exactly one '=' pass the
                    // length check. For example, "a=b" gives ["a","b"] and is kept, "a=b=c" gives
                    // three parts and is dropped, and a line with no '=' gives one part and is
                    // dropped.
                    String[] stLine = stStringReaded.Split(new char[]{ '=' });

                    if (stLine.Length == 2)
                    {
                        // When a key repeats, the first occurrence wins and later lines with that
                        // key are ignored, because Add would throw on a duplicate key.
                        if (!nDstFileContent.ContainsKey(stLine[0]))
                        {
                            nDstFileContent.Add(stLine[0], stLine[1]);
                        }
                    }
                }//end of while
            }//end of using

            return nDstFileContent;
        }

        public void WriteFile(String p_stFilePath, FileMode p_fmWriteMode, Boolean p_isEmptied, Encoding p_ecEncoding, Dictionary<String, String> p_nDstFileContent)
        {
            using (FileStream nFsWriteStream = new FileStream(p_stFilePath, p_fmWriteMode))
            {
                // With a mode such as Open or OpenOrCreate, writing starts at the beginning of the
                // existing file. Without truncating, shorter new content would leave the old
                // file's tail after the new lines.
                if (p_isEmptied)
                {
                    //清空原文件
                    nFsWriteStream.SetLength(0);
                }

                using (StreamWriter nSrOriginFileWriter = new StreamWriter(nFsWriteStream, p_ecEncoding))
                {
                    //写入目标文件
                    foreach(KeyValuePair<String, String> tKVPair in p_nDstFileContent)
                    {
                        // Keys and values are written as they are. An entry whose key or value
                        // contains '=' produces a line that LoadFile will drop on the next read.
                        nSrOriginFileWriter.WriteLine(tKVPair.Key + "=" + tKVPair.Value);
                    }//end of foreach

                    nSrOriginFileWriter.Flush();
                }//end of using
            }//end of using
        }
    }
}

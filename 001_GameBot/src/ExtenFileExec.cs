/*
 * Reads and writes the ini files that hold bet records. A section is a date and each key holds
 * one record, its fields written as JSON. A file holds at most 100 records; the next record goes
 * to a new file beside it (HistoryRecord_1.ini, HistoryRecord_2.ini, ...).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using LitJson;

namespace GameBot
{
    /// <summary>
    /// Bet-record store: SetIniFileContent100 writes and GetIniFileContentByBetDetail reads, and
    /// both parse files through ReadIniFile.
    /// </summary>
    public class ExtenFileExec : BaseExecutor
    {
        /// <summary>
        /// 每个档案最多记录数
        /// </summary>
        public const int MAX_RECORD_PER_FILE = 100;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Init()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object Exec(UInt16 p_usCmd, params object[] p_oVal)
        {
            // Arguments are positional for each command. The write command takes path, section,
            // key and field dictionary; the read command takes a folder and an array of file
            // names. An unknown command returns null.
            switch ((eExec_ExtenFile)p_usCmd)
            {
                case eExec_ExtenFile.SetIniFileContent100:
                    return SetIniFileContent100(p_oVal[0].ToString(), p_oVal[1].ToString(), p_oVal[2].ToString(), (Dictionary<string, string>)p_oVal[3]);
                case eExec_ExtenFile.GetIniFileContentByBetDetail:
                    return GetIniFileContentByBetDetail(p_oVal[0].ToString(), (string[])p_oVal[1]);
            }
            return null;
        }

        /// <summary>
        /// Writes one record under [section] key=... into the first file of the series that still
        /// has room or already holds that key. The result tells whether it was written and in
        /// which file.
        /// </summary>
        private object SetIniFileContent100(string p_stIniPath, string p_stSection, string p_stKey, Dictionary<string, string> p_nDstValue)
        {
            try
            {
                string stFolder = Path.GetDirectoryName(p_stIniPath);
                // A bare file name gives an empty directory name, so no folder is created and the
                // numbered files land beside it, because Path.Combine with an empty folder returns
                // just the name.
                if (stFolder != "" && !Directory.Exists(stFolder))
                {
                    Directory.CreateDirectory(stFolder);
                }
                string stFile = p_stIniPath;
                // Steps to the next numbered file while the current one exists, holds 100 or more
                // records counted over all sections, and lacks the key. Example: HistoryRecord.ini
                // holds 100 records and HistoryRecord_1.ini holds 40, so the record goes into
                // HistoryRecord_1.ini. A full file that already holds the key is kept, so that
                // record is overwritten there.
                for (int i = 1; File.Exists(stFile) && ReadIniFile(stFile).Values.Sum(s => s.Count) >= MAX_RECORD_PER_FILE && !ReadIniFile(stFile).Values.Any(s => s.ContainsKey(p_stKey)); i++)
                {
                    stFile = Path.Combine(stFolder, Path.GetFileNameWithoutExtension(p_stIniPath) + "_" + i + Path.GetExtension(p_stIniPath));
                }
                // A file that does not exist yet starts empty and is created by the write below.
                Dictionary<string, Dictionary<string, string>> nDstIni = File.Exists(stFile) ? ReadIniFile(stFile) : new Dictionary<string, Dictionary<string, string>>();
                if (!nDstIni.ContainsKey(p_stSection))
                {
                    nDstIni.Add(p_stSection, new Dictionary<string, string>());
                }
                // An existing key in the section is replaced, not duplicated.
                nDstIni[p_stSection][p_stKey] = JsonMapper.ToJson(p_nDstValue);
                StringBuilder sbContent = new StringBuilder();
                // The whole file is rewritten from the parsed sections. Lines that ReadIniFile
                // skipped, such as text before the first header, do not survive the write.
                foreach (KeyValuePair<string, Dictionary<string, string>> section in nDstIni)
                {
                    sbContent.AppendLine("[" + section.Key + "]");
                    foreach (KeyValuePair<string, string> pair in section.Value)
                    {
                        sbContent.AppendLine(pair.Key + "=" + pair.Value);
                    }
                }
                File.WriteAllText(stFile, sbContent.ToString(), Encoding.UTF8);
                // Callers read isSuccess and the bare file name, for example HistoryRecord_1.ini.
                // Any exception is logged and reported as isSuccess false with an empty name.
                return new { isSuccess = true, stFileName = Path.GetFileName(stFile) };
            }
            catch (Exception exception)
            {
                Debug.Log(exception.Message);
                return new { isSuccess = false, stFileName = "" };
            }
        }

        /// <summary>
        /// Reads the records of the given files in a folder: record key to its fields.
        /// </summary>
        private object GetIniFileContentByBetDetail(string p_stFolder, string[] p_stFileNames)
        {
            Dictionary<string, Dictionary<string, string>> nDstRecord = new Dictionary<string, Dictionary<string, string>>();
            foreach (string stFileName in p_stFileNames)
            {
                string stFile = Path.Combine(p_stFolder, stFileName);
                if (!File.Exists(stFile))
                {
                    continue;
                }
                // Sections are flattened: a key found in several sections or files keeps the value
                // read last.
                foreach (Dictionary<string, string> section in ReadIniFile(stFile).Values)
                {
                    foreach (KeyValuePair<string, string> pair in section)
                    {
                        nDstRecord[pair.Key] = JsonMapper.ToObject<Dictionary<string, string>>(pair.Value);
                    }
                }
            }
            // Missing files are skipped, so an empty or all-missing list gives an empty dictionary
            // under stP_stObjReturn.
            return new { stP_stObjReturn = nDstRecord };
        }

        private Dictionary<string, Dictionary<string, string>> ReadIniFile(string p_stFile)
        {
            Dictionary<string, Dictionary<string, string>> nDstIni = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> nDstSection = null;
            foreach (string stLine in File.ReadAllLines(p_stFile, Encoding.UTF8))
            {
                // A header needs both the opening and the closing bracket. A repeated section name
                // starts a fresh dictionary, dropping the entries read under the earlier copy.
                if (stLine.StartsWith("[") && stLine.EndsWith("]"))
                {
                    nDstSection = new Dictionary<string, string>();
                    nDstIni[stLine.Substring(1, stLine.Length - 2)] = nDstSection;
                }
                else if (nDstSection != null && stLine.Contains("="))
                {
                    // Lines before any header are ignored. The split is at the first '=', so JSON
                    // values containing '=' stay whole.
                    int iIndex = stLine.IndexOf('=');
                    nDstSection[stLine.Substring(0, iIndex)] = stLine.Substring(iIndex + 1);
                }
            }
            return nDstIni;
        }
    }
}

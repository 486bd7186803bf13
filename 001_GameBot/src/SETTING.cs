/*
 * Program-wide paths.
 */
using System;

namespace GameBot
{
    /// <summary>
    /// The program's folder: the app domain's base directory without trailing slashes or
    /// backslashes.
    /// </summary>
    public static class SETTING
    {
        /// <summary>
        /// 程序所在资料夹
        /// </summary>
        public static readonly string cst_EXE_PATH = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
    }
}

/*
 * Shared helpers of the play classes.
 */
using System.Diagnostics;

namespace GameBot
{
    public static partial class PublicMethod
    {
        /// <summary>
        /// 記錄呼叫者(類別.方法)到日誌
        /// </summary>
        public static void mtdRDebugMsg()
        {
            var oMethod = new StackFrame(1).GetMethod();
            Debug.Log(oMethod.DeclaringType.Name + "." + oMethod.Name);
        }
    }
}

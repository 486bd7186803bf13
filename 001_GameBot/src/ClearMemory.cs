/*
 * Forces a garbage collection in this process, then asks Windows through psapi to trim the working
 * set of every running process whose name exactly matches the fixed list.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace GameBot
{
    public class ClearMemory
    {
        [DllImport("psapi.dll")]
        private static extern int EmptyWorkingSet(IntPtr hwProc);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Clear()
        {
            GC.Collect();
            // Waits so finalizers queued by the collection finish before the loop runs.
            GC.WaitForPendingFinalizers();
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                // Names must match exactly, including case; any other
                // process is left untouched.
                if (process.ProcessName == ".w3x" || process.ProcessName == "HearthstoneBeta Launcher" ||
                    process.ProcessName == "HearthstoneBeta" || process.ProcessName == "Hearthstone Launcher" ||
                    process.ProcessName == "Hearthstone")
                {
                    // Reading Handle can throw if the process has exited or access is denied; the
                    // empty catch skips it and goes on to the next process.
                    try
                    {
                        EmptyWorkingSet(process.Handle);
                    }
                    catch { }
                }
            }

        }
    }
}

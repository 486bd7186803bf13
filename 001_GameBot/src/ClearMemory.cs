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
            // Waiting lets finalizers release what they hold before the working sets are trimmed.
            GC.WaitForPendingFinalizers();
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                // Names must match exactly, including case and the bracketed suffix; any other
                // process is left untouched.
                if (process.ProcessName == ".w3x[0]" || process.ProcessName == "HearthstoneBeta Launcher[0]" ||
                    process.ProcessName == "HearthstoneBeta[0]" || process.ProcessName == "Hearthstone Launcher[0]" ||
                    process.ProcessName == "Hearthstone[0]")
                {
                    try
                    {
                        // Reading Handle can throw for a process that is denied or has exited; the
                        // catch skips it. The return value is ignored.
                        EmptyWorkingSet(process.Handle);
                    }
                    catch { }
                }
            }

        }
    }
}

/*
 * Forces a full garbage collection, waits for finalizers, then on NT-based Windows asks the OS to
 * trim the process working set.
 */
using System;
using System.Runtime.InteropServices;

public class MemoryManagement                      // class to flush the memory
{
    [DllImport("kernel32.dll",
          EntryPoint = "SetProcessWorkingSetSize",
          ExactSpelling = true,
          CharSet = CharSet.Ansi,
          SetLastError = true)]
    private static extern int SetProcessWorkingSetSize(
                IntPtr process,
                int minimumWorkingSetSize,
                int maximumWorkingSetSize);
    public static void FlushMemory()
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
        {
            // Passing -1 for both sizes asks Windows to remove as many pages as possible from the
            // working set.
            SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle,
                                      -1, -1);
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace ELLEVIK
{
    /// <summary>
    /// Loads a native library by file name, looks up an export as a delegate and frees it again.
    /// </summary>
    public static class DLLWrapper
    {
        /// <summary>
        /// IntPtr.Zero when the file cannot be loaded.
        /// </summary>
        public static IntPtr LoadLibrary(string file)
        {
            IntPtr h;
            return NativeLibrary.TryLoad(file, out h) ? h : IntPtr.Zero;
        }

        /// <summary>
        /// null when the library has no export of that name.
        /// </summary>
        public static Delegate GetFunctionAddress(IntPtr dll, string functionName, Type t)
        {
            IntPtr p;
            if (!NativeLibrary.TryGetExport(dll, functionName, out p))
            {
                return null;
            }
            return Marshal.GetDelegateForFunctionPointer(p, t);
        }

        public static void FreeLibrary(IntPtr dll)
        {
            NativeLibrary.Free(dll);
        }
    }
}

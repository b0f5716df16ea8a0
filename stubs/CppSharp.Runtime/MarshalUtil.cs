// Stand-in for the CppSharp.Runtime package, which no registry serves here: it holds only the
// one member that the ImGui binding calls, MarshalUtil.GetString.
using System;
using System.Text;

namespace CppSharp.Runtime
{
    public static unsafe class MarshalUtil
    {
        /// <summary>
        /// Reads the NUL-terminated native string at ptr in the given encoding; null for a zero
        /// pointer.
        /// </summary>
        public static string GetString(Encoding encoding, IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            var bytes = (byte*) ptr;
            var length = 0;
            while (bytes[length] != 0)
                length++;
            return encoding.GetString(bytes, length);
        }
    }
}

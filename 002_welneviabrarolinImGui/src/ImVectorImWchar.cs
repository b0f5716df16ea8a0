/*
 * Wraps a 16-byte native vector header holding a count, a capacity and a pointer to element
 * storage, using the same ownership and address-to-wrapper mapping as the other wrapper classes.
 * Owned headers are allocated with AllocHGlobal and freed by Dispose or the finalizer, while
 * non-owned headers are only viewed. Only the header block is allocated or released here, and the
 * storage at Data is never touched by this class.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
namespace welnevia.brarolin.ImGui
{
    public unsafe class ImVectorImWchar : IDisposable
    {
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImVectorImWchar>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImVectorImWchar>>();

        protected bool __ownsNativeInstance;

        public IntPtr __Instance { get; protected set; }

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImVectorImWchar managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImVectorImWchar>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImVectorImWchar managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        internal static ImVectorImWchar __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new ImVectorImWchar(native.ToPointer(), skipVTables);
        }

        internal static ImVectorImWchar __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            // Zero maps to null rather than to an empty wrapper.
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ImVectorImWchar __CreateInstance(ImVectorImWchar.__Internal native, bool skipVTables = false)
        {
            return new ImVectorImWchar(native, skipVTables);
        }

        /// <summary>
        /// This copies the three header fields by value, so the storage at Data is shared rather
        /// than duplicated.
        /// </summary>
        private static void* __CopyValue(ImVectorImWchar.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImVectorImWchar.__Internal));
            *(ImVectorImWchar.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImVectorImWchar(ImVectorImWchar.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImWchar(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImVectorImWchar()
        {
            // The new header's bytes are uninitialized, so Size, Capacity and Data hold arbitrary
            // values until they are written.
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImWchar.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// After the copy, both headers carry the same Size, Capacity and Data, so they refer to
        /// the same element storage. _0 must be non-null and not yet disposed.
        /// </summary>
        public ImVectorImWchar(ImVectorImWchar _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImWchar.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *(ImVectorImWchar.__Internal*) __Instance = *(ImVectorImWchar.__Internal*) _0.__Instance;
        }

        /// <summary>
        /// This frees an owned header when the wrapper is collected without Dispose having been
        /// called.
        /// </summary>
        ~ImVectorImWchar()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Only the 16-byte header is released, and memory at Data is left as it is.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        /// <summary>
        /// Size sits at offset 0, Capacity at 4 and Data at 8. With an 8-byte pointer, the fields
        /// end exactly at the fixed 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            public IntPtr Data;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImWchar@@QEAA@AEBU0@@Z")]
            public static extern IntPtr cctor(IntPtr __instance, IntPtr _0);
        }
    }
}

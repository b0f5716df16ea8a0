/*
 * Wraps a native vector header, a size, a capacity and a data pointer, either by adopting its
 * address or by copying it into a 16-byte block the wrapper owns. Owning wrappers come from the
 * allocating constructors and are recorded weakly in NativeToManagedMap, and __GetOrCreateInstance
 * returns a recorded live wrapper before creating a new non-owning one. Release frees only the
 * header block and never the element buffer that Data points to. Dispose and the finalizer both go
 * through one path that unregisters the wrapper, frees an owned header, and zeroes __Instance.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImVectorImGuiTableInstanceData : IDisposable
    {
        /// <summary>
        /// Size takes offset 0 and Capacity offset 4, and on a 64-bit process the Data pointer
        /// takes 8, for 16 bytes in total.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            public global::System.IntPtr Data;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImVector_ImGuiTableInstanceData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Address of the vector header; it is zero for a wrapper built from null and after
        /// Dispose, and then no further release happens.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Set only when the header was allocated by this wrapper, and it decides whether Dispose
        /// frees it.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Overwrites any earlier entry for the address, and because the reference is weak the
        /// wrapper can still be collected.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData managed)
        {
            NativeToManagedMap[native] = new WeakReference<welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData>(managed);
        }

        /// <summary>
        /// Returns false, with managed null, if the address is unregistered or its wrapper was
        /// collected.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out WeakReference<welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData> weakManaged) &&
                   weakManaged.TryGetTarget(out managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData((global::welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Zero maps to null; otherwise a live recorded wrapper wins, and a freshly created one is
        /// recorded only when saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData managed))
                return managed;

            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData __CreateInstance(welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData.__Internal native,
            bool skipVTables = false)
        {
            return new welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData(native, skipVTables);
        }
        
        /// <summary>
        /// Copies the header by value, so Size, Capacity and the Data pointer are duplicated while
        /// the elements are not, and the caller owns the new block.
        /// </summary>
        private static void* __CopyValue(welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData.__Internal));
            *(welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImVectorImGuiTableInstanceData(welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVectorImGuiTableInstanceData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiTableInstanceData()
        {
            // The header block is not cleared, so Size, Capacity and Data are undefined until they
            // are written.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A bitwise copy of _0's header makes both wrappers point at the same element buffer, and
        /// _0 must be non-null and not disposed.
        /// </summary>
        public ImVectorImGuiTableInstanceData(global::welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData.__Internal*) _0.__Instance);
        }

        ~ImVectorImGuiTableInstanceData()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            // Called after the release so the finalizer does not free the header again, and a
            // second Dispose returns at the zero check.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Keeps a live entry that another wrapper registered for the same address, and removes
            // only a missing, dead or self-owned one.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData>> NativeToManagedMap =
            new ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImVectorImGuiTableInstanceData>>();
    }
}

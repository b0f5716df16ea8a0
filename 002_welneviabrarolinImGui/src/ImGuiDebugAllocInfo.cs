/*
 * Gives managed code a disposable handle on a 60-byte native record made of two int counters, a
 * short index and a 48-byte inline buffer. A handle owns its block when it allocates it and merely
 * refers to it when given an existing pointer; only owned blocks are freed. A concurrent map of
 * weak references, keyed by native address, lets __GetOrCreateInstance reuse a still-live handle
 * for an address. Dispose unregisters the handle, releases owned memory and zeroes __Instance so
 * repeated calls do nothing.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiDebugAllocInfo : IDisposable
    {
        /// <summary>
        /// 4 + 4 + 2 + 2 + 48 = 60, which matches Size. The two padding bytes keep LastEntriesBuf
        /// at offset 12. The literal 60 is repeated in each allocation below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 60)]
        public struct __Internal
        {
            public int TotalAllocCount;

            public int TotalFreeCount;

            public short LastEntriesIdx;

            public fixed byte LastEntriesBufPadding[2];

            /// <summary>
            /// Stored inline in the record, so copying the struct copies all 48 bytes with it and
            /// no separate buffer needs freeing.
            /// </summary>
            public fixed byte LastEntriesBuf[48];

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiDebugAllocInfo@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Address-to-wrapper lookup shared by every instance of this type. Entries hold weak
        /// references, so the map alone never keeps a wrapper alive.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo>> NativeToManagedMap = new
            global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo @managed)
        {
            @managed = default;
            // Gives false when no entry exists or its target was collected, leaving the out value
            // null.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo __CreateInstance(global::System.IntPtr native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo((void*) native, skipVTables);
        }

        /// <summary>
        /// Example: a zero address gives null. A recorded live wrapper is returned as is. Otherwise
        /// a borrowing wrapper is built, and it is added to the map only if saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo.__CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, __result1);
            }

            return __result1;
        }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// The this(...) call runs before the body, so __CopyValue's new block is already in
        /// __Instance when it is marked owned and registered.
        /// </summary>
        private ImGuiDebugAllocInfo(global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo.__Internal native,
            bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo.__Internal native)
        {
            // The freshly allocated 60 bytes are filled at once by the struct assignment.
            var ret = Marshal.AllocHGlobal(60);
            *((global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Wraps without owning, so Dispose leaves the memory alone. A null pointer yields a
        /// wrapper whose __Instance stays zero.
        /// </summary>
        public ImGuiDebugAllocInfo(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiDebugAllocInfo()
        {
            // AllocHGlobal does not zero the block, so every field is arbitrary until written.
            __Instance = Marshal.AllocHGlobal(60);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiDebugAllocInfo(global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo _0)
        {
            __Instance = Marshal.AllocHGlobal(60);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiDebugAllocInfo.__Internal*) _0.__Instance);
        }

        ~ImGuiDebugAllocInfo()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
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
            // Leaves the entry untouched when it names another live wrapper at this address. That
            // covers a borrowing wrapper disposed while a different wrapper is the registered one.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Clearing the pointer makes later Dispose or finalizer calls return immediately.
            __Instance = IntPtr.Zero;
        }
    }
}

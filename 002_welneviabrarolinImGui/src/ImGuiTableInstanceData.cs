/*
 * Wraps a 24-byte native per-instance table record, either adopting an existing address or
 * allocating and owning a block of its own. Allocating constructors mark the wrapper as owner and
 * record it weakly in NativeToManagedMap, keyed by address. __GetOrCreateInstance returns null for
 * a zero address, returns a live registered wrapper if one exists, and otherwise builds a
 * non-owning wrapper, registering it only on request. Disposal, explicit or through the finalizer,
 * clears this wrapper's map entry, frees the block if owned, and sets __Instance to zero.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImGuiTableInstanceData : IDisposable
    {
        /// <summary>
        /// Six 4-byte fields laid out in order fill offsets 0, 4, 8, 12, 16 and 20 with no padding,
        /// which gives the declared 24 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        public struct __Internal
        {
            public uint TableInstanceID;

            public float LastOuterHeight;

            public float LastTopHeadersRowHeight;

            public float LastFrozenHeight;

            public int HoveredRowLast;

            public int HoveredRowNext;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTableInstanceData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Decides whether Dispose calls FreeHGlobal, and is true only for wrappers whose
        /// constructor allocated the block.
        /// </summary>
        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, welnevia.brarolin.ImGui.ImGuiTableInstanceData managed)
        {
            NativeToManagedMap[native] = new WeakReference<welnevia.brarolin.ImGui.ImGuiTableInstanceData>(managed);
        }

        /// <summary>
        /// Yields false, with managed left null, when the address has no entry or when the weakly
        /// held wrapper has been collected.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out welnevia.brarolin.ImGui.ImGuiTableInstanceData managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out WeakReference<welnevia.brarolin.ImGui.ImGuiTableInstanceData> weakManaged) &&
                   weakManaged.TryGetTarget(out managed);
        }

        /// <summary>
        /// Adopts the address as is, with no copy, no ownership and no map entry.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiTableInstanceData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiTableInstanceData((global::welnevia.brarolin.ImGui.ImGuiTableInstanceData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Lookup comes before creation, so once an address is registered with saveInstance true,
        /// later calls reuse that wrapper until it is collected or disposed.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiTableInstanceData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out welnevia.brarolin.ImGui.ImGuiTableInstanceData managed))
                return managed;

            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static welnevia.brarolin.ImGui.ImGuiTableInstanceData __CreateInstance(welnevia.brarolin.ImGui.ImGuiTableInstanceData.__Internal native,
            bool skipVTables = false)
        {
            return new welnevia.brarolin.ImGui.ImGuiTableInstanceData(native, skipVTables);
        }
        
        /// <summary>
        /// Writes the by-value struct into a fresh unmanaged block of sizeof(__Internal), 24 bytes,
        /// and the caller becomes responsible for freeing it.
        /// </summary>
        private static void* __CopyValue(welnevia.brarolin.ImGui.ImGuiTableInstanceData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(welnevia.brarolin.ImGui.ImGuiTableInstanceData.__Internal));
            *(welnevia.brarolin.ImGui.ImGuiTableInstanceData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTableInstanceData(welnevia.brarolin.ImGui.ImGuiTableInstanceData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTableInstanceData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiTableInstanceData()
        {
            // AllocHGlobal does not clear the block, so all six fields start undefined until they
            // are written.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiTableInstanceData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies all 24 bytes from _0's native record into a newly owned block, so _0 must be
        /// non-null and not yet disposed.
        /// </summary>
        public ImGuiTableInstanceData(global::welnevia.brarolin.ImGui.ImGuiTableInstanceData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiTableInstanceData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiTableInstanceData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiTableInstanceData.__Internal*) _0.__Instance);
        }

        ~ImGuiTableInstanceData()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            // Runs only after the release, so the finalizer never frees the block a second time.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Leaves alone a live entry that belongs to a different wrapper sharing this address,
            // and removes only a missing, dead or self-owned one.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImGuiTableInstanceData>> NativeToManagedMap =
            new ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImGuiTableInstanceData>>();
    }
}

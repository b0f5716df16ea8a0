/*
 * Lets managed code hold a native tree-node stack entry as a disposable wrapper over 28 unmanaged
 * bytes, borrowed by address or allocated and owned. Constructors that allocate also record the
 * address in a static weak-reference map, and __GetOrCreateInstance returns a live recorded
 * wrapper before building a borrowing one. Disposal goes through one path for both Dispose and the
 * finalizer: unregister, free if owned, clear the handle.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiTreeNodeStackData : IDisposable
    {
        /// <summary>
        /// Size = 28 makes sizeof return 28, so every allocation and copy covers 28 bytes, with ID
        /// at offset 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 28)]
        public struct __Internal
        {
            public uint ID;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiTreeNodeStackData>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiTreeNodeStackData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiTreeNodeStackData @managed)
        {
            // Assignment replaces an older entry; the newest registration wins.
            NativeToManagedMap[native] = new WeakReference<ImGuiTreeNodeStackData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiTreeNodeStackData @managed)
        {
            @managed = default;
            // Fails when the address is not listed or its wrapper has been collected.
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiTreeNodeStackData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // Borrowing only: the wrapper neither owns the memory nor is recorded.
            return new ImGuiTreeNodeStackData(native.ToPointer(), skipVTables);
        }

        internal static ImGuiTreeNodeStackData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            // Unrecorded by default, so repeated lookups of one address create separate wrappers.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiTreeNodeStackData __CreateInstance(ImGuiTreeNodeStackData.__Internal native, bool skipVTables = false)
        {
            return new ImGuiTreeNodeStackData(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiTreeNodeStackData.__Internal native)
        {
            // AllocHGlobal throws OutOfMemoryException rather than returning zero, so the returned
            // pointer is never null.
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTreeNodeStackData.__Internal));
            *(ImGuiTreeNodeStackData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTreeNodeStackData(ImGuiTreeNodeStackData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // By now the chained constructor has set __Instance to the copy, which this wrapper
            // must free.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTreeNodeStackData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiTreeNodeStackData()
        {
            // The block is not cleared, so all 28 bytes start with whatever memory held.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTreeNodeStackData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTreeNodeStackData(ImGuiTreeNodeStackData _0)
        {
            // A separate block means later writes through either wrapper do not affect the other.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTreeNodeStackData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiTreeNodeStackData.__Internal*) __Instance) = *((ImGuiTreeNodeStackData.__Internal*) _0.__Instance);
        }

        ~ImGuiTreeNodeStackData()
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
            // Keeps a record that names a different live wrapper, so disposing an unlisted
            // borrower cannot drop it.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // With the handle zero, the early return makes further calls harmless.
            __Instance = IntPtr.Zero;
        }
    }
}

/*
 * Wraps a 4-byte native __Internal block holding a single int, RefFrame, in a disposable managed
 * object. Constructors that allocate the block with AllocHGlobal own it, register the wrapper in a
 * static weak-reference map keyed by address, and free it on Dispose or finalization. The pointer
 * constructor only adopts an existing address. __GetOrCreateInstance reuses a live mapped wrapper
 * before making such a non-owning one.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiOnceUponAFrame : IDisposable
    {
        /// <summary>
        /// The layout is exactly one int, so sizeof(__Internal) is 4 and each owned block is 4
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct __Internal
        {
            public int RefFrame;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiOnceUponAFrame>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiOnceUponAFrame>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiOnceUponAFrame @managed)
        {
            // Assigning through the indexer replaces any previous wrapper for this address.
            NativeToManagedMap[native] = new WeakReference<ImGuiOnceUponAFrame>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiOnceUponAFrame @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiOnceUponAFrame __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // No registration or ownership happens here; __GetOrCreateInstance decides whether to
            // record the result.
            return new ImGuiOnceUponAFrame(native.ToPointer(), skipVTables);
        }

        internal static ImGuiOnceUponAFrame __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            // A zero address yields null, never a wrapper.
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiOnceUponAFrame __CreateInstance(ImGuiOnceUponAFrame.__Internal native, bool skipVTables = false)
        {
            return new ImGuiOnceUponAFrame(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiOnceUponAFrame.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiOnceUponAFrame.__Internal));
            *(ImGuiOnceUponAFrame.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiOnceUponAFrame(ImGuiOnceUponAFrame.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // The pointer constructor this chains to neither owns nor registers, so both are set
            // here once the copy exists.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiOnceUponAFrame(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiOnceUponAFrame()
        {
            // AllocHGlobal does not clear the block, so RefFrame is unspecified until written.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiOnceUponAFrame.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiOnceUponAFrame(ImGuiOnceUponAFrame _0)
        {
            // Copies _0's RefFrame into a fresh owned block; the two wrappers then change and free
            // their blocks independently.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiOnceUponAFrame.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiOnceUponAFrame.__Internal*) __Instance) = *((ImGuiOnceUponAFrame.__Internal*) _0.__Instance);
        }

        ~ImGuiOnceUponAFrame()
        {
            // Reached only if Dispose was skipped; it frees an owned block and unregisters the
            // wrapper.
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
            // If the map names a different live wrapper for this address, that entry is kept;
            // otherwise the entry is removed, including one whose target was already collected.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Outside blocks are never freed here.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

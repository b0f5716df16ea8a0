/*
 * Wraps a 16-byte native record that holds a pointer and an int index, reached through the address
 * in __Instance. A static table per class maps native addresses to weakly held wrappers, so an
 * address can be turned back into the same object. Owning wrappers allocate the block with
 * AllocHGlobal and register it. Wrappers over a given pointer only keep the address. Dispose
 * removes the table entry and frees the block only when this wrapper owns it.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiPtrOrIndex : IDisposable
    {
        /// <summary>
        /// In a 64-bit process Ptr takes 8 bytes and Index 4 more, and Size = 16 pads the record to
        /// 16; Size also keeps 16 bytes where a pointer is 4 bytes wide.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public global::System.IntPtr Ptr;

            public int Index;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Weak references let a listed wrapper still be collected; a dead entry makes a lookup
        /// fail rather than return a stale object.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiPtrOrIndex>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiPtrOrIndex>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiPtrOrIndex @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiPtrOrIndex>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiPtrOrIndex @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiPtrOrIndex __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiPtrOrIndex(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Zero gives null, and a live recorded wrapper is returned as it is. Otherwise a new
        /// wrapper that does not own the block is made, and it is listed only when saveInstance is
        /// true, so repeated calls with false each build a fresh object.
        /// </summary>
        internal static ImGuiPtrOrIndex __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiPtrOrIndex __CreateInstance(ImGuiPtrOrIndex.__Internal native, bool skipVTables = false)
        {
            return new ImGuiPtrOrIndex(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiPtrOrIndex.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiPtrOrIndex.__Internal));
            *(ImGuiPtrOrIndex.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The this(...) call runs first, so the block from __CopyValue is already in __Instance
        /// when it is marked owned and recorded.
        /// </summary>
        private ImGuiPtrOrIndex(ImGuiPtrOrIndex.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiPtrOrIndex(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiPtrOrIndex()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiPtrOrIndex.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiPtrOrIndex(ImGuiPtrOrIndex _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiPtrOrIndex.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiPtrOrIndex.__Internal*) __Instance) = *((ImGuiPtrOrIndex.__Internal*) _0.__Instance);
        }

        ~ImGuiPtrOrIndex()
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
            // The entry is removed when it is missing, dead or points to this wrapper; an entry
            // for a different live wrapper at the same address stays.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Clearing the address makes a repeat call return at the first check, so the block is
            // not freed twice.
            __Instance = IntPtr.Zero;
        }
    }
}

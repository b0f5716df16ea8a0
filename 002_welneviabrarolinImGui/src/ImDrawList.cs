/*
 * Wraps a 200-byte native block whose only declared field is a leading CmdBuffer vector. The rest
 * of the 200 bytes is reserved by the layout size and reached only as raw memory. The managed
 * object carries just the block address and an ownership flag. A static address-to-wrapper map
 * ties lookup, creation and disposal together: creation paths register in it,
 * __GetOrCreateInstance reads it, and Dispose unregisters before freeing owned memory.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImDrawList : IDisposable
    {
        /// <summary>
        /// Size forces sizeof to 200, so allocations and struct copies move all 200 bytes, not only
        /// the CmdBuffer field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 200)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImVectorImDrawCmd.__Internal CmdBuffer;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Shared by every ImDrawList on all threads; ConcurrentDictionary lets lookups and updates
        /// from different threads proceed without extra locking.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImDrawList>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImDrawList>>();

        /// <summary>
        /// The indexer overwrites any existing entry for the same address, so the wrapper recorded
        /// last wins.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImDrawList @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImDrawList>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImDrawList @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImDrawList __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImDrawList(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Example: asked twice for the same address with saveInstance true, the first call creates
        /// and records a view, and the second returns that same object while it is alive. With
        /// saveInstance false, each call yields a fresh view.
        /// </summary>
        internal static ImDrawList __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImDrawList __CreateInstance(ImDrawList.__Internal native, bool skipVTables = false)
        {
            return new ImDrawList(native, skipVTables);
        }

        private static void* __CopyValue(ImDrawList.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImDrawList.__Internal));
            *(ImDrawList.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImDrawList(ImDrawList.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImDrawList(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImDrawList()
        {
            // The fresh block is unzeroed and owned; recording it lets address lookups find this
            // wrapper.
            __Instance = Marshal.AllocHGlobal(sizeof(ImDrawList.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImDrawList(ImDrawList _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImDrawList.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImDrawList.__Internal*) __Instance) = *((ImDrawList.__Internal*) _0.__Instance);
        }

        ~ImDrawList()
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
            // Drops the map entry when it is missing, dead or points to this wrapper. It leaves
            // the entry when a different live wrapper was recorded for the address, so that
            // wrapper stays findable.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

/*
 * Wraps a 208-byte native block whose declared prefix is a node ID, five int fields and a
 * ParentNode pointer, all reached through the address in __Instance. A wrapper owns its block when
 * one of its allocating constructors made it, and only views the block otherwise. A static
 * per-type map from address to weak wrapper lets __GetOrCreateInstance reuse live wrappers.
 * Dispose, run directly or by the finalizer, unregisters the wrapper, frees owned memory and
 * zeroes the address.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiDockNode : IDisposable
    {
        /// <summary>
        /// Field offsets: ID at 0, SharedFlags at 4, LocalFlags at 8, LocalFlagsInWindows at 12,
        /// MergedFlags at 16, State at 20, and ParentNode at 24 in a 64-bit process. Size fixes
        /// sizeof at 208.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 208)]
        public struct __Internal
        {
            public uint ID;

            public int SharedFlags;

            public int LocalFlags;

            public int LocalFlagsInWindows;

            public int MergedFlags;

            public int State;

            /// <summary>
            /// Stored as a raw address; copying the struct copies this address, so a copied node
            /// refers to the same parent block.
            /// </summary>
            public global::System.IntPtr ParentNode;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiDockNode>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiDockNode>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiDockNode @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiDockNode>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiDockNode @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiDockNode __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiDockNode(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Keeps one wrapper per address only to the extent that callers pass saveInstance; owning
        /// wrappers register themselves in their constructors.
        /// </summary>
        internal static ImGuiDockNode __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImGuiDockNode __CreateInstance(ImGuiDockNode.__Internal native, bool skipVTables = false)
        {
            return new ImGuiDockNode(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiDockNode.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiDockNode.__Internal));
            *(ImGuiDockNode.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Marks ownership only after the pointer constructor has stored the copied block's
        /// address.
        /// </summary>
        private ImGuiDockNode(ImGuiDockNode.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiDockNode(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiDockNode()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiDockNode.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Produces an independent, owned 208-byte copy of _0's block; ParentNode and any other
        /// pointers are shared, not cloned.
        /// </summary>
        public ImGuiDockNode(ImGuiDockNode _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiDockNode.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiDockNode.__Internal*) __Instance) = *((ImGuiDockNode.__Internal*) _0.__Instance);
        }

        ~ImGuiDockNode()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Example: an owning wrapper collected without Dispose has a dead weak reference. If
        /// another live wrapper was since recorded for the same address, this check finds that
        /// wrapper and leaves its entry in place.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

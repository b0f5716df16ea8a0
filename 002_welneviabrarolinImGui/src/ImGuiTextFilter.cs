/*
 * Holds a native text-filter block, 280 bytes including a 256-byte inline input buffer, behind a
 * disposable managed wrapper that either borrows memory by address or allocates and owns it.
 * Owning wrappers register their address in a static map of weak references, and
 * __GetOrCreateInstance returns a listed live wrapper before creating a borrowing one. Disposal
 * unregisters the address, frees only owned memory and zeroes the handle so it runs once.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiTextFilter : IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 280)]
        public unsafe struct __Internal
        {
            /// <summary>
            /// A fixed buffer lives inside the struct, so every by-value copy and block copy
            /// carries all 256 bytes.
            /// </summary>
            public fixed sbyte InputBuf[256];

            public global::welnevia.brarolin.ImGui.ImVectorImGuiTextRange.__Internal Filters;

            public int CountGrep;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Weak entries do not keep wrappers alive; one whose target was collected counts as
        /// missing.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiTextFilter>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiTextFilter>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiTextFilter @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiTextFilter>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiTextFilter @managed)
        {
            @managed = default;
            // Null comes back both for unknown addresses and for collected wrappers.
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiTextFilter __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiTextFilter(native.ToPointer(), skipVTables);
        }

        internal static ImGuiTextFilter __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            // A zero address maps to null instead of an empty wrapper.
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            // Only recorded on request, so without saveInstance every call on an address builds a
            // new wrapper.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiTextFilter __CreateInstance(ImGuiTextFilter.__Internal native, bool skipVTables = false)
        {
            return new ImGuiTextFilter(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiTextFilter.__Internal native)
        {
            // sizeof honours the declared Size, so 280 bytes are allocated and filled from the
            // struct argument.
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTextFilter.__Internal));
            *(ImGuiTextFilter.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTextFilter(ImGuiTextFilter.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTextFilter(void* native, bool skipVTables = false)
        {
            // Returning early leaves __Instance zero and __ownsNativeInstance false.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiTextFilter()
        {
            // Contents are uninitialised because AllocHGlobal does not clear memory.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTextFilter.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTextFilter(ImGuiTextFilter _0)
        {
            // The copy gets its own 280-byte block, then receives the source's bytes verbatim.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTextFilter.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiTextFilter.__Internal*) __Instance) = *((ImGuiTextFilter.__Internal*) _0.__Instance);
        }

        ~ImGuiTextFilter()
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
            // Removal is skipped when a different live wrapper holds the record for this address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Clearing the handle turns repeat calls into no-ops.
            __Instance = IntPtr.Zero;
        }
    }
}

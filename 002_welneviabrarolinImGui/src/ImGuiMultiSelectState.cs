/*
 * Gives managed code a handle on a 40-byte native record that is either allocated and owned here
 * or borrowed from a pointer the caller supplies. Owned blocks come from AllocHGlobal and are
 * registered in a per-class map of weak references, so a later lookup by address finds the same
 * wrapper. Borrowed blocks are never freed. Disposal unregisters the wrapper, frees the block if
 * it is owned and clears __Instance, in that order, so this wrapper's entry is gone before its
 * block is released.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// <para>Multi-selection persistent state (for focused selection)</para>
    /// </summary>
    public unsafe class ImGuiMultiSelectState : IDisposable
    {
        /// <summary>
        /// In a 64-bit process the fields land at offsets 0, 8, 12, 16, 20, 21, 24 and 32. Two
        /// padding bytes after NavIdSelected align RangeSrcItem to 8, and NavIdItem ends at byte
        /// 40, matching Size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 40)]
        public struct __Internal
        {
            public global::System.IntPtr Window;

            public uint ID;

            public int LastFrameActive;

            public int LastSelectionSize;

            /// <summary>
            /// These are signed one-byte fields, so a stored value can be negative.
            /// </summary>
            public sbyte RangeSelected;

            public sbyte NavIdSelected;

            public long RangeSrcItem;

            public long NavIdItem;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint="??0ImGuiMultiSelectState@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// True only when this wrapper allocated __Instance itself; it decides whether Dispose
        /// frees the memory.
        /// </summary>
        protected bool __ownsNativeInstance;

        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiMultiSelectState>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ImGuiMultiSelectState>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiMultiSelectState @managed)
        {
            // Indexer assignment replaces an existing entry instead of failing, so recording an
            // address again points it at the newer wrapper.
            NativeToManagedMap[native] = new global::System.WeakReference<ImGuiMultiSelectState>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiMultiSelectState @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<ImGuiMultiSelectState> value) && value.TryGetTarget(out @managed);
        }

        internal static ImGuiMultiSelectState __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiMultiSelectState(native.ToPointer(), skipVTables);
        }

        internal static ImGuiMultiSelectState __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false,
            bool skipVTables = false)
        {
            // A zero address yields null rather than a wrapper around nothing.
            if (native == global::System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out ImGuiMultiSelectState managed))
                return managed;

            // Falls through to a new non-owning wrapper when the map has no live entry for this
            // address.
            var result = __CreateInstance(native, skipVTables);;
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }


        internal static ImGuiMultiSelectState __CreateInstance(ImGuiMultiSelectState.__Internal native, bool skipVTables = false)
        {
            return new ImGuiMultiSelectState(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiMultiSelectState.__Internal native)
        {
            // The block is 40 bytes, the same as the Size of __Internal; the blit below writes the
            // whole struct into it.
            var ret = Marshal.AllocHGlobal(40);
            *(ImGuiMultiSelectState.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor first, then takes ownership of the copy made by
        /// __CopyValue and records it.
        /// </summary>
        private ImGuiMultiSelectState(ImGuiMultiSelectState.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiMultiSelectState(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiMultiSelectState()
        {
            __Instance = Marshal.AllocHGlobal(40);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiMultiSelectState(global::welnevia.brarolin.ImGui.ImGuiMultiSelectState _0)
        {
            // Copies all 40 bytes of _0's block; _0 must be non-null and not disposed, because its
            // pointer is dereferenced directly.
            __Instance = Marshal.AllocHGlobal(40);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiMultiSelectState.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiMultiSelectState.__Internal*) _0.__Instance);
        }

        ~ImGuiMultiSelectState()
        {
            // The finalizer path passes disposing as false, but freeing still follows
            // __ownsNativeInstance, so an owning wrapper that is never disposed releases its block
            // when it is collected.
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
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing the pointer last is what lets the early return skip all work in later calls.
            __Instance = IntPtr.Zero;
        }
    }
}

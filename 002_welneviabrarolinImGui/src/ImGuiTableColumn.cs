/*
 * Wraps a 116-byte native table column record, naming only the Flags integer at its start, behind
 * the address in __Instance. Default and copy construction allocate the block with AllocHGlobal,
 * own it and record it in a static weak table keyed by address. The pointer constructor only
 * borrows. __GetOrCreateInstance resolves an address through the table, and Dispose unregisters
 * the wrapper and frees owned memory.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiTableColumn : IDisposable
    {
        /// <summary>
        /// Only Flags at offset 0 is named; Size = 116 makes sizeof 116, so the other 112 bytes are
        /// allocated and copied without names.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 116)]
        public struct __Internal
        {
            public int Flags;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// ConcurrentDictionary lets several threads record and remove entries without extra
        /// locking; the keys are raw addresses.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableColumn>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableColumn>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiTableColumn @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiTableColumn>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiTableColumn @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiTableColumn __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiTableColumn(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Returns null only for Zero; an address whose recorded wrapper was collected counts as
        /// unrecorded and gets a new wrapper.
        /// </summary>
        internal static ImGuiTableColumn __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImGuiTableColumn __CreateInstance(ImGuiTableColumn.__Internal native, bool skipVTables = false)
        {
            return new ImGuiTableColumn(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiTableColumn.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTableColumn.__Internal));
            *(ImGuiTableColumn.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTableColumn(ImGuiTableColumn.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Null input leaves __Instance at Zero, and Dispose on such a wrapper returns at once.
        /// </summary>
        public ImGuiTableColumn(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiTableColumn()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTableColumn.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Allocates and lists the new block before copying 116 bytes from _0, so both records are
        /// independent afterwards.
        /// </summary>
        public ImGuiTableColumn(ImGuiTableColumn _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTableColumn.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiTableColumn.__Internal*) __Instance) = *((ImGuiTableColumn.__Internal*) _0.__Instance);
        }

        ~ImGuiTableColumn()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called with disposing true from Dispose and false from the finalizer; both paths run the
        /// same steps below.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // The block is freed only when this wrapper allocated it; a borrowed column is left
            // untouched.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

/*
 * Wraps a 64-byte native block whose known fields are a validity byte, three counts and a CmdLists
 * vector, all accessed through the __Instance address. Instances come from three paths: adopting
 * an existing address without ownership, allocating fresh unmanaged memory, or copying a struct
 * value into fresh memory. The last two paths own the block and free it later. Owned instances,
 * and views saved by __GetOrCreateInstance, are registered in a static weak map keyed by address.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImDrawData : IDisposable
    {
        /// <summary>
        /// Sequential layout pads after the one-byte Valid, so Valid sits at offset 0, the three
        /// ints at 4, 8 and 12, and CmdLists from 16. Size keeps sizeof at 64 even though fewer
        /// bytes are declared.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 64)]
        public struct __Internal
        {
            public byte Valid;

            public int CmdListsCount;

            public int TotalIdxCount;

            public int TotalVtxCount;

            public global::welnevia.brarolin.ImGui.ImVectorImDrawListPtr.__Internal CmdLists;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImDrawData>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImDrawData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImDrawData @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImDrawData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImDrawData @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImDrawData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImDrawData(native.ToPointer(), skipVTables);
        }

        internal static ImDrawData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            // A zero address is treated as no native object and is not wrapped.
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImDrawData __CreateInstance(ImDrawData.__Internal native, bool skipVTables = false)
        {
            return new ImDrawData(native, skipVTables);
        }

        /// <summary>
        /// Copies the struct by value into a new 64-byte unmanaged block; the caller becomes
        /// responsible for freeing it.
        /// </summary>
        private static void* __CopyValue(ImDrawData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImDrawData.__Internal));
            *(ImDrawData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Delegates to the pointer constructor for the address, then claims ownership and
        /// registers itself, so Dispose will free the copy.
        /// </summary>
        private ImDrawData(ImDrawData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImDrawData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImDrawData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImDrawData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImDrawData(ImDrawData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImDrawData.__Internal));
            __ownsNativeInstance = true;
            // Registration happens before the byte copy below. The copy is shallow, so pointers
            // inside CmdLists end up shared by both blocks rather than duplicated. _0 must be
            // non-null and have a nonzero __Instance.
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImDrawData.__Internal*) __Instance) = *((ImDrawData.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// Runs only for wrappers that were never disposed, because Dispose suppresses
        /// finalization.
        /// </summary>
        ~ImDrawData()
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
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

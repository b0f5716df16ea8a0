/*
 * Exposes a 16-byte native pair of a uint key and one value slot that reads as int, float or
 * pointer, through a wrapper around its address. A static weak table maps each recorded address
 * back to its wrapper, so repeated lookups of one address can share an object. A wrapper either
 * allocates and owns its block or borrows a given pointer. Disposal frees only owned blocks.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiStoragePair : IDisposable
    {
        /// <summary>
        /// Explicit layout puts key at offset 0 and all three value fields at offset 8, so bytes 4
        /// to 7 are left unnamed; in a 64-bit process val_p fills bytes 8 to 15 and makes up the
        /// full 16.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            [FieldOffset(0)]
            public uint key;

            /// <summary>
            /// val_i, val_f and val_p share storage, so writing one changes what the others read;
            /// val_i and val_f each cover only the first 4 bytes of val_p.
            /// </summary>
            [FieldOffset(8)]
            public int val_i;

            [FieldOffset(8)]
            public float val_f;

            [FieldOffset(8)]
            public global::System.IntPtr val_p;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiStoragePair>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiStoragePair>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiStoragePair @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiStoragePair>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiStoragePair @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiStoragePair __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiStoragePair(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// For example, an address A already recorded by the default constructor returns that same
        /// wrapper. An unrecorded address B gives a new borrowed wrapper on each call unless
        /// saveInstance is true.
        /// </summary>
        internal static ImGuiStoragePair __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImGuiStoragePair __CreateInstance(ImGuiStoragePair.__Internal native, bool skipVTables = false)
        {
            return new ImGuiStoragePair(native, skipVTables);
        }

        /// <summary>
        /// Copies the caller's value into fresh unmanaged memory, including whichever union member
        /// was set, and the calling constructor then marks that memory as owned.
        /// </summary>
        private static void* __CopyValue(ImGuiStoragePair.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiStoragePair.__Internal));
            *(ImGuiStoragePair.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiStoragePair(ImGuiStoragePair.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiStoragePair(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// The new block is listed at once, so __GetOrCreateInstance on its address returns this
        /// object for as long as it lives.
        /// </summary>
        public ImGuiStoragePair()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiStoragePair.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiStoragePair(ImGuiStoragePair _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiStoragePair.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiStoragePair.__Internal*) __Instance) = *((ImGuiStoragePair.__Internal*) _0.__Instance);
        }

        ~ImGuiStoragePair()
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
            // FreeHGlobal runs only for blocks this wrapper allocated; a borrowed pair stays valid
            // for whoever holds it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

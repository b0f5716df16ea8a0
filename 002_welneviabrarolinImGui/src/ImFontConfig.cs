/*
 * Wraps a 128-byte native block starting with a FontData pointer, reached through __Instance.
 * Wrappers built by the parameterless, copy or struct-value constructors allocate the block, own
 * it and register in a static weak map. Wrappers built from a raw pointer only view it, and they
 * register only when __GetOrCreateInstance is asked to save them. Disposal undoes the registration
 * and frees owned memory, and afterwards __Instance is zero.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImFontConfig : IDisposable
    {
        /// <summary>
        /// Only FontData at offset 0 is named; Size makes sizeof 128, so allocations and copies
        /// cover the full block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 128)]
        public struct __Internal
        {
            public global::System.IntPtr FontData;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImFontConfig>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImFontConfig>>();

        /// <summary>
        /// Weak references let an unreferenced wrapper be collected and finalized even though the
        /// static map still holds its address.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImFontConfig @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImFontConfig>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImFontConfig @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImFontConfig __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImFontConfig(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Example: address 0 returns null. An address whose wrapper was collected falls through
        /// and creates a new view, which replaces the dead entry only if saveInstance is true.
        /// </summary>
        internal static ImFontConfig __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImFontConfig __CreateInstance(ImFontConfig.__Internal native, bool skipVTables = false)
        {
            return new ImFontConfig(native, skipVTables);
        }

        /// <summary>
        /// The block is owned by nobody until the calling constructor sets ownership; FontData is
        /// copied as an address, not as the data it points to.
        /// </summary>
        private static void* __CopyValue(ImFontConfig.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImFontConfig.__Internal));
            *(ImFontConfig.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImFontConfig(ImFontConfig.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Ownership stays false here, so this wrapper never frees the block it points at.
        /// </summary>
        public ImFontConfig(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImFontConfig()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImFontConfig.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImFontConfig(ImFontConfig _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImFontConfig.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImFontConfig.__Internal*) __Instance) = *((ImFontConfig.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// The runtime calls this only if Dispose was not called, and it then frees owned memory
        /// with the same logic.
        /// </summary>
        ~ImFontConfig()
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

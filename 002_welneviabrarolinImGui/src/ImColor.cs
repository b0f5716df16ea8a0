/*
 * Wraps a 16-byte native block holding one nested Value struct, reached through the __Instance
 * address. A wrapper either owns memory it allocated with AllocHGlobal, freeing it on Dispose or
 * finalization, or only views an address handed in from elsewhere. A static per-type map from
 * native address to a weak wrapper reference lets __GetOrCreateInstance hand back the same live
 * wrapper for the same address instead of making duplicates. Dispose removes that entry again.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImColor : IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImVec4.__Internal Value;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Holds weak references so an entry never keeps a wrapper alive; a key can outlive its
        /// wrapper, and lookups then treat it as missing.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImColor>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImColor>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImColor @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImColor>(@managed);
        }

        /// <summary>
        /// Succeeds only when the address has an entry and its wrapper has not been collected;
        /// otherwise managed is left null.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImColor @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImColor __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImColor(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Returns null for a zero address, the registered live wrapper if there is one, and
        /// otherwise a new non-owning view; saveInstance makes that view the one later lookups
        /// return, replacing a stale entry.
        /// </summary>
        internal static ImColor __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImColor __CreateInstance(ImColor.__Internal native, bool skipVTables = false)
        {
            return new ImColor(native, skipVTables);
        }

        private static void* __CopyValue(ImColor.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImColor.__Internal));
            *(ImColor.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImColor(ImColor.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Only wraps the address: ownership stays false, so Dispose never frees this memory. A
        /// null pointer leaves __Instance at zero, and Dispose then does nothing.
        /// </summary>
        public ImColor(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImColor()
        {
            // AllocHGlobal does not zero memory, so all 16 bytes hold leftover contents until they
            // are written.
            __Instance = Marshal.AllocHGlobal(sizeof(ImColor.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImColor(ImColor _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImColor.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImColor.__Internal*) __Instance) = *((ImColor.__Internal*) _0.__Instance);
        }

        ~ImColor()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Calling this twice is harmless, because the first call zeroes __Instance and the second
        /// returns at the first check.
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

/*
 * Wraps a native two-float vector, 8 bytes with x at offset 0 and y at 4, in a disposable managed
 * object over unmanaged memory it either borrows or allocates. Allocated blocks are owned and
 * recorded by address in a static weak-reference map, which __GetOrCreateInstance checks before
 * building a borrowing wrapper. Dispose and the finalizer share one path that unregisters, frees
 * owned memory and zeroes the handle.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImVec2 : IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public struct __Internal
        {
            public float x;

            public float y;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// A collected wrapper leaves a stale entry that lookups treat as absent until it is
        /// overwritten or removed.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImVec2>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImVec2>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImVec2 @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImVec2>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImVec2 @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImVec2 __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImVec2(native.ToPointer(), skipVTables);
        }

        internal static ImVec2 __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // A recorded live wrapper is returned, so callers share it.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImVec2 __CreateInstance(ImVec2.__Internal native, bool skipVTables = false)
        {
            // Passing the struct by value gives the wrapper its own owned 8-byte copy.
            return new ImVec2(native, skipVTables);
        }

        private static void* __CopyValue(ImVec2.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImVec2.__Internal));
            *(ImVec2.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImVec2(ImVec2.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // __Instance already points at the copy made by __CopyValue, which Dispose will free.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVec2(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            // Borrowed: __ownsNativeInstance stays false, so Dispose never frees this address.
            __Instance = new global::System.IntPtr(native);
        }

        public ImVec2()
        {
            // x and y start as whatever the uncleared block held.
            __Instance = Marshal.AllocHGlobal(sizeof(ImVec2.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImVec2(ImVec2 _0)
        {
            // Allocates a fresh 8-byte block so the copy's x and y change independently of the
            // source.
            __Instance = Marshal.AllocHGlobal(sizeof(ImVec2.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImVec2.__Internal*) __Instance) = *((ImVec2.__Internal*) _0.__Instance);
        }

        ~ImVec2()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Prevents the finalizer from repeating the disposal work.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Only clears the record when it is missing, stale or this object, never another live
            // wrapper's.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zero handle means the first check returns early on later calls.
            __Instance = IntPtr.Zero;
        }
    }
}

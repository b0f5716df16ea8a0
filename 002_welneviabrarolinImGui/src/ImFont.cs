/*
 * Wraps a 120-byte native block that begins with the IndexAdvanceX float vector, and holds only
 * its address and whether it owns the memory. The parameterless, copy and struct-value
 * constructors get owned blocks from AllocHGlobal, and Dispose releases them with FreeHGlobal.
 * Adopted blocks are never freed here. A static map of weak references lets code that receives a
 * raw address reach the same wrapper again.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImFont : IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 120)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImVector_float.__Internal IndexAdvanceX;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Keyed by raw address; a dead weak reference stays as an entry until Dispose removes it
        /// or a new record overwrites it.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImFont>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImFont>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImFont @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImFont>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImFont @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Always builds a new non-owning wrapper without reading or updating the map;
        /// __GetOrCreateInstance is the path that reuses wrappers.
        /// </summary>
        internal static ImFont __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImFont(native.ToPointer(), skipVTables);
        }

        internal static ImFont __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        /// <summary>
        /// Turns a struct value into an owning wrapper by way of the private copying constructor.
        /// </summary>
        internal static ImFont __CreateInstance(ImFont.__Internal native, bool skipVTables = false)
        {
            return new ImFont(native, skipVTables);
        }

        private static void* __CopyValue(ImFont.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImFont.__Internal));
            *(ImFont.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImFont(ImFont.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImFont(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImFont()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImFont.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Gives the new wrapper its own separate 120-byte block, so disposing either wrapper
        /// leaves the other's memory intact.
        /// </summary>
        public ImFont(ImFont _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImFont.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImFont.__Internal*) __Instance) = *((ImFont.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// Passes ownership through so memory is freed even if Dispose was never called; by the
        /// time this runs, the wrapper is already unreachable.
        /// </summary>
        ~ImFont()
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
            // Only owning wrappers free the block; views leave it to whoever allocated it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

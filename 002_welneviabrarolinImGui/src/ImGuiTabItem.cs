/*
 * Wraps a 56-byte native tab item record that names an ID, a Flags integer and a Window pointer.
 * The wrapper holds only the address. A per-class static table of weak references lets that
 * address lead back to an existing wrapper. Constructors that allocate with AllocHGlobal own and
 * list the block. The pointer constructor borrows it. Dispose unlists the wrapper and frees the
 * block only for owners.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiTabItem : IDisposable
    {
        /// <summary>
        /// Sequential layout puts ID at 0, Flags at 4 and Window at 8 in a 64-bit process, and Size
        /// pads the record to 56 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 56)]
        public struct __Internal
        {
            public uint ID;

            public int Flags;

            public global::System.IntPtr Window;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiTabItem>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiTabItem>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiTabItem @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiTabItem>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiTabItem @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Makes a borrowing wrapper over the address without checking or recording it;
        /// __GetOrCreateInstance adds the Zero check and the table lookup on top of this.
        /// </summary>
        internal static ImGuiTabItem __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiTabItem(native.ToPointer(), skipVTables);
        }

        internal static ImGuiTabItem __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImGuiTabItem __CreateInstance(ImGuiTabItem.__Internal native, bool skipVTables = false)
        {
            return new ImGuiTabItem(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiTabItem.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTabItem.__Internal));
            *(ImGuiTabItem.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// For example, passing a struct with ID set makes __CopyValue allocate 56 bytes that hold
        /// it; this object then owns that block and is listed under its address.
        /// </summary>
        private ImGuiTabItem(ImGuiTabItem.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// For memory held elsewhere: ownership stays false and nothing is recorded.
        /// </summary>
        public ImGuiTabItem(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiTabItem()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTabItem.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTabItem(ImGuiTabItem _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTabItem.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiTabItem.__Internal*) __Instance) = *((ImGuiTabItem.__Internal*) _0.__Instance);
        }

        ~ImGuiTabItem()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        /// <summary>
        /// Suppressing finalization after cleanup means the finalizer runs only for wrappers that
        /// were never disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // An entry pointing to another live wrapper is kept; a missing, dead or own entry is
            // removed.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

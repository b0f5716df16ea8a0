/*
 * Gives managed code a disposable handle on a native table-settings block, either borrowed by
 * address or allocated and owned here. Owning paths allocate with AllocHGlobal and record the
 * address in a per-type table of weak references, so later lookups by that address return the same
 * live wrapper. Disposal, explicit or from the finalizer, drops that record, frees the block only
 * when owned, and zeroes the handle.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiTableSettings : IDisposable
    {
        /// <summary>
        /// Size = 20 makes sizeof report 20, so allocations and copies span 20 bytes though only
        /// ID, at offset 0, is declared.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 20)]
        public struct __Internal
        {
            public uint ID;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Weak references let a listed wrapper be collected; its stale entry then reads as absent.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableSettings>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableSettings>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiTableSettings @managed)
        {
            // Overwrites any earlier entry for the same address, so the last wrapper registered
            // wins.
            NativeToManagedMap[native] = new WeakReference<ImGuiTableSettings>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiTableSettings @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiTableSettings __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiTableSettings(native.ToPointer(), skipVTables);
        }

        internal static ImGuiTableSettings __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            // Without saveInstance the wrapper stays unlisted, so two calls on one address yield
            // two distinct wrappers.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiTableSettings __CreateInstance(ImGuiTableSettings.__Internal native, bool skipVTables = false)
        {
            return new ImGuiTableSettings(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiTableSettings.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTableSettings.__Internal));
            *(ImGuiTableSettings.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTableSettings(ImGuiTableSettings.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // The chained constructor already pointed __Instance at the copy, so ownership and the
            // record cover the new block.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTableSettings(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiTableSettings()
        {
            // AllocHGlobal does not clear memory, so the 20 bytes are arbitrary until written.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTableSettings.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTableSettings(ImGuiTableSettings _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTableSettings.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiTableSettings.__Internal*) __Instance) = *((ImGuiTableSettings.__Internal*) _0.__Instance);
        }

        ~ImGuiTableSettings()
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
            // Removes the entry only when it is absent, stale or this wrapper, so disposing an
            // unlisted borrowed wrapper keeps another live wrapper's record.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // A zero handle makes any later Dispose return at once.
            __Instance = IntPtr.Zero;
        }
    }
}

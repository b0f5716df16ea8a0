/*
 * Wraps an 80-byte native __Internal block in a disposable managed object; only the leading uint
 * ID is exposed as a field. The parameterless, copy and private value constructors allocate owned
 * blocks with AllocHGlobal, which are freed on Dispose or finalization. Blocks passed in as
 * pointers are only referenced. Wrappers are found again by address through a static map of weak
 * references.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImGuiLastItemData : IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 80)]
        public struct __Internal
        {
            public uint ID;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Weak values keep the map from holding wrappers alive; once a wrapper is collected, its
        /// address reads as unmapped.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiLastItemData>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiLastItemData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImGuiLastItemData @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiLastItemData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImGuiLastItemData @managed)
        {
            @managed = default;
            // Returns false both for a missing entry and for a collected target, with managed left
            // null.
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImGuiLastItemData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImGuiLastItemData(native.ToPointer(), skipVTables);
        }

        internal static ImGuiLastItemData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // A mapped live wrapper is returned as is, so callers share one object per address
            // while it survives.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ImGuiLastItemData __CreateInstance(ImGuiLastItemData.__Internal native, bool skipVTables = false)
        {
            return new ImGuiLastItemData(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiLastItemData.__Internal native)
        {
            // Allocates 80 bytes and stores the value there; ownership passes to the caller, and
            // the private constructor records it by setting the owned flag.
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiLastItemData.__Internal));
            *(ImGuiLastItemData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiLastItemData(ImGuiLastItemData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiLastItemData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiLastItemData()
        {
            // AllocHGlobal leaves the 80 bytes uncleared, so ID and the rest hold unspecified
            // values until written.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiLastItemData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiLastItemData(ImGuiLastItemData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiLastItemData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImGuiLastItemData.__Internal*) __Instance) = *((ImGuiLastItemData.__Internal*) _0.__Instance);
        }

        ~ImGuiLastItemData()
        {
            // Runs only when Dispose was never called, and releases an owned block that would
            // otherwise stay allocated.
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
            // Keeps an entry that points to a different live wrapper, so disposing a second,
            // unregistered wrapper for the same address leaves the registered one findable.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Clearing the address makes any later Dispose return at the zero check.
            __Instance = IntPtr.Zero;
        }
    }
}

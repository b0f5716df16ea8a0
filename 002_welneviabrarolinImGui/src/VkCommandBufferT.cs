/*
 * Wraps a native address whose layout declares no fields, so the managed object mostly carries an
 * address and pairs it with a single wrapper. The pointer constructor borrows an address. The
 * parameterless, copy and by-value constructors allocate with AllocHGlobal, mark the wrapper as
 * owner and record it in a static weak map. __GetOrCreateInstance consults that map so an address
 * already seen returns its live wrapper. Dispose or the finalizer frees only blocks the wrapper
 * owns and clears its own map entry.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class VkCommandBufferT : IDisposable
    {
        /// <summary>
        /// Size = 0 with no fields: nothing here is readable from managed code through this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 0)]
        public struct __Internal
        {
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Only blocks from this wrapper's own allocation carry this flag, and only those reach
        /// FreeHGlobal.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Weak values let wrappers be collected while still mapped; a collected target counts as
        /// absent.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<VkCommandBufferT>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<VkCommandBufferT>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, VkCommandBufferT @managed)
        {
            NativeToManagedMap[native] = new WeakReference<VkCommandBufferT>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out VkCommandBufferT @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static VkCommandBufferT __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new VkCommandBufferT(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Zero gives null. A live mapped wrapper is returned as is. Otherwise a new borrowing
        /// wrapper is made and recorded only when saveInstance is true.
        /// </summary>
        internal static VkCommandBufferT __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static VkCommandBufferT __CreateInstance(VkCommandBufferT.__Internal native, bool skipVTables = false)
        {
            return new VkCommandBufferT(native, skipVTables);
        }

        private static void* __CopyValue(VkCommandBufferT.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(VkCommandBufferT.__Internal));
            *(VkCommandBufferT.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The pointer constructor stores the new block's address, and this body then adds
        /// ownership and the mapping, which that constructor does not set.
        /// </summary>
        private VkCommandBufferT(VkCommandBufferT.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Borrows without ownership; a null pointer keeps __Instance at zero, which Dispose treats
        /// as nothing to release.
        /// </summary>
        public VkCommandBufferT(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public VkCommandBufferT()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(VkCommandBufferT.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public VkCommandBufferT(VkCommandBufferT _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(VkCommandBufferT.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((VkCommandBufferT.__Internal*) __Instance) = *((VkCommandBufferT.__Internal*) _0.__Instance);
        }

        ~VkCommandBufferT()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        /// <summary>
        /// Suppressing the finalizer stops a second release pass after an explicit Dispose.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // The first release zeroes __Instance, so later calls return here.
            if (__Instance == IntPtr.Zero)
                return;
            // If a different live wrapper is now mapped to this address, its entry is kept.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

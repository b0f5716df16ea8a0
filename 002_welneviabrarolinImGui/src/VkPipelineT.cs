/*
 * Represents a native address as a disposable managed object, with a static map from address to
 * weak wrapper reference used for reuse. Constructors that allocate take ownership and register.
 * The pointer constructor only borrows and does not register. __GetOrCreateInstance returns a
 * registered live wrapper if there is one; otherwise it builds a borrowing one and optionally
 * saves it. Dispose removes this wrapper's entry, frees owned memory and zeroes the address.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class VkPipelineT : IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 0)]
        public struct __Internal
        {
        }

        /// <summary>
        /// It is read by every lookup and cleanup step, and it is zero for an empty or disposed
        /// wrapper.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// The map is static, so entries outlive any single wrapper until cleanup removes them.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<VkPipelineT>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<VkPipelineT>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, VkPipelineT @managed)
        {
            // Recording the same address again swaps in the new wrapper and drops the old
            // reference.
            NativeToManagedMap[native] = new WeakReference<VkPipelineT>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out VkPipelineT @managed)
        {
            @managed = default;
            // The short-circuit skips TryGetTarget when the address has no entry.
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static VkPipelineT __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new VkPipelineT(native.ToPointer(), skipVTables);
        }

        internal static VkPipelineT __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            // A zero address returns null before the map is consulted.
            if (native == global::System.IntPtr.Zero)
                return null;
            // Reusing the mapped wrapper keeps a single managed identity for an address that was
            // saved earlier.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            // The wrapper built on a miss is not owned, so disposing it never frees the address.
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static VkPipelineT __CreateInstance(VkPipelineT.__Internal native, bool skipVTables = false)
        {
            return new VkPipelineT(native, skipVTables);
        }

        private static void* __CopyValue(VkPipelineT.__Internal native)
        {
            // The struct value is copied into unmanaged memory so that a stable address can be
            // wrapped.
            var ret = Marshal.AllocHGlobal(sizeof(VkPipelineT.__Internal));
            *(VkPipelineT.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private VkPipelineT(VkPipelineT.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // These two steps run after the chained constructor, which has already stored the new
            // address.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public VkPipelineT(void* native, bool skipVTables = false)
        {
            // The early return keeps __Instance at zero and ownership false.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public VkPipelineT()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(VkPipelineT.__Internal));
            __ownsNativeInstance = true;
            // Registering makes this wrapper the result of later lookups for its address.
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public VkPipelineT(VkPipelineT _0)
        {
            // The copy owns a distinct block, so _0 and this wrapper can be disposed
            // independently.
            __Instance = Marshal.AllocHGlobal(sizeof(VkPipelineT.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((VkPipelineT.__Internal*) __Instance) = *((VkPipelineT.__Internal*) _0.__Instance);
        }

        ~VkPipelineT()
        {
            // The finalizer covers wrappers that were never disposed, freeing their owned memory
            // during collection.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // The early return makes cleanup safe to reach from both Dispose and the finalizer.
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // Borrowed memory is skipped because the flag is false for every wrapper built from a
            // pointer.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

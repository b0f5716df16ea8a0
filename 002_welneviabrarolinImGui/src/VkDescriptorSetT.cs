/*
 * Wraps a native address in a disposable managed object, and keeps a static map from address to
 * wrapper so that an address can be turned back into its existing wrapper. A wrapper either
 * borrows an address, through the pointer constructor or __CreateInstance, or owns a block it
 * allocated with AllocHGlobal, and Dispose frees only owned blocks. Owning constructors record
 * themselves in the map. Borrowing wrappers are recorded only when __GetOrCreateInstance is asked
 * to save them.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class VkDescriptorSetT : IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 0)]
        public struct __Internal
        {
        }

        /// <summary>
        /// Zero means there is no native object: either the pointer constructor was given null, or
        /// Dispose has already run.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Only the allocating constructors set this, so an address handed in from outside is never
        /// released by this wrapper.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// One map is shared by every instance of this type, and its weak references let a listed
        /// wrapper still be collected.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<VkDescriptorSetT>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<VkDescriptorSetT>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, VkDescriptorSetT @managed)
        {
            // The indexer replaces any earlier entry, so the last wrapper recorded for an address
            // is the one that is found.
            NativeToManagedMap[native] = new WeakReference<VkDescriptorSetT>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out VkDescriptorSetT @managed)
        {
            @managed = default;
            // Returns false both when the address was never recorded and when its wrapper has
            // already been collected.
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static VkDescriptorSetT __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new VkDescriptorSetT(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Example: with saveInstance false, two calls for the same unrecorded address return two
        /// distinct wrappers; with it true, the second call returns the first wrapper.
        /// </summary>
        internal static VkDescriptorSetT __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static VkDescriptorSetT __CreateInstance(VkDescriptorSetT.__Internal native, bool skipVTables = false)
        {
            return new VkDescriptorSetT(native, skipVTables);
        }

        private static void* __CopyValue(VkDescriptorSetT.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(VkDescriptorSetT.__Internal));
            *(VkDescriptorSetT.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private VkDescriptorSetT(VkDescriptorSetT.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public VkDescriptorSetT(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public VkDescriptorSetT()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(VkDescriptorSetT.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public VkDescriptorSetT(VkDescriptorSetT _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(VkDescriptorSetT.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((VkDescriptorSetT.__Internal*) __Instance) = *((VkDescriptorSetT.__Internal*) _0.__Instance);
        }

        ~VkDescriptorSetT()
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
            // The entry is removed only when it is absent, dead or points at this wrapper, so
            // disposing a borrowing wrapper leaves another wrapper's entry for the same address in
            // place.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing the address last makes any later Dispose call, including the finalizer's,
            // return at the top.
            __Instance = IntPtr.Zero;
        }
    }
}

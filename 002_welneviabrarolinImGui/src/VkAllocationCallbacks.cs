/*
 * Wraps a 48-byte unmanaged block of six pointer-sized fields: a user-data pointer followed by
 * five pointers named as functions. The parameterless, copy and by-value constructors allocate and
 * own a block, which Dispose or the finalizer frees. The pointer constructor only borrows an
 * address. A static weak map from address to wrapper lets __GetOrCreateInstance reuse the live
 * wrapper for an address. Dispose releases only the 48-byte block itself, not anything its fields
 * point to.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class VkAllocationCallbacks : IDisposable
    {
        /// <summary>
        /// On a 64-bit process the six 8-byte pointers fill exactly 48 bytes, at offsets 0, 8, 16,
        /// 24, 32 and 40.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 48)]
        public struct __Internal
        {
            public global::System.IntPtr pUserData;

            public global::System.IntPtr pfnAllocation;

            public global::System.IntPtr pfnReallocation;

            public global::System.IntPtr pfnFree;

            public global::System.IntPtr pfnInternalAllocation;

            public global::System.IntPtr pfnInternalFree;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Marks a block this wrapper allocated; only then does Dispose call FreeHGlobal on
        /// __Instance.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Concurrent so finalizers and other threads can change it together; weak values let a
        /// mapped wrapper still be collected.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<VkAllocationCallbacks>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<VkAllocationCallbacks>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, VkAllocationCallbacks @managed)
        {
            NativeToManagedMap[native] = new WeakReference<VkAllocationCallbacks>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out VkAllocationCallbacks @managed)
        {
            @managed = default;
            // A present entry whose target was collected still makes this return false.
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static VkAllocationCallbacks __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new VkAllocationCallbacks(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Returns null for zero and reuses a live mapped wrapper; otherwise it builds a borrowing
        /// wrapper and records it only when saveInstance is true.
        /// </summary>
        internal static VkAllocationCallbacks __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static VkAllocationCallbacks __CreateInstance(VkAllocationCallbacks.__Internal native, bool skipVTables = false)
        {
            return new VkAllocationCallbacks(native, skipVTables);
        }

        /// <summary>
        /// All six pointer fields are copied by value into the new block, so it points at the same
        /// user data and functions as the source struct.
        /// </summary>
        private static void* __CopyValue(VkAllocationCallbacks.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(VkAllocationCallbacks.__Internal));
            *(VkAllocationCallbacks.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Ownership and the map entry are set after the pointer constructor runs, since it sets
        /// neither.
        /// </summary>
        private VkAllocationCallbacks(VkAllocationCallbacks.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// No ownership is taken; a null pointer leaves __Instance zero, and Dispose then does
        /// nothing.
        /// </summary>
        public VkAllocationCallbacks(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public VkAllocationCallbacks()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(VkAllocationCallbacks.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Allocates a separate block and copies all 48 bytes, so both wrappers hold the same
        /// pointer values in separate blocks.
        /// </summary>
        public VkAllocationCallbacks(VkAllocationCallbacks _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(VkAllocationCallbacks.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((VkAllocationCallbacks.__Internal*) __Instance) = *((VkAllocationCallbacks.__Internal*) _0.__Instance);
        }

        ~VkAllocationCallbacks()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        /// <summary>
        /// The finalizer is suppressed because the block has been released here; otherwise the
        /// finalizer releases it later.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Zeroing __Instance at the end makes a repeated Dispose return here.
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is dropped when it is missing, dead or this object; another live wrapper
            // mapped to the address keeps it.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

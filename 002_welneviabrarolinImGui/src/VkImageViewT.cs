/*
 * Ties a native address to a managed wrapper that implements IDisposable, and tracks live wrappers
 * in a static map from address to weak reference. Owned memory comes from AllocHGlobal in the
 * parameterless, copying and by-value constructors. Each of these registers itself in the map. A
 * borrowed address comes from the pointer constructor, and __GetOrCreateInstance records it only
 * when saveInstance is true. Dispose clears the map entry when it belongs to this wrapper, frees
 * owned memory, and zeroes the address so a repeat call does nothing.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class VkImageViewT : IDisposable
    {
        [StructLayout(LayoutKind.Sequential, Size = 0)]
        public struct __Internal
        {
        }

        /// <summary>
        /// The setter is protected, so only this class and its subclasses can change which address
        /// is wrapped.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// The dictionary is concurrent, so lookups and records from several threads do not need
        /// outside locking.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<VkImageViewT>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<VkImageViewT>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, VkImageViewT @managed)
        {
            NativeToManagedMap[native] = new WeakReference<VkImageViewT>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out VkImageViewT @managed)
        {
            @managed = default;
            // Both steps must succeed: the key must be present and its weak target must still be
            // alive.
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static VkImageViewT __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // The new wrapper borrows the address and is not registered, so repeated calls give
            // separate objects.
            return new VkImageViewT(native.ToPointer(), skipVTables);
        }

        internal static VkImageViewT __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            // A zero address maps to null rather than to a wrapper around nothing.
            if (native == global::System.IntPtr.Zero)
                return null;
            // A live wrapper already in the map is returned as is, whatever value saveInstance
            // has.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static VkImageViewT __CreateInstance(VkImageViewT.__Internal native, bool skipVTables = false)
        {
            return new VkImageViewT(native, skipVTables);
        }

        private static void* __CopyValue(VkImageViewT.__Internal native)
        {
            // The allocation size comes from the struct, and the freshly copied value fills the
            // block.
            var ret = Marshal.AllocHGlobal(sizeof(VkImageViewT.__Internal));
            *(VkImageViewT.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private VkImageViewT(VkImageViewT.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public VkImageViewT(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public VkImageViewT()
        {
            // The block is allocated before the wrapper registers, so the map key is the new,
            // non-zero address.
            __Instance = Marshal.AllocHGlobal(sizeof(VkImageViewT.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public VkImageViewT(VkImageViewT _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(VkImageViewT.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((VkImageViewT.__Internal*) __Instance) = *((VkImageViewT.__Internal*) _0.__Instance);
        }

        ~VkImageViewT()
        {
            // The finalizer decides whether to free by the ownership flag, just as the explicit
            // Dispose does.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // An already disposed wrapper, or one built from null, returns here without touching
            // the map.
            if (__Instance == IntPtr.Zero)
                return;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            // A borrowed address is left alone, because its memory belongs to whoever handed it
            // in.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

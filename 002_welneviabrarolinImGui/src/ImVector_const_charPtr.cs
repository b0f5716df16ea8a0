/*
 * Wraps a 16-byte unmanaged header holding two ints and a Data pointer, and keeps a static
 * address-to-wrapper map. Owned headers come from the parameterless, copy and by-value
 * constructors and are freed by Dispose or the finalizer. Wrappers from the pointer constructor
 * only borrow the address. __GetOrCreateInstance looks up the map before building a borrowing
 * wrapper. Releasing frees only the header block and leaves the memory Data points to untouched.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImVector_const_charPtr : IDisposable
    {
        /// <summary>
        /// Size at offset 0, Capacity at 4, Data at 8; the explicit Size of 16 pads the struct to
        /// 16 bytes whatever the pointer width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public int Size;

            public int Capacity;

            public global::System.IntPtr Data;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Set only when this wrapper allocated __Instance; borrowed addresses are never passed to
        /// FreeHGlobal.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Weak values mean a mapping never keeps its wrapper alive; a collected target reads as no
        /// mapping.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImVector_const_charPtr>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImVector_const_charPtr>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImVector_const_charPtr @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImVector_const_charPtr>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImVector_const_charPtr @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImVector_const_charPtr __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImVector_const_charPtr(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Example: two calls with the same address and saveInstance true return the same object;
        /// with saveInstance false, each call builds a new wrapper unless another path recorded
        /// one.
        /// </summary>
        internal static ImVector_const_charPtr __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImVector_const_charPtr __CreateInstance(ImVector_const_charPtr.__Internal native, bool skipVTables = false)
        {
            return new ImVector_const_charPtr(native, skipVTables);
        }

        /// <summary>
        /// Allocates a fresh header and writes the struct into it by value, copying the Data
        /// pointer as a plain number.
        /// </summary>
        private static void* __CopyValue(ImVector_const_charPtr.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImVector_const_charPtr.__Internal));
            *(ImVector_const_charPtr.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The pointer constructor stores the copy's address, and then this body takes ownership
        /// and records the mapping.
        /// </summary>
        private ImVector_const_charPtr(ImVector_const_charPtr.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Borrows the address; a null pointer leaves __Instance zero, and Dispose then returns
        /// straight away.
        /// </summary>
        public ImVector_const_charPtr(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVector_const_charPtr()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVector_const_charPtr.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Gives the new wrapper its own header with the source's Size, Capacity and Data, so the
        /// element memory is shared and only the headers are separate.
        /// </summary>
        public ImVector_const_charPtr(ImVector_const_charPtr _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVector_const_charPtr.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImVector_const_charPtr.__Internal*) __Instance) = *((ImVector_const_charPtr.__Internal*) _0.__Instance);
        }

        ~ImVector_const_charPtr()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        /// <summary>
        /// After this call the finalizer no longer runs; if Dispose is never called, the finalizer
        /// performs the same release.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Zeroing __Instance at the end makes a repeated call return here.
            if (__Instance == IntPtr.Zero)
                return;
            // An entry now held by another live wrapper for this address is kept.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

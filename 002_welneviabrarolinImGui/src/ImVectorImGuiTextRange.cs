/*
 * Wraps a 16-byte unmanaged header made of two ints and a Data pointer, and tracks the wrapper
 * that belongs to each header address. The owned header is allocated by the parameterless, copy
 * and by-value constructors; the pointer constructor only borrows one. A static map from address
 * to weak reference lets __GetOrCreateInstance return an existing live wrapper. Dispose frees only
 * the 16-byte header block, never whatever Data points to, and drops the map entry unless another
 * wrapper now holds it.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    public unsafe class ImVectorImGuiTextRange : IDisposable
    {
        /// <summary>
        /// Size at offset 0, Capacity at 4 and Data at 8; Size = 16 keeps the block 16 bytes even
        /// where a pointer takes only 4.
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
        /// True only for headers this wrapper allocated; it decides whether Dispose calls
        /// FreeHGlobal.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Concurrent so finalizer threads and other threads can remove and add entries at once;
        /// weak values let mapped wrappers still be collected.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiTextRange>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImVectorImGuiTextRange>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ImVectorImGuiTextRange @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImVectorImGuiTextRange>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ImVectorImGuiTextRange @managed)
        {
            @managed = default;
            // Fails both when no entry exists and when the entry's target has been collected.
            return NativeToManagedMap.TryGetValue(native, out var __wr) && __wr.TryGetTarget(out @managed);
        }

        internal static ImVectorImGuiTextRange __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ImVectorImGuiTextRange(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Zero gives null and a live mapping is reused; otherwise a borrowing wrapper is made and
        /// stored only if saveInstance is true.
        /// </summary>
        internal static ImVectorImGuiTextRange __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ImVectorImGuiTextRange __CreateInstance(ImVectorImGuiTextRange.__Internal native, bool skipVTables = false)
        {
            return new ImVectorImGuiTextRange(native, skipVTables);
        }

        /// <summary>
        /// The struct is copied by value, so the new header gets the same Data pointer as the
        /// source.
        /// </summary>
        private static void* __CopyValue(ImVectorImGuiTextRange.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ImVectorImGuiTextRange.__Internal));
            *(ImVectorImGuiTextRange.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Ownership and mapping are added here because the pointer constructor sets neither.
        /// </summary>
        private ImVectorImGuiTextRange(ImVectorImGuiTextRange.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null pointer leaves __Instance at zero, which Dispose treats as already released.
        /// </summary>
        public ImVectorImGuiTextRange(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImVectorImGuiTextRange()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiTextRange.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the 16-byte header; both wrappers then hold the same Data pointer, while each
        /// owns and frees only its own header.
        /// </summary>
        public ImVectorImGuiTextRange(ImVectorImGuiTextRange _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImVectorImGuiTextRange.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((ImVectorImGuiTextRange.__Internal*) __Instance) = *((ImVectorImGuiTextRange.__Internal*) _0.__Instance);
        }

        ~ImVectorImGuiTextRange()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        /// <summary>
        /// Suppresses the finalizer so the block is not handled a second time.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // The first call zeroes __Instance, so later calls stop here.
            if (__Instance == IntPtr.Zero)
                return;
            // Removes the entry when it is missing, dead or this object; a different live wrapper
            // recorded for the address keeps its entry.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

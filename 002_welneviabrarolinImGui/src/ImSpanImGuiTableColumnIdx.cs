/*
 * Wraps a native span record, two pointers that bound a range of table column indices, which can
 * be adopted by address or copied into a wrapper-owned unmanaged block. The allocating
 * constructors mark the wrapper as owner and record it weakly in NativeToManagedMap, the per-class
 * cache that __GetOrCreateInstance checks before it creates a non-owning wrapper. Only the span
 * record's own 16 bytes are allocated or freed, and the index range it points to is left alone.
 * Dispose and the finalizer share one release path that unregisters, frees owned memory and zeroes
 * __Instance.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImSpanImGuiTableColumnIdx : IDisposable
    {
        /// <summary>
        /// With 8-byte pointers, as in a 64-bit process, Data is at offset 0 and DataEnd at 8,
        /// matching the declared size of 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public global::System.IntPtr Data;

            public global::System.IntPtr DataEnd;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImSpan_ImGuiTableColumnIdx@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Zero marks a wrapper with nothing to release, either because it was made from a null
        /// pointer or because it was already disposed.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// When false, Dispose only forgets the address and leaves its memory to the code that
        /// allocated it.
        /// </summary>
        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx managed)
        {
            NativeToManagedMap[native] = new WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx>(managed);
        }

        /// <summary>
        /// Both a missing entry and a collected weak target give false, and managed comes back as
        /// null.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx> weakManaged) &&
                   weakManaged.TryGetTarget(out managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx((global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Example: after a call with saveInstance true, a later call for the same address returns
        /// that wrapper until it is collected or disposed, and without saving each call builds a
        /// new one.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx managed))
                return managed;

            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx __CreateInstance(welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx.__Internal native,
            bool skipVTables = false)
        {
            return new welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx(native, skipVTables);
        }
        
        /// <summary>
        /// Allocates sizeof(__Internal), 16 bytes, and writes the struct there, and the returned
        /// block belongs to the caller.
        /// </summary>
        private static void* __CopyValue(welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx.__Internal));
            *(welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The struct is copied before ownership is claimed, so the wrapper never aliases the
        /// caller's struct value.
        /// </summary>
        private ImSpanImGuiTableColumnIdx(welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImSpanImGuiTableColumnIdx(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImSpanImGuiTableColumnIdx()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the record bit for bit, so the new span points to the same index range as _0's
        /// span, and _0 must still hold its memory.
        /// </summary>
        public ImSpanImGuiTableColumnIdx(global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx.__Internal*) _0.__Instance);
        }

        ~ImSpanImGuiTableColumnIdx()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            // Done after release, so the finalizer never frees the block again, and a repeated
            // Dispose stops at the zero check.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // An entry registered by another wrapper for the same address is left in place, and
            // only an absent, collected or self-owned entry is removed.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx>> NativeToManagedMap =
            new ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableColumnIdx>>();
    }
}

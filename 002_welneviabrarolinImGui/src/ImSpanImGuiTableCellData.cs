/*
 * Wraps a native span record, a pair of pointers bounding a range of table cell data, so it can be
 * adopted by address or copied into memory owned by the wrapper. Owning wrappers come from the
 * allocating constructors and are recorded weakly in NativeToManagedMap, which
 * __GetOrCreateInstance searches before it builds a new non-owning wrapper. Only the 16-byte span
 * record is ever allocated or freed here, and the cell data between Data and DataEnd is never
 * touched. Dispose or the finalizer removes the wrapper's map entry, frees an owned record, and
 * zeroes __Instance.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImSpanImGuiTableCellData : IDisposable
    {
        /// <summary>
        /// On a 64-bit process Data sits at offset 0 and DataEnd at 8, and together they fill the
        /// declared 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public global::System.IntPtr Data;

            public global::System.IntPtr DataEnd;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImSpan_ImGuiTableCellData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        /// <summary>
        /// Address of the span record; it is zero for a wrapper built from a null pointer and after
        /// Dispose.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Only allocating constructors set this, and Dispose frees the record only when it is
        /// true.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Stores a weak reference, so being in the map does not keep the wrapper alive, and it
        /// overwrites any earlier entry for that address.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, welnevia.brarolin.ImGui.ImSpanImGuiTableCellData managed)
        {
            NativeToManagedMap[native] = new WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableCellData>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out welnevia.brarolin.ImGui.ImSpanImGuiTableCellData managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableCellData> weakManaged) &&
                   weakManaged.TryGetTarget(out managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImSpanImGuiTableCellData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImSpanImGuiTableCellData((global::welnevia.brarolin.ImGui.ImSpanImGuiTableCellData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Example: with saveInstance false, every call for an unregistered address creates a new
        /// wrapper; with true, the first wrapper is returned again while it is alive.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImSpanImGuiTableCellData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out welnevia.brarolin.ImGui.ImSpanImGuiTableCellData managed))
                return managed;

            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static welnevia.brarolin.ImGui.ImSpanImGuiTableCellData __CreateInstance(welnevia.brarolin.ImGui.ImSpanImGuiTableCellData.__Internal native,
            bool skipVTables = false)
        {
            return new welnevia.brarolin.ImGui.ImSpanImGuiTableCellData(native, skipVTables);
        }
        
        /// <summary>
        /// Copies the two pointers by value into a new 16-byte unmanaged block whose ownership
        /// passes to the caller.
        /// </summary>
        private static void* __CopyValue(welnevia.brarolin.ImGui.ImSpanImGuiTableCellData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(welnevia.brarolin.ImGui.ImSpanImGuiTableCellData.__Internal));
            *(welnevia.brarolin.ImGui.ImSpanImGuiTableCellData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImSpanImGuiTableCellData(welnevia.brarolin.ImGui.ImSpanImGuiTableCellData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Null leaves __Instance at zero, which makes a later Dispose return at once.
        /// </summary>
        public ImSpanImGuiTableCellData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImSpanImGuiTableCellData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImSpanImGuiTableCellData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the 16-byte record from _0, so the new span points to the same cell data as _0,
        /// and freeing either wrapper releases only its own record.
        /// </summary>
        public ImSpanImGuiTableCellData(global::welnevia.brarolin.ImGui.ImSpanImGuiTableCellData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImSpanImGuiTableCellData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImSpanImGuiTableCellData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImSpanImGuiTableCellData.__Internal*) _0.__Instance);
        }

        ~ImSpanImGuiTableCellData()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            // Because __Instance is zeroed before this, a repeated Dispose call is a no-op, and
            // the finalizer is also switched off.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // A live entry registered by another wrapper for the same address is kept, and only a
            // missing, collected or self-owned entry is removed.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableCellData>> NativeToManagedMap =
            new ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableCellData>>();
    }
}

/*
 * Wraps a 12-byte native sort record for one table column in a disposable object that tracks
 * whether it owns its unmanaged block. Owning wrappers are made by allocating a block and, for the
 * struct overload, copying a value into it. Viewing wrappers come from __CreateInstance over an
 * existing address. A static weak map links recorded addresses to wrappers, and Dispose removes
 * that link and releases owned memory before zeroing __Instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
namespace welnevia.brarolin.ImGui
{
    /// <summary>Sorting specification for one column of a table (sizeof == 12 bytes)</summary>
    public unsafe class ImGuiTableColumnSortSpecs : IDisposable
    {
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableColumnSortSpecs>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ImGuiTableColumnSortSpecs>>();

        /// <summary>
        /// Only the allocating constructors set this, and the pointer constructor leaves it false.
        /// </summary>
        protected bool __ownsNativeInstance;

        public IntPtr __Instance { get; protected set; }

        internal static void __RecordNativeToManagedMapping(IntPtr native, ImGuiTableColumnSortSpecs managed)
        {
            NativeToManagedMap[native] = new WeakReference<ImGuiTableColumnSortSpecs>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ImGuiTableColumnSortSpecs managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out managed);
        }

        internal static ImGuiTableColumnSortSpecs __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new ImGuiTableColumnSortSpecs(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// For example, a call with address A and saveInstance true creates and records W. A second
        /// call with A returns W while W is alive, and once W is collected a further call creates a
        /// new wrapper.
        /// </summary>
        internal static ImGuiTableColumnSortSpecs __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ImGuiTableColumnSortSpecs __CreateInstance(ImGuiTableColumnSortSpecs.__Internal native, bool skipVTables = false)
        {
            return new ImGuiTableColumnSortSpecs(native, skipVTables);
        }

        private static void* __CopyValue(ImGuiTableColumnSortSpecs.__Internal native)
        {
            // The block size follows sizeof(__Internal), which is 12 bytes here, so changing the
            // struct changes what the owning constructors allocate.
            var ret = Marshal.AllocHGlobal(sizeof(ImGuiTableColumnSortSpecs.__Internal));
            *(ImGuiTableColumnSortSpecs.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiTableColumnSortSpecs(ImGuiTableColumnSortSpecs.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTableColumnSortSpecs(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiTableColumnSortSpecs()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTableColumnSortSpecs.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiTableColumnSortSpecs(ImGuiTableColumnSortSpecs _0)
        {
            // The new block is recorded first, and then _0's 12 bytes are copied into it. _0 must
            // be non-null and not yet disposed.
            __Instance = Marshal.AllocHGlobal(sizeof(ImGuiTableColumnSortSpecs.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *(ImGuiTableColumnSortSpecs.__Internal*) __Instance = *(ImGuiTableColumnSortSpecs.__Internal*) _0.__Instance;
        }

        ~ImGuiTableColumnSortSpecs()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Suppressing finalization after the explicit release keeps the finalizer from running
            // for this object.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // For example, if W1 and then W2 are recorded for one address, disposing W1 leaves
            // W2's entry in place, while disposing W2 removes it.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        /// <summary>
        /// ColumnUserID fills offsets 0 to 3, ColumnIndex 4 to 5 and SortOrder 6 to 7, so
        /// SortDirection starts at offset 8 within the fixed 12 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 12)]
        public struct __Internal
        {
            public uint ColumnUserID;

            public short ColumnIndex;

            public short SortOrder;

            public ImGuiSortDirection SortDirection;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiTableColumnSortSpecs@@QEAA@AEBU0@@Z")]
            public static extern IntPtr cctor(IntPtr __instance, IntPtr _0);
        }
    }
}

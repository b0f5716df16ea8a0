/*
 * Gives managed code a handle on a native span record of two pointers that bound a range of table
 * columns, by adopting its address or by copying it into a block the wrapper owns. Wrappers that
 * allocate set __ownsNativeInstance and put a weak reference to themselves in the static
 * NativeToManagedMap. __GetOrCreateInstance uses that map so a registered address keeps returning
 * one live wrapper. Teardown through Dispose or the finalizer removes the wrapper's own map entry,
 * frees only the 16-byte record it owns and never the column range, then zeroes __Instance.
 */
namespace welnevia.brarolin.ImGui
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ImSpanImGuiTableColumn : IDisposable
    {
        /// <summary>
        /// On a 64-bit process the two pointers take offsets 0 and 8, which fills the declared 16
        /// bytes exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct __Internal
        {
            public global::System.IntPtr Data;

            public global::System.IntPtr DataEnd;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImSpan_ImGuiTableColumn@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// True only for wrappers that allocated the record, and it gates the FreeHGlobal call in
        /// Dispose.
        /// </summary>
        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, welnevia.brarolin.ImGui.ImSpanImGuiTableColumn managed)
        {
            NativeToManagedMap[native] = new WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableColumn>(managed);
        }

        /// <summary>
        /// Gives false with managed set to null when the address is unknown or its wrapper has
        /// already been collected.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out welnevia.brarolin.ImGui.ImSpanImGuiTableColumn managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableColumn> weakManaged) &&
                   weakManaged.TryGetTarget(out managed);
        }

        /// <summary>
        /// Wraps the given address directly, with no copy, no ownership and no registration.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumn __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumn((global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumn.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// A zero address returns null before any lookup, and a new wrapper is recorded only when
        /// saveInstance is true, so repeated unsaved calls give separate objects.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumn __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out welnevia.brarolin.ImGui.ImSpanImGuiTableColumn managed))
                return managed;

            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static welnevia.brarolin.ImGui.ImSpanImGuiTableColumn __CreateInstance(welnevia.brarolin.ImGui.ImSpanImGuiTableColumn.__Internal native,
            bool skipVTables = false)
        {
            return new welnevia.brarolin.ImGui.ImSpanImGuiTableColumn(native, skipVTables);
        }
        
        private static void* __CopyValue(welnevia.brarolin.ImGui.ImSpanImGuiTableColumn.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(welnevia.brarolin.ImGui.ImSpanImGuiTableColumn.__Internal));
            *(welnevia.brarolin.ImGui.ImSpanImGuiTableColumn.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The chained pointer constructor stores the copied block first, and only then is it
        /// marked as owned and registered.
        /// </summary>
        private ImSpanImGuiTableColumn(welnevia.brarolin.ImGui.ImSpanImGuiTableColumn.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImSpanImGuiTableColumn(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImSpanImGuiTableColumn()
        {
            // AllocHGlobal leaves the block uncleared, so Data and DataEnd hold undefined values
            // until they are set.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumn.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies the 16-byte record from _0, so both wrappers' spans bound the same column range,
        /// and _0 must be non-null and not disposed.
        /// </summary>
        public ImSpanImGuiTableColumn(global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumn _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumn.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumn.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImSpanImGuiTableColumn.__Internal*) _0.__Instance);
        }

        ~ImSpanImGuiTableColumn()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            // Finalization is suppressed after release, and a second call returns early on the
            // zero __Instance check.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Removing the entry only when it is absent, dead or self-owned protects a mapping
            // that a different wrapper registered for the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableColumn>> NativeToManagedMap =
            new ConcurrentDictionary<IntPtr, WeakReference<welnevia.brarolin.ImGui.ImSpanImGuiTableColumn>>();
    }
}

/*
 * Backs a 28-byte menu column layout record with unmanaged memory reached through __Instance.
 * Owning instances allocate the block, register it in a static address-to-weak-reference map and
 * free it on Dispose or finalization. Borrowing instances only point at memory the caller manages.
 * __GetOrCreateInstance maps an address back to a live registered wrapper, or builds a borrowing
 * one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace welnevia.brarolin.ImGui
{
    public unsafe class ImGuiMenuColumns : IDisposable
    {
        /// <summary>
        /// Offsets in declaration order: TotalWidth 0, NextTotalWidth 4, then five ushorts at 8,
        /// 10, 12, 14 and 16, and Widths from 18 to 26. Size 28 adds 2 trailing bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 28)]
        public struct __Internal
        {
            public uint TotalWidth;
            public uint NextTotalWidth;
            public ushort Spacing;
            public ushort OffsetIcon;
            public ushort OffsetLabel;
            public ushort OffsetShortcut;
            public ushort OffsetMark;

            /// <summary>
            /// An 8-byte inline array with room for four ushort values, of which only the first is
            /// named. The other three are reached by pointer arithmetic from FixedElementField's
            /// address. UnsafeValueType marks the struct as holding such an unmanaged inline array.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            [global::System.Runtime.CompilerServices.UnsafeValueType]
            public struct ax
            {
                public ushort FixedElementField;
            }

            /// <summary>
            /// Stored inline in the struct rather than as a reference, so the whole-struct copies
            /// below carry all four slots.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal.ax Widths;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", EntryPoint = "??0ImGuiMenuColumns@@QEAA@AEBU0@@Z", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiMenuColumns>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiMenuColumns>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiMenuColumns managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiMenuColumns>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiMenuColumns managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiMenuColumns> __weakRef) && __weakRef.TryGetTarget(out managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiMenuColumns __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiMenuColumns((global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// A zero address returns null. A live mapped wrapper is returned unchanged. Otherwise a
        /// borrowing wrapper is created and mapped only when saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiMenuColumns __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return (global::welnevia.brarolin.ImGui.ImGuiMenuColumns) managed;
            var __result0 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result0);
            return __result0;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiMenuColumns __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiMenuColumns(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiMenuColumns(global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A non-null pointer becomes __Instance with ownership off, so this wrapper never frees
        /// it. A null pointer leaves the handle at zero.
        /// </summary>
        public ImGuiMenuColumns(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiMenuColumns()
        {
            // The fresh block is not cleared by AllocHGlobal, so the widths and offsets start as
            // whatever bytes were already there.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiMenuColumns(global::welnevia.brarolin.ImGui.ImGuiMenuColumns _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal*) _0.__Instance);
        }

        ~ImGuiMenuColumns()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs for both explicit disposal and finalization. Its work depends only on __Instance
        /// and __ownsNativeInstance, not on the two flag parameters.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiMenuColumns> __dummy;
            // An entry that points at a different live wrapper is kept, so disposing a borrowing
            // alias does not unregister the owner.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}

/*
 * Wraps unmanaged memory laid out as a window's temporary layout record, the same 232-byte block
 * that ImGuiWindow.__Internal embeds by value as its DC field. A wrapper is either built around an
 * existing address without owning it, or it allocates and owns a fresh block through the
 * parameterless, copy or by-value constructors. A static weak-reference table keyed by address
 * lets __GetOrCreateInstance return an already recorded wrapper. Dispose removes the entry, frees
 * owned memory and zeroes __Instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace welnevia.brarolin.ImGui
{
    public unsafe class ImGuiWindowTempData : IDisposable
    {
        /// <summary>
        /// Sequential layout places fields in declaration order with natural alignment. Size = 232
        /// fixes the struct at the 232 bytes ImGuiWindow reserves between DC at 328 and
        /// OuterRectClipped at 560.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 232)]
        public struct __Internal
        {
            /// <summary>
            /// The first seven fields are 8-byte ImVec2 values placed back to back, covering bytes
            /// 0 to 55.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal CursorPos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal CursorPosPrevLine;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal CursorStartPos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal CursorMaxPos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal IdealMaxPos;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal CurrLineSize;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal PrevLineSize;

            public float CurrLineTextBaseOffset;

            public float PrevLineTextBaseOffset;

            /// <summary>
            /// Two single-byte flags, declared as byte so each takes one byte of the layout.
            /// </summary>
            public byte IsSameLine;

            public byte IsSetPos;

            public global::welnevia.brarolin.ImGui.ImVec1.__Internal Indent;

            public global::welnevia.brarolin.ImGui.ImVec1.__Internal ColumnsOffset;

            public global::welnevia.brarolin.ImGui.ImVec1.__Internal GroupOffset;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal CursorStartPosLossyness;

            public global::welnevia.brarolin.ImGui.ImGuiNavLayer NavLayerCurrent;

            public short NavLayersActiveMask;

            public short NavLayersActiveMaskNext;

            public byte NavIsScrollPushableX;

            public byte NavHideHighlightOneFrame;

            public byte NavWindowHasScrollY;

            public byte MenuBarAppending;

            public global::welnevia.brarolin.ImGui.ImVec2.__Internal MenuBarOffset;

            public global::welnevia.brarolin.ImGui.ImGuiMenuColumns.__Internal MenuColumns;

            public int TreeDepth;

            public uint TreeHasStackDataDepthMask;

            /// <summary>
            /// Vector header embedded by value inside this block.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVectorImGuiWindowPtr.__Internal ChildWindows;

            /// <summary>
            /// Raw native addresses: Dispose frees only this block, never what these point to.
            /// </summary>
            public global::System.IntPtr StateStorage;

            public global::System.IntPtr CurrentColumns;

            public int CurrentTableIdx;

            public int LayoutType;

            public int ParentLayoutType;

            public uint ModalDimBgColor;

            public float ItemWidth;

            public float TextWrapPos;

            /// <summary>
            /// Two embedded float-vector headers end the field list.
            /// </summary>
            public global::welnevia.brarolin.ImGui.ImVector_float.__Internal ItemWidthStack;

            public global::welnevia.brarolin.ImGui.ImVector_float.__Internal TextWrapPosStack;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ImGuiWindowTempData@@QEAA@AEBU0@@Z")]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Kept apart from ImGuiWindow's table, so each wrapper type records its addresses
        /// independently. A DC block sits at offset 328 inside a window block, so its address
        /// differs from the window's own.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindowTempData>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindowTempData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiWindowTempData @managed)
        {
            // Overwrites any earlier entry for the address.
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindowTempData>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiWindowTempData @managed)
        {
            @managed = default;
            // False when the entry is missing or its wrapper was collected, with managed left
            // null.
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiWindowTempData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // Wraps the address without copying, owning or recording it.
            return new global::welnevia.brarolin.ImGui.ImGuiWindowTempData((global::welnevia.brarolin.ImGui.ImGuiWindowTempData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Zero gives null, a recorded live wrapper is reused, and otherwise a non-owning wrapper
        /// is created and recorded only when saveInstance is true.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiWindowTempData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiWindowTempData __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiWindowTempData.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiWindowTempData(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiWindowTempData.__Internal native)
        {
            // Allocates sizeof(__Internal), 232 bytes, and writes the struct into it. The returned
            // block belongs to the caller.
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiWindowTempData.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiWindowTempData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// After the pointer constructor stores the address, this marks it owned and records it.
        /// </summary>
        private ImGuiWindowTempData(global::welnevia.brarolin.ImGui.ImGuiWindowTempData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiWindowTempData(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance zero, making Dispose a no-op.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ImGuiWindowTempData()
        {
            // The new block is not zeroed by AllocHGlobal, so fields hold leftover bytes until
            // written.
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiWindowTempData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Copies all 232 bytes from the source. The embedded vector headers and pointer fields are
        /// copied as addresses, so both blocks then refer to the same native data.
        /// </summary>
        public ImGuiWindowTempData(global::welnevia.brarolin.ImGui.ImGuiWindowTempData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiWindowTempData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiWindowTempData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiWindowTempData.__Internal*) _0.__Instance);
        }

        ~ImGuiWindowTempData()
        {
            // Frees owned memory if Dispose was never called.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == global::System.IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiWindowTempData> value;
            // Removes the entry unless it belongs to a different live wrapper at the same address.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out value);
            // Borrowed blocks are never freed; owned ones are released, and __Instance is then
            // cleared.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = global::System.IntPtr.Zero;
        }
    }
}

/*
 * Wraps a 160-byte record of next-window settings kept in unmanaged memory. Owning instances come
 * from the parameterless, copy or private value constructors. They allocate with AllocHGlobal,
 * register in a static weak-reference map keyed by address, and free the block when disposed or
 * finalized. Instances built from a raw pointer borrow it and are never freed or registered by
 * that constructor. __GetOrCreateInstance checks the map before creating a borrowing wrapper and
 * records it only on request. The shared Dispose path removes the mapping, releases owned memory
 * and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace welnevia.brarolin.ImGui
{
    public unsafe class ImGuiNextWindowData : IDisposable
    {
        /// <summary>
        /// sizeof(__Internal) is fixed at 160 bytes by Size. Both the allocation and the one-step
        /// copy in the copy constructor use that figure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 160)]
        public struct __Internal
        {
            public int Flags;
            public int PosCond;
            public int SizeCond;
            public int CollapsedCond;
            public int DockCond;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal PosVal;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal PosPivotVal;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal SizeVal;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ContentSizeVal;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal ScrollVal;
            public int ChildFlags;
            public byte PosUndock;
            public byte CollapsedVal;
            public global::welnevia.brarolin.ImGui.ImRect.__Internal SizeConstraintRect;
            /// <summary>
            /// Held as raw addresses. Copying the struct copies these addresses but nothing they
            /// point to, so the copy and its source refer to the same callback and user data.
            /// </summary>
            public global::System.IntPtr SizeCallback;
            public global::System.IntPtr SizeCallbackUserData;
            public float BgAlphaVal;
            public uint ViewportId;
            public uint DockId;
            public global::welnevia.brarolin.ImGui.ImGuiWindowClass.__Internal WindowClass;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal MenuBarOffsetMinVal;
            public int RefreshFlagsVal;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", EntryPoint = "??0ImGuiNextWindowData@@QEAA@AEBU0@@Z", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Shared across all wrappers of this type and thread-safe. Because values are weak
        /// references, a wrapper that is no longer referenced elsewhere can still be collected, and
        /// its entry then stops resolving.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiNextWindowData>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiNextWindowData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiNextWindowData managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiNextWindowData>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiNextWindowData managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiNextWindowData> __weakRef) && __weakRef.TryGetTarget(out managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiNextWindowData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiNextWindowData((global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Prefers an existing live wrapper. Without saveInstance, every call on an unmapped
        /// address creates a new borrowing object.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiNextWindowData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return (global::welnevia.brarolin.ImGui.ImGuiNextWindowData) managed;
            var __result0 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result0);
            return __result0;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiNextWindowData __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiNextWindowData(native, skipVTables);
        }

        /// <summary>
        /// Allocates an owned block and copies the value into it. The returned pointer must
        /// eventually be released with FreeHGlobal, which Dispose does once ownership is set.
        /// </summary>
        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiNextWindowData(global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiNextWindowData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// Leaves the 160 bytes uninitialized, because AllocHGlobal does not clear them, and
        /// registers the new address in the map.
        /// </summary>
        public ImGuiNextWindowData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Allocates and registers first, then copies all of the source's block into the new one.
        /// The wrappers afterwards hold independent blocks that start with identical contents.
        /// </summary>
        public ImGuiNextWindowData(global::welnevia.brarolin.ImGui.ImGuiNextWindowData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiNextWindowData.__Internal*) _0.__Instance);
        }

        /// <summary>
        /// Runs only when Dispose was skipped, since Dispose suppresses finalization. It frees an
        /// owned block that would otherwise leak.
        /// </summary>
        ~ImGuiNextWindowData()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // A zero handle means there is nothing to do: the wrapper was already disposed or was
            // created over null.
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiNextWindowData> __dummy;
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Clearing the handle turns any later Dispose or finalizer call into the early return
            // above, so the block is never freed twice.
            __Instance = IntPtr.Zero;
        }
    }
}

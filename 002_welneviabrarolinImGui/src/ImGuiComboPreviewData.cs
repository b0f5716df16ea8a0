/*
 * Wraps a 48-byte block of unmanaged memory, laid out sequentially as __Internal, so managed code
 * can create, copy, look up and free it. A wrapper either owns its block or only borrows one. It
 * owns the block when the parameterless, copy or private value constructor allocated it with
 * AllocHGlobal. It borrows the block when the caller passed an existing pointer. Each owning
 * construction records the wrapper in a static map from address to weak reference, and
 * __GetOrCreateInstance checks that map first. Dispose, or the finalizer if Dispose never ran,
 * removes the map entry and frees the block only when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace welnevia.brarolin.ImGui
{
    public unsafe class ImGuiComboPreviewData : IDisposable
    {
        /// <summary>
        /// The explicit Size makes sizeof(__Internal) 48 bytes. Every owning constructor allocates
        /// that many bytes, and the copy constructor moves that many in one assignment.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 48)]
        public struct __Internal
        {
            public global::welnevia.brarolin.ImGui.ImRect.__Internal PreviewRect;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal BackupCursorPos;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal BackupCursorMaxPos;
            public global::welnevia.brarolin.ImGui.ImVec2.__Internal BackupCursorPosPrevLine;
            public float BackupPrevLineTextBaseOffset;
            public int BackupLayout;

            [SuppressUnmanagedCodeSecurity]
            [DllImport("cimgui", EntryPoint = "??0ImGuiComboPreviewData@@QEAA@AEBU0@@Z", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
            public static extern global::System.IntPtr cctor(global::System.IntPtr __instance, global::System.IntPtr _0);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// True only for a block this object allocated itself, and only then does Dispose call
        /// FreeHGlobal. Wrappers built from a caller's pointer leave it false, so the caller still
        /// has to free that memory.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Static, so it is shared across all wrappers of this type and all threads. Values are
        /// weak references, so an entry never keeps a wrapper alive. An entry whose wrapper was
        /// collected fails lookup until it is overwritten or removed.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiComboPreviewData>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiComboPreviewData>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::welnevia.brarolin.ImGui.ImGuiComboPreviewData managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiComboPreviewData>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::welnevia.brarolin.ImGui.ImGuiComboPreviewData managed)
        {
            managed = null;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiComboPreviewData> __weakRef) && __weakRef.TryGetTarget(out managed);
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiComboPreviewData __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiComboPreviewData((global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// A zero address gives null, and a live mapped wrapper is reused. Otherwise a new
        /// non-owning wrapper is built and recorded only when saveInstance is true, so two calls
        /// with saveInstance false on the same unmapped address return two distinct objects.
        /// </summary>
        internal static global::welnevia.brarolin.ImGui.ImGuiComboPreviewData __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return (global::welnevia.brarolin.ImGui.ImGuiComboPreviewData) managed;
            var __result0 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result0);
            return __result0;
        }

        internal static global::welnevia.brarolin.ImGui.ImGuiComboPreviewData __CreateInstance(global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__Internal native, bool skipVTables = false)
        {
            return new global::welnevia.brarolin.ImGui.ImGuiComboPreviewData(native, skipVTables);
        }

        private static void* __CopyValue(global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__Internal));
            *(global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ImGuiComboPreviewData(global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Borrows the memory: ownership stays false and the address is not added to the map, so
        /// Dispose only clears __Instance. A null pointer leaves __Instance at zero.
        /// </summary>
        public ImGuiComboPreviewData(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ImGuiComboPreviewData()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public ImGuiComboPreviewData(global::welnevia.brarolin.ImGui.ImGuiComboPreviewData _0)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            *((global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__Internal*) __Instance) = *((global::welnevia.brarolin.ImGui.ImGuiComboPreviewData.__Internal*) _0.__Instance);
        }

        ~ImGuiComboPreviewData()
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
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::welnevia.brarolin.ImGui.ImGuiComboPreviewData> __dummy;
            // Removes the entry if it is stale or points at this object, but keeps it if another
            // live wrapper is recorded for the address. Example: owning wrapper A is mapped at
            // block X, and a borrowing wrapper B over X is disposed; the lookup returns A, so A's
            // entry survives.
            if (!__TryGetNativeToManagedMapping(__Instance, out var __mapped) || ReferenceEquals(__mapped, this))
                NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing the address makes a later Dispose or finalizer return early instead of
            // freeing the same block twice.
            __Instance = IntPtr.Zero;
        }
    }
}
